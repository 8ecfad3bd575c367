namespace RaldeVik.Shared.Interface {
	/// <summary>
	/// The IM service: login, the school's notifications, the user's IM profile.
	/// </summary>
	public interface IMessagingManager {
		IMessageObserver MessageObserver { get; set; }
		void Init();
		void Release();
		void Login(IRequestCallback callback);
		void Logout();
		void SetPushNotificationEnable(bool enable);
		void UpdateAvatar(string avatarPath, IRequestCallback callback);
		void UpdateUserName(string name, IRequestCallback callback);
		void BackApplication();
		void RequestEnableNotify();
	}
}
