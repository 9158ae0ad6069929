using System;
using System.DirectoryServices;

namespace AlviZo
{
    /// <summary>
    /// Common properties we use
    /// </summary>
    public static class WellKnownProperties
    {
        /// <summary>
        /// The category of an object i.e. CN=Person or CN=Group
        /// </summary>
        public const string Category = "objectCategory";
        /// <summary>
        /// The common name
        /// </summary>
        public const string CommonName = "cn";
        /// <summary>
        /// The GUID of an object
        /// </summary>
        public const string Guid = "objectGUID";
        /// <summary>
        /// The display name
        /// </summary>
        public const string DisplayName = "name";
        /// <summary>
        /// The DN of the object
        /// </summary>
        public const string DistinguishedName = "distinguishedName";
        /// <summary>
        /// The list of groups the object is a member of
        /// </summary>
        public const string Member = "member";
        /// <summary>
        /// The SAM account name
        /// </summary>
        public const string SAMAccount = "sAMAccountName";
        /// <summary>
        /// The SID of an object
        /// </summary>
        public const string Sid = "objectSid";
    }
}
