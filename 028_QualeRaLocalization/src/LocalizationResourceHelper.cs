/*
 * Reads a localized string from a public static string property of a resource class, found by name
 * through reflection. Every failure path throws, so callers never receive null. The resource-based
 * ToDescription overload, the enum converters and the three Localized attributes all depend on it.
 */
using System;
using System.Reflection;

namespace QualeRa.Localization
{
    public static class LocalizationResourceHelper
    {
        public static string FindString(Type resourceType, string key)
        {
            if (resourceType == null) throw new ArgumentNullException(nameof(resourceType));
            if (key == null) throw new ArgumentNullException(nameof(key));

            // Type.IsPublic is false for nested types, so a nested resource class is rejected even
            // when it is declared public.
            if (!resourceType.IsPublic)
            {
                throw new ArgumentException($"String Resource type {resourceType.FullName} must be public.", nameof(resourceType));
            }

            PropertyInfo property = resourceType.GetProperty(key, BindingFlags.Static | BindingFlags.Public);

            if (property == null)
            {
                throw new ArgumentException($"String resource type {resourceType.FullName} does not have a static property named {key}.", nameof(key));
            }

            if (property.PropertyType != typeof(string))
            {
                throw new ArgumentException($"Property {key} on string resource type {resourceType.FullName} is not of type string.");
            }

            // The property is static, so no target instance is passed.
            string value = (string)property.GetValue(null, null);

            if (value == null)
            {
                throw new InvalidOperationException($"String with key {key} in resource type {resourceType.FullName} cannot be null.");
            }

            return value;
        }
    }
}
