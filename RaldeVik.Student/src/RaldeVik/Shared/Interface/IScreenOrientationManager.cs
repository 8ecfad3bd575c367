namespace RaldeVik.Shared.Interface {
	/// <summary>
	/// The screen's orientation, forced or back to what it was.
	/// </summary>
	public interface IScreenOrientationManager {
		bool LockScreenOrientation { get; set; }
		void ForceLandscape();
		void ForcePortrait();
		void ForcePreScreenOrientation();
		void ForceUnknownOrientation();
		void ForceOrientation(object orientation);
	}
}
