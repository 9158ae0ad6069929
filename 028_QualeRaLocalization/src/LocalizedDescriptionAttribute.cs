/*
 * Description attribute with resource text; because it derives from DescriptionAttribute,
 * GetFieldDescription also picks it up on enum fields.
 */
using System;
using System.ComponentModel;

namespace QualeRa.Localization
{
    [AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(Type resourceType, string key)
            : base(LocalizationResourceHelper.FindString(resourceType, key)) { }
    }
}
