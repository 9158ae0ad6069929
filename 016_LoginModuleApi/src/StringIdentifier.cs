/*
 * Base for typed string identifiers: each subclass wraps one string Value, serialized as JSON
 * "value". Instances compare equal by ordinal string equality and print as that string.
 */
using System;
using Newtonsoft.Json;

namespace LoginModuleApi {
	public abstract class StringIdentifier<T> : IEquatable<T> where T : StringIdentifier<T>, new() {
		protected StringIdentifier(string value) {
			Value = value;
		}

		protected static bool AreEqual(StringIdentifier<T> lhs, StringIdentifier<T> rhs) {
			if ((object)lhs == (object)rhs) {
				return true;
			}
			if ((lhs == null) || (rhs == null)) {
				return false;
			}
			return lhs.Value == rhs.Value;
		}

		[JsonProperty(PropertyName = "value")]
		public string Value { get; private set; }

		/// <summary>
		/// Built once per subclass through its parameterless constructor, which is why T needs
		/// new(); the subclasses shown give it an empty Value.
		/// </summary>
		private static readonly T s_empty = new T();
		public static T Empty {
			get { return s_empty; }
		}

		public override string ToString() {
			return Value;
		}

		#region IEquatable Members

		public bool Equals(T other) {
			return AreEqual(this, other);
		}

		#endregion
	}
}
