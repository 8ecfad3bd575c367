using Newtonsoft.Json;

namespace RaldeVik.Shared.Model {
	public enum ImMessageType {
		Server = 1,
	}

	public enum ImMessageSubType {
		AccountStop = 1,
		AccountActive = 2,
		ClassUpgrade = 3,
		CommonMessage = 4,
		StudentReport = 5,
		ClassAdmin = 6,
		ClassAllowJoin = 7,
		ClassAdminResult = 8,
		PurchaseResult = 9,
	}

	/// <summary>
	/// A system notification the server sends through the IM service, as its JSON content.
	/// </summary>
	public class MessageAttach {
		[JsonProperty(PropertyName = "id")]
		public string Id { get; set; }

		[JsonProperty(PropertyName = "type")]
		public ImMessageType Type { get; set; }

		[JsonProperty(PropertyName = "sub_type")]
		public ImMessageSubType SubType { get; set; }

		[JsonProperty(PropertyName = "title")]
		public string Title { get; set; }

		[JsonProperty(PropertyName = "msg")]
		public string Msg { get; set; }

		/// <summary>
		/// The message's content (JSON of a CommonMessageContentDetails) for a CommonMessage.
		/// </summary>
		[JsonProperty(PropertyName = "content")]
		public object Content { get; set; }

		[JsonProperty(PropertyName = "time")]
		public long Time { get; set; }
	}
}
