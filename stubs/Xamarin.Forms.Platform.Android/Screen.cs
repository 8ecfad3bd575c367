// Stand-in for the device's screen and touch under a Forms application (what the Android
// platform renderers and the touch screen do). Whenever the main looper goes idle and the page
// on top looks different, it prints that page: its title, then each visible text, entry, switch
// and tappable element, the interactive ones numbered. It takes the commands a user's fingers
// and the camera would give:
//   tap N          tap element N (its tap gestures, Command, Tapped event or IAnimatableTouch)
//   type N TEXT    type TEXT into entry N and press the keyboard's done key
//   swipe N        swipe list item N aside, showing what lies under it (SfListView)
//   back           the back key
//   scan TEXT      the camera sees a code that decodes to TEXT
// It also sends Appearing/Disappearing as pages come and go, lays pages out on the screen's
// size, shows alerts (DisplayAlert) and the app's native AlertDialogs as dialogs over the page,
// and says when the app opens the system settings (an intent none of its activities takes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android {
	public sealed class Screen : MessageQueue.IIdleHandler {
		public const double Width = 960, Height = 540, Density = 2;

		/// <summary>Dialogs over the page, oldest first: alerts, prompts and action sheets.</summary>
		readonly List<object> dialogs = new List<object> ();
		readonly ConditionalWeakTable<Page, object> laidOut = new ConditionalWeakTable<Page, object> ();
		/// <summary>The renderer made for each element the screen has seen (none, for most).</summary>
		readonly ConditionalWeakTable<Element, StrongBox<IVisualElementRenderer>> renderers = new ConditionalWeakTable<Element, StrongBox<IVisualElementRenderer>> ();
		List<Item> items = new List<Item> ();
		Page appeared;
		string printed;
		int systemIntentsShown;

		Screen (Activity activity, Application application)
		{
			Activity = activity;
			Application = application;
		}

		public static Screen Current { get; private set; }
		public static TextWriter Output { get; set; } = Console.Out;

		public Activity Activity { get; }
		public Application Application { get; }
		/// <summary>What the screen shows now, as last printed.</summary>
		public string Text { get; private set; } = string.Empty;
		public IReadOnlyList<Item> Items => items;
		public Uri OpenedUri { get; private set; }

		public sealed class Item {
			internal Item (int number, string kind, string text, Element element, Action tap)
			{
				Number = number;
				Kind = kind;
				Text = text;
				Element = element;
				Tap = tap;
			}

			public int Number { get; }
			public string Kind { get; }
			public string Text { get; }
			public Element Element { get; }
			internal Action Tap { get; }
		}

		internal static void Show (Activity activity, Application application)
		{
			if (Current != null) {
				Looper.MainLooper.Queue.RemoveIdleHandler (Current);
				MessagingCenter.Unsubscribe<Page, AlertArguments> (Current, Page.AlertSignalName);
				MessagingCenter.Unsubscribe<Page, PromptArguments> (Current, Page.PromptSignalName);
				MessagingCenter.Unsubscribe<Page, ActionSheetArguments> (Current, Page.ActionSheetSignalName);
			}
			var screen = Current = new Screen (activity, application);
			MessagingCenter.Subscribe<Page, AlertArguments> (screen, Page.AlertSignalName, (page, args) => screen.dialogs.Add (args));
			MessagingCenter.Subscribe<Page, PromptArguments> (screen, Page.PromptSignalName, (page, args) => screen.dialogs.Add ((args, new Entry { Text = args.InitialValue, Placeholder = args.Placeholder })));
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (screen, Page.ActionSheetSignalName, (page, args) => screen.dialogs.Add (args));
			// A new main page replaces everything the screen showed, modal pages too.
			application.PropertyChanged += (s, e) => {
				if (e.PropertyName == nameof (Application.MainPage))
					while (application.NavigationProxy.ModalStack.Count > 0)
						application.NavigationProxy.PopModalAsync (false);
			};
			Looper.MainLooper.Queue.AddIdleHandler (screen);
		}

		bool MessageQueue.IIdleHandler.QueueIdle ()
		{
			try {
				Refresh ();
			} catch (Exception e) {
				Output.WriteLine ("(screen: " + e.Message + ")");
			}
			return true;
		}

		/// <summary>The page a finger would touch: the top popup, else the top modal page, else
		/// the main page, each down to the page its navigation shows.</summary>
		public Page TopPage => PopupNavigation.Instance.PopupStack.LastOrDefault () ?? PageLayerTop ();

		Page PageLayerTop ()
		{
			Page page = Application.NavigationProxy.ModalStack.LastOrDefault () ?? Application.MainPage;
			// The pages that hold the page on top are on the screen too (an alert they show waits
			// for that).
			if (page != null)
				page.IsPlatformEnabled = true;
			while (page is IPageContainer<Page> container && container.CurrentPage != null && container.CurrentPage != page) {
				page = container.CurrentPage;
				page.IsPlatformEnabled = true;
			}
			return page;
		}

		void Refresh ()
		{
			var top = PageLayerTop ();
			if (top != appeared) {
				var old = appeared;
				appeared = top;
				old?.SendDisappearing ();
				top?.SendAppearing ();
			}
			var page = TopPage;
			if (page != null)
				MakeRenderers (page);
			if (page != null && !laidOut.TryGetValue (page, out _)) {
				laidOut.Add (page, null);
				Enable (page);
				page.Layout (new Rectangle (0, 0, Width, Height));
			}
			Render (page);
		}

		/// <summary>Each element whose type has an exported renderer gets one; an element with
		/// effects gets a default one, for its effects to reach a native view.</summary>
		void MakeRenderers (Element element)
		{
			if (!renderers.TryGetValue (element, out _)) {
				var type = Registrar.Registered.GetHandlerTypeForObject (element);
				IVisualElementRenderer renderer = null;
				if (type != null && typeof (IVisualElementRenderer).IsAssignableFrom (type))
					renderer = (IVisualElementRenderer) Activator.CreateInstance (type, Activity);
				else if (element is VisualElement visual && visual.Effects.Count > 0)
					renderer = element is Switch ? new SwitchRenderer (Activity) : (IVisualElementRenderer) new DefaultRenderer (Activity);
				renderers.Add (element, new StrongBox<IVisualElementRenderer> (renderer));
				renderer?.SetElement ((VisualElement) element);
			}
			foreach (var child in Children (element))
				MakeRenderers (child);
		}

		/// <summary>The renderer the screen made for an element, or null.</summary>
		public IVisualElementRenderer RendererOf (Element element) =>
			renderers.TryGetValue (element, out var renderer) ? renderer.Value : null;

		static void Enable (Element element)
		{
			if (element is VisualElement visual)
				visual.IsPlatformEnabled = true;
			foreach (var child in Children (element))
				Enable (child);
		}

		void Render (Page page)
		{
			var text = new StringBuilder ();
			var list = new List<Item> ();
			foreach (var intent in ActivityThread.SystemIntents.Skip (systemIntentsShown)) {
				systemIntentsShown++;
				var extras = intent.Extras;
				var shown = extras == null ? string.Empty : string.Concat (extras.KeySet ().Select (key => " " + key + "=" + extras.GetString (key)));
				Output.WriteLine ("(system settings open " + intent.Action + shown + ")");
			}
			var notifications = (NotificationManager) global::Android.App.Application.Context.GetSystemService (Context.NotificationService);
			foreach (var notification in notifications.PostedNotifications.Values)
				text.AppendLine ($"(notification) {notification.ContentTitle}: {notification.ContentText}");
			if (Activity.IsFinishing) {
				text.AppendLine ("(the app is closed)");
			} else if (ActivityThread.TaskInBackground) {
				text.AppendLine ("(the app is in the background)");
			} else if (ActivityThread.Dialogs.LastOrDefault () is AlertDialog native) {
				text.AppendLine ("── AlertDialog (over " + Name (page) + ") ──");
				text.AppendLine ("  " + native.Message);
				foreach (var which in Enum.GetValues<DialogButtonType> ())
					if (native.GetButton ((int) which) is { } button)
						Add (text, list, "tap", button.Text, null, () => button.PerformClick ());
			} else if (dialogs.Count > 0) {
				RenderDialog (dialogs [0], text, list);
			} else if (page != null) {
				var under = page is PopupPage ? " (over " + Name (PageLayerTop ()) + ")" : string.Empty;
				text.AppendLine ("── " + Name (page) + under + " ──");
				Walk (page, text, list, false, false);
			}
			items = list;
			Text = text.ToString ();
			if (Text != printed) {
				printed = Text;
				Output.Write (Text);
				Output.Flush ();
			}
		}

		static string Name (Page page) =>
			page == null ? string.Empty : string.IsNullOrEmpty (page.Title) ? page.GetType ().Name : page.Title + " · " + page.GetType ().Name;

		void RenderDialog (object dialog, StringBuilder text, List<Item> list)
		{
			switch (dialog) {
			case AlertArguments alert:
				text.AppendLine ("── " + alert.Title + " ──");
				text.AppendLine ("  " + alert.Message);
				if (alert.Accept != null)
					Add (text, list, "tap", alert.Accept, null, () => Close (dialog, () => alert.SetResult (true)));
				Add (text, list, "tap", alert.Cancel, null, () => Close (dialog, () => alert.SetResult (false)));
				break;
			case ValueTuple<PromptArguments, Entry> (var prompt, var entry):
				text.AppendLine ("── " + prompt.Title + " ──");
				text.AppendLine ("  " + prompt.Message);
				Add (text, list, "entry", $"{prompt.Placeholder}: {entry.Text}", entry, null);
				Add (text, list, "tap", prompt.Accept, null, () => Close (dialog, () => prompt.SetResult (entry.Text)));
				Add (text, list, "tap", prompt.Cancel, null, () => Close (dialog, () => prompt.SetResult (null)));
				break;
			case ActionSheetArguments sheet:
				text.AppendLine ("── " + sheet.Title + " ──");
				foreach (var button in sheet.Buttons.Append (sheet.Destruction).Append (sheet.Cancel).Where (b => b != null))
					Add (text, list, "tap", button, null, () => Close (dialog, () => sheet.SetResult (button)));
				break;
			}
		}

		void Close (object dialog, Action answer)
		{
			dialogs.Remove (dialog);
			answer ();
		}

		/// <summary>The back key on a dialog: its cancel.</summary>
		void Cancel (object dialog)
		{
			switch (dialog) {
			case AlertArguments alert:
				Close (dialog, () => alert.SetResult (false));
				break;
			case ValueTuple<PromptArguments, Entry> (var prompt, _):
				Close (dialog, () => prompt.SetResult (null));
				break;
			case ActionSheetArguments sheet:
				Close (dialog, () => sheet.SetResult (sheet.Cancel));
				break;
			}
		}

		/// <summary>An icon font's glyph (private use) shows as a box: the font is not here.</summary>
		static string Shown (string text) =>
			new string (text.Select (c => c >= '\uE000' && c <= '\uF8FF' ? '□' : c).ToArray ());

		static void Add (StringBuilder text, List<Item> list, string kind, string label, Element element, Action tap)
		{
			var item = new Item (list.Count + 1, kind, Shown (label), element, tap);
			list.Add (item);
			text.AppendLine ($"  [{item.Number}] {kind} {item.Text}");
		}

		/// <summary>Prints an element and what it holds; inside a list, images are shown too (a
		/// list item's picture says something, a page's background does not).</summary>
		void Walk (Element element, StringBuilder text, List<Item> list, bool insideTappable, bool inList)
		{
			if (element is VisualElement visual) {
				visual.IsPlatformEnabled = true;
				if (!visual.IsVisible)
					return;
			}
			switch (element) {
			case Entry entry:
				var shown = entry.IsPassword ? new string ('*', entry.Text?.Length ?? 0) : entry.Text;
				Add (text, list, "entry", $"{entry.Placeholder}: {shown}", entry, null);
				return;
			case Switch toggle:
				Add (text, list, "switch", toggle.IsToggled ? "on" : "off", toggle, () => toggle.IsToggled = !toggle.IsToggled);
				return;
			}
			var tap = TapOf (element);
			if (tap != null) {
				var label = LabelOf (element);
				// An icon alone says nothing here: its element's StyleId is shown beside it.
				if (Shown (label).Trim ('□', ' ').Length == 0 && !string.IsNullOrEmpty (element.StyleId))
					label += " #" + element.StyleId;
				Add (text, list, "tap", label, element, tap);
				insideTappable = true;
			} else if (!insideTappable) {
				var line = LineOf (element) ?? (inList && ImageOf (element) is string image ? "[" + image + "]" : null);
				if (!string.IsNullOrEmpty (line))
					text.AppendLine ("  " + Shown (line));
			}
			inList |= element is ListView || element.GetType ().GetMethod ("Swipe", new [] { typeof (object) }) != null;
			foreach (var child in Children (element))
				Walk (child, text, list, insideTappable, inList);
		}

		static IEnumerable<Element> Children (Element element)
		{
			if (element is ListView listView) {
				foreach (var cell in ((ITemplatedItemsView<Cell>) listView).TemplatedItems)
					if (cell is ViewCell viewCell && viewCell.View != null)
						yield return viewCell.View;
				yield break;
			}
			if (element is NavigationPage)
				yield break;
			foreach (var child in ((IElementController) element).LogicalChildren)
				yield return child;
		}

		static string LineOf (Element element)
		{
			switch (element) {
			case Label label:
				return label.Text ?? label.FormattedText?.ToString ();
			case WebView web:
				return "web " + (web.Source as UrlWebViewSource)?.Url;
			case ActivityIndicator indicator:
				return indicator.IsRunning ? "(loading…)" : null;
			}
			var type = element.GetType ();
			if (type.GetProperty ("BarcodeValue")?.GetValue (element) is string code)
				return "qrcode " + code;
			if (type.GetMethod ("RaiseScanResult") != null && type.GetProperty ("IsScanning")?.GetValue (element) is true)
				return "camera (scanning: scan TEXT)";
			return null;
		}

		/// <summary>A tappable element's text: its own, else its visible texts, else its image.</summary>
		static string LabelOf (Element element)
		{
			var texts = new List<string> ();
			Collect (element, texts);
			if (texts.Count > 0)
				return string.Join (" ", texts);
			var image = ImageOf (element) ?? Children (element).Select (ImageOf).FirstOrDefault (i => i != null);
			return image != null ? "[" + image + "]" : element.GetType ().Name;
		}

		static void Collect (Element element, List<string> texts)
		{
			if (element is VisualElement visual && !visual.IsVisible)
				return;
			var text = element is Button button ? button.Text : LineOf (element);
			if (!string.IsNullOrWhiteSpace (text))
				texts.Add (text.Trim ());
			foreach (var child in Children (element))
				Collect (child, texts);
		}

		static string ImageOf (Element element)
		{
			switch (element.GetType ().GetProperty ("Source")?.GetValue (element)) {
			case FileImageSource file:
				return file.File;
			case UriImageSource uri:
				return uri.Uri?.ToString ();
			case string name:
				return name;
			}
			return null;
		}

		/// <summary>What a finger's tap on an element runs, or null when it is not tappable.</summary>
		internal Action TapOf (Element element)
		{
			if (element is Button button)
				return button.SendClicked;
			if (element is View view) {
				var taps = view.GestureRecognizers.OfType<TapGestureRecognizer> ().ToList ();
				if (taps.Count > 0)
					return () => taps.ForEach (t => t.SendTapped (view));
			}
			var type = element.GetType ();
			var touch = type.GetInterfaces ().FirstOrDefault (i => i.Name == "IAnimatableTouch");
			var native = RendererOf (element)?.Control;
			if (touch != null && native != null)
				return () => {
					var time = JavaTime ();
					native.DispatchTouchEvent (MotionEvent.Obtain (time, time, MotionEventActions.Down, 1, 1, MetaKeyStates.None));
					native.DispatchTouchEvent (MotionEvent.Obtain (time, time + 80, MotionEventActions.Up, 1, 1, MetaKeyStates.None));
				};
			if (touch != null)
				return () => {
					touch.GetMethod ("TouchesBegan").Invoke (element, null);
					touch.GetMethod ("TouchesEnded").Invoke (element, new object [] { element });
				};
			if (type.GetField ("CommandProperty", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)?.GetValue (null) is BindableProperty property
				&& element.GetValue (property) is ICommand command) {
				var parameter = type.GetProperty ("CommandParameter")?.GetValue (element);
				return () => {
					if (command.CanExecute (parameter))
						command.Execute (parameter);
				};
			}
			for (var t = type; t != null; t = t.BaseType) {
				var handler = t.GetField ("Tapped", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue (element) as Delegate;
				if (handler != null)
					return () => handler.DynamicInvoke (element, EventArgs.Empty);
			}
			return null;
		}

		static long JavaTime () => DateTimeOffset.Now.ToUnixTimeMilliseconds ();

		/// <summary>The back key: an alert takes it first, then the page on top.</summary>
		internal bool SendBackButtonPressed ()
		{
			var root = Application.NavigationProxy.ModalStack.LastOrDefault () ?? Application.MainPage;
			return root?.SendBackButtonPressed () ?? false;
		}

		internal void OpenUri (Uri uri)
		{
			OpenedUri = uri;
			Output.WriteLine ("(browser opens " + uri + ")");
		}

		/// <summary>Runs one command on the main thread; false when it could not be done.</summary>
		public Task<bool> Execute (string command)
		{
			var done = new TaskCompletionSource<bool> (TaskCreationOptions.RunContinuationsAsynchronously);
			new Handler (Looper.MainLooper).Post (() => {
				bool ok = false;
				try {
					ok = Run (command.Trim ());
				} finally {
					done.TrySetResult (ok);
				}
			});
			return done.Task;
		}

		bool Run (string command)
		{
			var parts = command.Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
				return false;
			switch (parts [0]) {
			case "tap" when parts.Length == 2 && ItemOf (parts [1]) is Item item && item.Tap != null:
				item.Tap ();
				return true;
			case "type" when parts.Length >= 2 && ItemOf (parts [1]) is Item field && field.Element is Entry entry:
				entry.Text = parts.Length == 3 ? parts [2] : string.Empty;
				entry.SendCompleted ();
				return true;
			case "swipe" when parts.Length == 2 && ItemOf (parts [1]) is Item swiped:
				return Swipe (swiped.Element);
			case "back":
				if (ActivityThread.Dialogs.Count > 0)
					ActivityThread.BackPressed ();
				else if (dialogs.Count > 0)
					Cancel (dialogs [0]);
				else
					Activity.OnBackPressed ();
				return true;
			case "scan" when parts.Length >= 2:
				return Scan (command.Substring (command.IndexOf (' ') + 1));
			}
			Output.WriteLine ("(commands: tap N | type N TEXT | swipe N | back | scan TEXT)");
			return false;
		}

		/// <summary>A finger swipes the list item an element belongs to.</summary>
		static bool Swipe (Element element)
		{
			for (var e = element; e != null; e = e.Parent) {
				var swipe = e.Parent?.GetType ().GetMethod ("Swipe", new [] { typeof (object) });
				if (swipe != null)
					return (bool) swipe.Invoke (e.Parent, new [] { element.BindingContext });
			}
			return false;
		}

		Item ItemOf (string number) =>
			int.TryParse (number, out var n) && n >= 1 && n <= items.Count ? items [n - 1] : null;

		/// <summary>The camera sees a code: a scanner view scanning on the page on top decodes it.</summary>
		bool Scan (string code)
		{
			var scanner = Visible (TopPage).FirstOrDefault (e => e.GetType ().GetMethod ("RaiseScanResult") != null
				&& e.GetType ().GetProperty ("IsScanning")?.GetValue (e) is true);
			if (scanner == null) {
				Output.WriteLine ("(the camera is not scanning)");
				return false;
			}
			var raise = scanner.GetType ().GetMethod ("RaiseScanResult");
			var resultType = raise.GetParameters () [0].ParameterType;
			var format = Enum.Parse (resultType.Assembly.GetType ("ZXing.BarcodeFormat"), "QR_CODE");
			var result = Activator.CreateInstance (resultType, code, Encoding.UTF8.GetBytes (code), null, format);
			raise.Invoke (scanner, new [] { result });
			return true;
		}

		static IEnumerable<Element> Visible (Element element)
		{
			if (element == null || element is VisualElement visual && !visual.IsVisible)
				yield break;
			yield return element;
			foreach (var child in Children (element))
				foreach (var e in Visible (child))
					yield return e;
		}
	}
}
