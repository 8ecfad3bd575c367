namespace RaldeVik.Shared {
	/// <summary>
	/// The Code of every server answer; the server (stubs/ApiServer) compiles this same file.
	/// </summary>
	public enum RequestResultCode {
		Success = 0,
		ErrorParam = 1,
		ErrorLoginState = 2,
		ErrorVersion = 3,
		ErrorServer = 4,
		Offline = 5,
	}
}
