namespace RaldeVik.Shared.Interface {
	public enum ZhiFuPlatform {
		ALIPAY = 1,
		WECHATPAY = 2,
	}

	/// <summary>
	/// Pays an order with a payment app: data is what the server made for that app.
	/// </summary>
	public interface IZhiFuManager {
		void OnPay(string data, ZhiFuPlatform platform, IZhifuCallback callback);
	}

	/// <summary>
	/// The payment app's answer ("9000" paid for Alipay, "0" for WeChat Pay).
	/// </summary>
	public interface IZhifuCallback {
		void OnResult(string result, ZhiFuPlatform platform);
	}
}
