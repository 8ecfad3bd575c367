namespace RaldeVik.Shared {
	/// <summary>
	/// Which course still needs its card activated: both, the abacus course, or the second
	/// ("zxs") course.
	/// </summary>
	public enum NeedActivedType {
		ALL,
		ABACUS,
		ZXS,
	}
}
