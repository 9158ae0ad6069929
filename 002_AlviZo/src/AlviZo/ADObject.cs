using System;
using System.DirectoryServices;
using System.Security.Principal;

using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Collections;
using System.Linq.Expressions;

namespace AlviZo
{
    /// <summary>
    /// Equality treats two objects as the same when either the GUID or the SID matches.
    /// </summary>
    public class ADObject : IEquatable<ADObject>
    {
        public enum ObjectType
        {
            Unknown,
            User,
            Group,
            OU
        }

        [JsonProperty]
        public string DN { get; private set; }
        [JsonProperty]
        public string GUID { get; private set; }
        [JsonProperty]
        public string SID { get; private set; }
        [JsonProperty]
        public string Name { get; private set; }
        [JsonProperty]
        public string LoginName { get; private set; }
        [JsonProperty]
        public ObjectType Type { get; private set; }


        public ADObject()
        {
            Type = ObjectType.Unknown;
        }

        public ADObject(string distinguishedName, string guid, string sid, string name, string loginName, ObjectType type)
        {
            this.DN = distinguishedName;
            this.GUID = guid;
            this.SID = sid;
            this.Name = name;
            this.LoginName = loginName;
            this.Type = type;
        }


        #region IEquality
        static bool AreEqual(ADObject lhs, ADObject rhs)
        {
            if (object.ReferenceEquals(lhs, rhs))
                return true;

            if ((object)lhs == null || (object)rhs == null)
                return false;

            // The non short-circuit | evaluates both sides; a match on either identifier is
            // enough. A null identifier never counts as a match.
            return (lhs.GUID != null && lhs.GUID == rhs.GUID) | (lhs.SID != null && lhs.SID == rhs.SID);
        }

        public static bool operator==(ADObject x, ADObject y)
        {
            return AreEqual(x, y);
        }

        public static bool operator!=(ADObject x, ADObject y)
        {
            return !AreEqual(x, y);
        }

        public override int GetHashCode()
        {
            // Equality may match on GUID or SID alone, so no single identifier gives a consistent
            // hash; a constant is returned.
            return 0;
        }

        public override bool Equals(object o)
        {
            var rhs = o as ADObject;
            if (rhs == null)
                return false;

            return AreEqual(this, rhs);
        }
        #endregion

        /// <summary>
        /// Gets a serialized representation of the ADObject
        /// </summary>
        public string ToJson()
        {
            var sb = new StringBuilder();

            using (var sw = new StringWriter(sb))
            {
                using (var writer = new JsonTextWriter(sw))
                {
                    // Empty or null string fields are omitted from the output, while Type is
                    // always written.
                    Write(writer, this);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gets a serialized representation of a list of entities
        /// </summary>
        /// <param name="entities">The entities to serialize</param>
        public static string ToJson(IEnumerable<ADObject> entities)
        {
            var sb = new StringBuilder();

            using (var sw = new StringWriter(sb))
            {
                using (var writer = new JsonTextWriter(sw))
                {
                    writer.WriteStartArray();
                    foreach (var entity in entities)
                    {
                        Write(writer, entity);
                    }
                    writer.WriteEndArray();
                }
            }

            return sb.ToString();
        }

        private static void Write(JsonWriter writer, ADObject entity)
        {
            writer.WriteStartObject();
            
            // Fields are written only when non-empty, so readers must treat each key except Type
            // as optional.
            if (!string.IsNullOrEmpty(entity.DN))
            {
                writer.WritePropertyName("DN");
                writer.WriteValue(entity.DN);
            }

            if (!string.IsNullOrEmpty(entity.GUID))
            {
                writer.WritePropertyName("GUID");
                writer.WriteValue(entity.GUID);
            }

            if (!string.IsNullOrEmpty(entity.SID))
            {
                writer.WritePropertyName("SID");
                writer.WriteValue(entity.SID);
            }

            if (!string.IsNullOrEmpty(entity.Name))
            {
                writer.WritePropertyName("Name");
                writer.WriteValue(entity.Name);
            }

            if (!string.IsNullOrEmpty(entity.LoginName))
            {
                writer.WritePropertyName("LoginName");
                writer.WriteValue(entity.LoginName);
            }

            writer.WritePropertyName("Type");
            // The enum is written through WriteValue, which emits its numeric value, e.g. Group as
            // 2.
            writer.WriteValue(entity.Type);
            
            writer.WriteEndObject();
        }

        /// <summary>
        /// Tries to construct an ADObject from an LDAP Directory Entry
        /// </summary>
        /// <param name="entry">The entry to convert to a representation of an ADObject</param>
        /// <returns>
        /// Whether or not the conversion succeeded
        /// </returns>
        public static bool TryCreate(DirectoryEntry entry, out ADObject result)
        {
            result = new ADObject();

            try
            {
                result.DN = entry.Properties.GetDistinguishedName();
                result.Name = entry.Properties.GetDisplayName();
                // NativeGuid is the raw GUID hex string, not the wrapped form used by the picker
                // path.
                result.GUID = entry.NativeGuid;
                result.LoginName = entry.Properties.GetSAMAccount();

                try
                {
                    // The SID read throws when objectSid is missing, since an empty byte array is
                    // not a valid SID; the object is still created with a null SID.
                    var sid = entry.Properties.GetSid();
                    result.SID = sid.ToString();
                }
                catch
                {
                    result.SID = null;
                }

                var category = entry.Properties.AsString("objectCategory");
                result.Type = ResolveType(category);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creates an ADObject from a WindowsIdentity
        /// </summary>
        public static ADObject Create(WindowsIdentity identity)
        {
            return new ADObject()
            {
                SID = identity.User.ToString(),
                Type = ObjectType.User
            };
        }

        /// <summary>
        /// Create as a group out of a identity reference
        /// </summary>
        public static ADObject CreateGroup(IdentityReference identity)
        {
            return new ADObject()
            {
                SID = identity.ToString(),
                Type = ObjectType.Group
            };
        }

        /// <summary>
        /// Creates a user from a directory entry
        /// </summary>
        public static ADObject CreateUser(DirectoryEntry entry)
        {
            return new ADObject()
            {
                Name = entry.Properties.GetDisplayName(),
                GUID = entry.NativeGuid,
                DN = entry.Properties.GetDistinguishedName(),
                Type = ObjectType.User
            };
        }

        /// <summary>
        /// Creates a clone of the current ADObject, setting the type to type
        /// </summary>
        public ADObject SetType(ADObject.ObjectType type)
        {
            return new ADObject()
            {
                DN = this.DN,
                GUID = this.GUID,
                SID = this.SID,
                Name = this.Name,
                LoginName = this.LoginName,
                Type = type
            };
        }

        /// <summary>
        /// Resolves a type from a category
        /// </summary>
        /// <param name="category">The category given by Active Directory</param>
        public static ObjectType ResolveType(string category)
        {
            // Checks run in order and the first hit wins; a null category throws
            // NullReferenceException.
            if (category.IndexOf("CN=Person", StringComparison.OrdinalIgnoreCase) != -1)
                return ObjectType.User;
            if (category.IndexOf("CN=Group", StringComparison.OrdinalIgnoreCase) != -1)
                return ObjectType.Group;
            if (category.IndexOf("CN=Organizational-Unit", StringComparison.OrdinalIgnoreCase) != -1)
                return ObjectType.OU;
            return ObjectType.Unknown;
        }

        public bool Equals(ADObject other)
        {
            return AreEqual(this, other);
        }
    }
}
