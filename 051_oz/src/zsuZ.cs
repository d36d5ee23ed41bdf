/// <summary>
/// Three parameterless static methods, each of which returns true.
/// </summary>
internal class zsuZ {
	internal static bool Xw3bq() {
		return true;
	}

	internal static bool Xu3bq() {
		return true;
	}

	internal static bool Xv3bq() {
		return true;
	}
}
