/*
 * DisplayName attribute whose text FindString reads from a resource class when the attribute is
 * constructed.
 */
using System;
using System.ComponentModel;

namespace QualeRa.Localization
{
    [AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    public sealed class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(Type resourceType, string key)
            : base(LocalizationResourceHelper.FindString(resourceType, key)) { }
    }
}
