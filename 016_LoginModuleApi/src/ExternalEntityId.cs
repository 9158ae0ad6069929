/*
 * Pairs an entity identifier with its source, serialized as JSON "id" and "source", and treats two
 * pairs as equal when both parts match.
 */
using Newtonsoft.Json;

namespace LoginModuleApi {
	public class ExternalEntityId {
		public ExternalEntityId() { }
		/// <summary>
		/// Null arguments become the shared Empty instances, so a pair built here never holds null;
		/// the parameterless constructor, used for Empty, leaves both parts null.
		/// </summary>
		public ExternalEntityId(ExtEntityId id, ExternalSource source) {
			Id = id ?? ExtEntityId.Empty;
			Source = source ?? ExternalSource.Empty;
		}

		private static bool AreEqual(ExternalEntityId lhs, ExternalEntityId rhs) {
			// Casting to object forces reference comparison instead of re-entering the overloaded
			// == below.
			if ((object)lhs == (object)rhs) {
				return true;
			}
			if (((object)lhs == null) || ((object)rhs == null)) {
				return false;
			}
			// These comparisons use the part types' own operators, which compare Value strings.
			return ((lhs.Id == rhs.Id) && (lhs.Source == rhs.Source));
		}

		#region Properties

		[JsonProperty(PropertyName = "id")]
		public ExtEntityId Id { get; private set; }

		[JsonProperty(PropertyName = "source")]
		public ExternalSource Source { get; private set; }

		#endregion

		#region Static

		private static readonly ExternalEntityId s_empty = new ExternalEntityId();
		public static ExternalEntityId Empty {
			get { return s_empty; }
		}

		#endregion

		#region Operators

		public static bool operator ==(ExternalEntityId lhs, ExternalEntityId rhs) {
			return AreEqual(lhs, rhs);
		}

		public static bool operator !=(ExternalEntityId lhs, ExternalEntityId rhs) {
			return !AreEqual(lhs, rhs);
		}

		#endregion

		#region Equals

		public override bool Equals(object obj) {
			var other = obj as ExternalEntityId;
			if (other == null) {
				return false;
			}
			return AreEqual(this, other);
		}

		public override int GetHashCode() {
			// Null parts hash to 0 so the Empty instance can still be hashed; both parts feed the
			// hash, as both feed AreEqual.
			return ((object)Id == null ? 0 : Id.GetHashCode()) ^ ((object)Source == null ? 0 : Source.GetHashCode());
		}

		#endregion
	}
}
