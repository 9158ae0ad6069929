using System;

namespace QualeRa.Infrastructure.Services.ApplicationOptions
{
    /// <summary>
    /// Ties an option property to the identifier its value is stored under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class OptionIdAttribute : Attribute
    {
        public OptionIdAttribute(string id)
        {
            Id = new Guid(id);
        }

        public Guid Id { get; }
    }
}
