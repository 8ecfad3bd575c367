namespace RaldeVik.Shared.Model {
	public enum MessageType {
		All,
	}

	/// <summary>
	/// A chat message of the IM service.
	/// </summary>
	public class Message {
	}
}
