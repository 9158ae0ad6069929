/*
 * Identifies where an external entity comes from and compares by its string Value, with a factory
 * that turns an LDAP distinguished name into a dotted domain name.
 */
using System;
using System.Linq;

namespace LoginModuleApi {
	public class ExternalSource : StringIdentifier<ExternalSource> {
		public ExternalSource()
			: base(string.Empty) {
		}

		public ExternalSource(string value)
			: base(value) {
		}

		#region Operators

		public static bool operator ==(ExternalSource lhs, ExternalSource rhs) {
			return StringIdentifier<ExternalSource>.AreEqual(lhs, rhs);
		}

		public static bool operator !=(ExternalSource lhs, ExternalSource rhs) {
			return !StringIdentifier<ExternalSource>.AreEqual(lhs, rhs);
		}

		#endregion

		#region Public Methods

		public override bool Equals(object obj) {
			var other = obj as ExternalSource;
			if (other == null) {
				return false;
			}
			return StringIdentifier<ExternalSource>.AreEqual(this, other);
		}

		/// <summary>
		/// Keeps only the DC components, in order, and drops their prefix whatever its case:
		/// "CN=User1,OU=Staff,DC=corp,DC=example" gives "corp.example". A name with no DC
		/// components gives an empty Value.
		/// </summary>
		public static ExternalSource FromDistinguishedName(string distiguishedName) {
			// trim away irrelevant DNs
			var parts = distiguishedName
				.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries)
				.Select(p => p.Trim())
				.Where(p => p.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
				.Select(p => p.Substring(3))
				.ToList();
			return new ExternalSource(string.Join(".", parts));
		}

		#endregion

		#region Other

		public override int GetHashCode() {
			return Value.GetHashCode();
		}

		#endregion
	}
}
