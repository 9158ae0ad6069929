/*
 * Category attribute whose text FindString reads from a resource class at construction, so a bad
 * type or key throws when reflection reads the attribute.
 */
using System;
using System.ComponentModel;

namespace QualeRa.Localization
{
    [AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(Type resourceType, string key)
            : base(LocalizationResourceHelper.FindString(resourceType, key)) { }
    }
}
