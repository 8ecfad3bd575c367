namespace RaldeVik.Shared {
	/// <summary>
	/// The answer of a native request (IM login, user info update).
	/// </summary>
	public interface IRequestCallback {
		void OnSuccess(object result);
		void OnFailed(int code);
		void OnException(string message);
	}
}
