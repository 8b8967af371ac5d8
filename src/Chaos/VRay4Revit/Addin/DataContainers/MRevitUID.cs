using System;
using System.Globalization;
using System.Text;
using Autodesk.Revit.DB;

namespace Chaos.VRay4Revit.Addin.DataContainers {
	/// <summary>
	/// An analogue of Autodesk.Revit.DB.UniqueId that extends its omission of IComparable and IEquatable<>.
	/// It had to be done because those cannot be implemented on Revit's native class and the overall
	/// performance cost of MShape comparison is a concern regardless. It is for much the same reasons that
	/// the Part1/Part2 split is maintained.
	/// </summary>
	public class MRevitUID {
		/// <summary>
		/// Constructs an MRevitUID from its Part1 and Part2 components.
		/// </summary>
		public MRevitUID(Guid in_part1, int in_part2) {
			Part1 = in_part1;
			Part2 = in_part2;
		}

		/// <summary>
		/// Determines if the incoming MRevitUID object is equivalent to the current object. A null incoming MRevitUID
		/// is never equal.
		///
		/// Checking to see if the passed in instance is the same as this instance is an optimization that speeds up
		/// code execution when there's only one instance of MRevitUID in existence and this function is checking to see if another
		/// MRevitUID instance could equal it.
		/// </summary>
		public bool Equals(MRevitUID other) {
			if (other == null)
				return false;

			if (ReferenceEquals(this, other)) return true;

			return Part1.CompareTo(other.Part1) == 0 && Part2 == other.Part2;
		}

		/// <summary>
		/// Attempts to convert in_v into an MRevitUID.
		/// </summary>
		/// <param name="in_v">the string, possibly null, to consider as an MRevitUID.</param>
		/// <param name="in_onFail">What to do if in_v cannot be interpreted. RETURN_NULL returns null, LOG_WARNING does the same but also logs
		/// a warning, and
		/// THROW throws an exception.</param>
		public static MRevitUID FromString(string in_v, FailBehavior in_onFail) {
			var part1 = Guid.Empty;
			var p1GoodConversion = false;
			var part2 = 0;

			// Accepts only the 45-character form: a GUID, a hyphen and 8 hex digits. Any other
			// length is treated as a parse failure.
			if (!string.IsNullOrEmpty(in_v) && in_v.Length == (36 + 1 + 8)) // 36 byte UniqueId, the hyphen, and 8 hex digits
			{
				p1GoodConversion = Guid.TryParse(in_v.Substring(0, 36), out part1);
			}

			if (!p1GoodConversion) {
				var problem = "Could not interpret [" + in_v + "] as a Revit UID";

				// Any other FailBehavior value makes the method return null silently.
				if (in_onFail == FailBehavior.ThrowUnexpectedState)
					throw new Exception(problem);

				if (in_onFail == FailBehavior.LogWarning)
					VRayForRevitLog.Warning(problem);

				return null;
			}

			// The last 8 characters are parsed as hex. Values of 80000000 and above come out as
			// negative ints.
			var part2Str = in_v.Substring(in_v.Length - 8, 8);
			if (!int.TryParse(part2Str, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out part2)) {
				var problem = "Could not interpret integer element ID part in Revit UID [" + in_v + "]";

				if (in_onFail == FailBehavior.ThrowUnexpectedState)
					throw new Exception(problem);

				if (in_onFail == FailBehavior.LogWarning)
					VRayForRevitLog.Warning(problem);

				return null;
			}

			return new MRevitUID(part1, part2);
		}

		/// <summary>
		/// Generates a string form of the UniqueId as defined by the Revit API
		///
		/// Format: 7142994a-e83c-440d-88d6-c3faebf33e3e-01C57942
		/// </summary>
		public override string ToString() {
			var builder = new StringBuilder(36 + 1 + 8);
			// Lowercase hex is written, so the text can differ in case from Revit's own UniqueId
			// while still parsing to an equal value.
			builder.AppendFormat("{0}-{1:x8}", Part1.ToString("d"), Part2);

			return builder.ToString();
		}

		/// <summary>
		/// Determine if two objects are equivalent by consulting with the Equals functions. If both inputs are null, true is given. If
		/// one is null and the
		/// other isn't, false is given.
		/// </summary>
		public static bool Equal(MRevitUID in_id1, MRevitUID in_id2) {
			var id1Null = in_id1 == null;
			var id2Null = in_id2 == null;

			// Two nulls count as equal; a null and a non-null never do.
			if (id1Null != id2Null) // Mismatch indicates equality is not possible
				return false;

			if (id1Null) // Both are null since the last check passed and id1 indicated both are NOT null.
				return true;

			return in_id1.Equals(in_id2);
		}

		#region Properties

		/// <summary>
		/// The Part1 portion of the unique ID. This is a Guid.
		/// </summary>
		protected Guid Part1;

		/// <summary>
		/// Returns only the Guid portion of this UID
		/// </summary>
		public Guid Part1Only => Part1;

		/// <summary>
		/// The Part2 portion of the unique ID. This is an integer.
		/// </summary>
		protected int Part2;

		/// <summary>
		/// Returns the int portion of this UID
		/// </summary>
		public int Part2Only => Part2;
		#endregion
	}
}
