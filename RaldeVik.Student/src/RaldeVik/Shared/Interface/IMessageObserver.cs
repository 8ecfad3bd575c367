using RaldeVik.Shared.Model;

namespace RaldeVik.Shared.Interface {
	/// <summary>
	/// Hears what the IM service delivers: chat messages and the server's system notifications.
	/// </summary>
	public interface IMessageObserver {
		MessageType MessageType { get; set; }
		void OnMessageReceived(Message message);
		void OnSysNotificationReceived(MessageAttach attach);
	}
}
