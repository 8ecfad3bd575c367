namespace RaldeVik.Shared.Interfaces {
	public interface INativeFunctions {
		void RequestZxingPermission();
		string AppVersionName();
		/// <summary>
		/// True while the camera permission still has to be asked for.
		/// </summary>
		bool GetZxingPermission();
	}
}
