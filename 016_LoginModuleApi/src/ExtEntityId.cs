/*
 * Wraps entity identifier text in its own type; equality and hashing go by Value, so two instances
 * built from the same string are equal.
 */
namespace LoginModuleApi {
	public class ExtEntityId : StringIdentifier<ExtEntityId> {
		/// <summary>
		/// The parameterless constructor, required by the new() constraint, gives an empty Value,
		/// and the base class builds Empty from it.
		/// </summary>
		public ExtEntityId()
			: base(string.Empty) {
		}

		public ExtEntityId(string value)
			: base(value) {
		}

		#region Operators

		public static bool operator ==(ExtEntityId lhs, ExtEntityId rhs) {
			return StringIdentifier<ExtEntityId>.AreEqual(lhs, rhs);
		}

		public static bool operator !=(ExtEntityId lhs, ExtEntityId rhs) {
			return !StringIdentifier<ExtEntityId>.AreEqual(lhs, rhs);
		}

		#endregion

		#region Other

		public override bool Equals(object obj) {
			var other = obj as ExtEntityId;
			if (other == null) {
				return false;
			}
			return StringIdentifier<ExtEntityId>.AreEqual(this, other);
		}

		public override int GetHashCode() {
			return Value.GetHashCode();
		}

		#endregion
	}
}
