using System;
using System.DirectoryServices;
using System.Linq;
using System.Security.Principal;

namespace AlviZo
{
    /// <summary>
    /// Extends the PropertyCollection class
    /// </summary>
    public static class PropertyCollectionExtensions
    {
        /// <summary>
        /// Determines whether a single property exists, and is a string
        /// </summary>
        /// <param name="props">The entry</param>
        /// <param name="name">The property name</param>
        public static bool IsString(this PropertyCollection props, string name)
        {
            return props.Contains(name) && props[name].Value is string;
        }

        /// <summary>
        /// Gets the string value of a single property. If the property doesn't exist, it returns string.Empty instead.
        /// </summary>
        /// <param name="props">The entry</param>
        /// <param name="name">The property name</param>
        public static string AsString(this PropertyCollection props, string name)
        {
            if (!props.Contains(name))
                return string.Empty;
            // A multi-valued property yields an object array, not a string, so it returns empty
            // here too.
            return props[name].Value as string ?? string.Empty;
        }

        /// <summary>
        /// Determines whether a single property exists and is a string array
        /// </summary>
        /// <param name="props">The entry</param>
        /// <param name="name">The property name</param>
        public static bool IsStringArray(this PropertyCollection props, string name)
        {
            return props.Contains(name) && props[name].Value is object[] && ((object[])props[name].Value).All(v => v is string);
        }

        /// <summary>
        /// Gets the string array of a single property. If the property doesn't exist, it returns an empty string array instead.
        /// </summary>
        /// <param name="props">The entry</param>
        /// <param name="name">The property name</param>
        public static string[] AsStringArray(this PropertyCollection props, string name)
        {
            if (!props.Contains(name))
                return new string[0];
            var values = props[name].Value as object[];
            return values == null ? new string[0] : values.OfType<string>().ToArray();
        }

        /// <summary>
        /// Determines whether a single property exists and is a byte array
        /// </summary>
        public static bool IsByteArray(this PropertyCollection props, string name)
        {
            return props.Contains(name) && props[name].Value is byte[];
        }

        /// <summary>
        /// Gets the byte array of a single property. If the property doesn't exist, it returns an empty byte array instead.       
        /// </summary>
        public static byte[] AsByteArray(this PropertyCollection props, string name)
        {
            if (!props.Contains(name))
                return new byte[0];
            return (props[name].Value as byte[]) ?? new byte[0];
        }

        /// <summary>
        /// Gets the display name of an LDAP entry
        /// </summary>
        public static string GetDisplayName(this PropertyCollection props)
        {
            return props.AsString(WellKnownProperties.DisplayName);
        }

        /// <summary>
        /// Gets the distinguished name of an LDAP entry
        /// </summary>
        public static string GetDistinguishedName(this PropertyCollection props)
        {
            return props.AsString(WellKnownProperties.DistinguishedName);
        }

        /// <summary>
        /// Gets the SAM account of an LDAP entry
        /// </summary>
        public static string GetSAMAccount(this PropertyCollection props)
        {
            return props.AsString(WellKnownProperties.SAMAccount);
        }

        /// <summary>
        /// Gets the SID of an LDAP entry
        /// </summary>
        public static SecurityIdentifier GetSid(this PropertyCollection props)
        {
            // A missing SID gives an empty array, which the SecurityIdentifier constructor rejects
            // with an exception.
            return new SecurityIdentifier(props.AsByteArray(WellKnownProperties.Sid), 0);
        }
    }

    public static class ResultPropertyCollectionExtensions
    {
        /// <summary>
        /// Determines whether a single property exists, and is a string
        /// </summary>
        /// <param name="props">The entry</param>
        /// <param name="name">The property name</param>
        public static bool IsString(this ResultPropertyCollection props, string name)
        {
            // Result collections always hold value lists, so a single string means exactly one
            // entry of type string.
            return props.Contains(name) && props[name].Count == 1 && props[name][0] is string;
        }

        /// <summary>
        /// Gets the string value of a single property. If the property doesn't exist, it returns string.Empty instead.
        /// </summary>
        /// <param name="props">The entry</param>
        /// <param name="name">The property name</param>
        public static string AsString(this ResultPropertyCollection props, string name)
        {
            if (!props.Contains(name))
                return string.Empty;

            var result = props[name];
            // Multi-valued attributes return empty rather than picking one value.
            if (result.Count != 1)
                return string.Empty;

            return result[0] as string ?? string.Empty;
        }

        /// <summary>
        /// Determines whether a single property exists and is a string array
        /// </summary>
        /// <param name="props">The entry</param>
        /// <param name="name">The property name</param>
        public static bool IsStringArray(this ResultPropertyCollection props, string name)
        {
            // Only the first entry's type is checked; AsStringArray filters out non-string entries
            // anyway.
            return props.Contains(name) && props[name].Count >= 1 && props[name][0] is string;
        }

        /// <summary>
        /// Gets the string array of a single property. If the property doesn't exist, it returns an empty string array instead.
        /// </summary>
        /// <param name="props">The entry</param>
        /// <param name="name">The property name</param>
        public static string[] AsStringArray(this ResultPropertyCollection props, string name)
        {
            if (!props.Contains(name))
                return new string[0];

            var result = props[name];
            if (result.Count == 0)
                return new string[0];

            // Non-string values are dropped silently, so the array can be shorter than Count.
            return result.OfType<string>().ToArray();
        }

        /// <summary>
        /// Determines whether a single property exists and is a byte array
        /// </summary>
        public static bool IsByteArray(this ResultPropertyCollection props, string name)
        {
            return props.Contains(name) && props[name].Count == 1 && props[name][0] is byte[];
        }

        /// <summary>
        /// Gets the byte array of a single property. If the property doesn't exist, it returns an empty byte array instead.       
        /// </summary>
        public static byte[] AsByteArray(this ResultPropertyCollection props, string name)
        {
            if (!props.Contains(name))
                return new byte[0];

            var result = props[name];
            // More than one value yields an empty array, which GetSid then rejects.
            if (result.Count != 1)
                return new byte[0];

            return result[0] as byte[] ?? new byte[0];
        }

        /// <summary>
        /// Gets the common name of an LDAP entry
        /// </summary>
        public static string GetCommonName(this ResultPropertyCollection props)
        {
            return props.AsString(WellKnownProperties.CommonName);
        }

        /// <summary>
        /// Gets the display name of an LDAP entry
        /// </summary>
        public static string GetDisplayName(this ResultPropertyCollection props)
        {
            return props.AsString(WellKnownProperties.DisplayName);
        }

        /// <summary>
        /// Gets the distinguished name of an LDAP entry
        /// </summary>
        public static string GetDistinguishedName(this ResultPropertyCollection props)
        {
            return props.AsString(WellKnownProperties.DistinguishedName);
        }

        /// <summary>
        /// Gets the SID of an LDAP entry
        /// </summary>
        public static SecurityIdentifier GetSid(this ResultPropertyCollection props)
        {
            return new SecurityIdentifier(props.AsByteArray("objectSid"), 0);
        }
    }
}
