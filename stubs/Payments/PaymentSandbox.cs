// The one switch of the payment stand-in (no payment SDK has it). Billing is not to be had here:
// every payment answers unpaid, unless a test of its own turns AnswerPaid on. Nothing in the app
// or the host sets it.
namespace Payments {
	public static class PaymentSandbox {
		static volatile bool answerPaid;

		/// <summary>False (the default): Alipay answers "6001" (cancelled by the user) and WeChat Pay
		/// errCode -2 (cancelled by the user). True: Alipay answers "9000" and WeChat Pay errCode 0
		/// (paid).</summary>
		public static bool AnswerPaid
		{
			get => answerPaid;
			set => answerPaid = value;
		}

		internal static void OnMainThread (System.Action action)
		{
			var looper = Android.OS.Looper.MainLooper ?? throw new System.InvalidOperationException ("No main looper: the host prepares it with Looper.PrepareMainLooper.");
			new Android.OS.Handler (looper).Post (action);
		}
	}
}
