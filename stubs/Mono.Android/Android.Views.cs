// Stand-in for Android.Views of Mono.Android: views with their bounds, measuring, layout, drawing
// and touch; view groups; the activity window with its flags and decor (the content frame and the
// navigation bar background); motion events. A touch is handed to the view it is dispatched to
// (View.DispatchTouchEvent); a view group does not route it on to its children.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views {
	/// <summary>
	/// Views here keep bounds, measured sizes, padding and the dirty and layout-requested flags as
	/// plain properties. Measuring, layout, drawing and invalidation run only when called, with no
	/// view root, frame scheduling or touch routing between views, unlike Android.
	/// </summary>
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		public const int NoId = -1;

		ViewGroup.LayoutParams layoutParameters;
		Drawable background;
		EventHandler click;

		public View (Context context) : this (context, null) { }
		public View (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }

		/// <summary>
		/// The attributes and default style are ignored in this stub, whereas Android reads them
		/// into the view's state.
		/// </summary>
		public View (Context context, IAttributeSet attrs, int defStyleAttr)
		{
			Context = context;
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public Resources Resources => Context?.Resources ?? Resources.System;
		public int Id { get; set; } = NoId;
		internal ViewGroup ParentGroup { get; set; }

		public ViewStates Visibility { get; set; } = ViewStates.Visible;

		public Drawable Background
		{
			get => background;
			set {
				background = value;
				Invalidate ();
			}
		}

		public virtual ViewGroup.LayoutParams LayoutParameters
		{
			get => layoutParameters;
			set {
				layoutParameters = value;
				RequestLayout ();
			}
		}

		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }

		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
			RequestLayout ();
			Invalidate ();
		}

		/// <summary>True from Invalidate until the view is next drawn.</summary>
		public bool IsDirty { get; private set; }

		/// <summary>True from RequestLayout until the view is next laid out.</summary>
		public bool IsLayoutRequested { get; private set; }

		/// <summary>A clickable view performs a click when a touch ends on it; subscribing to Click makes it clickable.</summary>
		public bool Clickable { get; set; }

		public event EventHandler Click
		{
			add {
				Clickable = true;
				click += value;
			}
			remove => click -= value;
		}

		public event EventHandler<TouchEventArgs> Touch;

		public virtual bool PerformClick ()
		{
			var handler = click;
			if (handler == null)
				return false;
			handler (this, EventArgs.Empty);
			return true;
		}

		/// <summary>Touches the view: the Touch handlers first (a handler leaves Handled true to
		/// consume the event), then OnTouchEvent.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			var handler = Touch;
			if (handler != null) {
				var args = new TouchEventArgs (true, e);
				handler (this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent (e);
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			if (!Clickable)
				return false;
			if (e.ActionMasked == MotionEventActions.Up)
				PerformClick ();
			return true;
		}

		public void Invalidate () => IsDirty = true;

		/// <summary>Invalidates on the main looper (at once when there is none).</summary>
		public void PostInvalidate ()
		{
			var looper = Looper.MainLooper;
			if (looper == null)
				Invalidate ();
			else
				new Handler (looper).Post (Invalidate);
		}

		public virtual void RequestLayout ()
		{
			IsLayoutRequested = true;
			ParentGroup?.RequestLayout ();
		}

		/// <summary>
		/// Measure only calls OnMeasure here, with no measure cache and no check that
		/// SetMeasuredDimension was called, unlike Android, which throws IllegalStateException when
		/// it was not.
		/// </summary>
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);

		/// <summary>
		/// The default size is 0 in this stub, where Android uses the suggested minimum size taken
		/// from the minimum width, height and background.
		/// </summary>
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) =>
			SetMeasuredDimension (GetDefaultSize (0, widthMeasureSpec), GetDefaultSize (0, heightMeasureSpec));

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		/// <summary>size when the spec is Unspecified, else the spec's size.</summary>
		public static int GetDefaultSize (int size, int measureSpec) =>
			MeasureSpec.GetMode (measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize (measureSpec);

		/// <summary>Places the view: OnSizeChanged when its size changed, then OnLayout.</summary>
		public virtual void Layout (int l, int t, int r, int b)
		{
			int oldWidth = Width, oldHeight = Height;
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
			if (changed && (Width != oldWidth || Height != oldHeight)) {
				OnSizeChanged (Width, Height, oldWidth, oldHeight);
				Invalidate ();
			}
			// OnLayout runs on every call in this stub, while Android calls it only when the frame
			// changed or a layout was requested.
			OnLayout (changed, l, t, r, b);
			IsLayoutRequested = false;
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }

		public virtual void Draw (Canvas canvas)
		{
			// The background is not drawn here, whereas Android draws it before OnDraw.
			OnDraw (canvas);
			DispatchDraw (canvas);
			IsDirty = false;
		}

		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual void DispatchDraw (Canvas canvas) { }

		/// <summary>This view or the first descendant with that id.</summary>
		public View FindViewById (int id) => FindViewTraversal (id);

		/// <summary>
		/// A view left at the default NoId matches a lookup for NoId in this stub, while Android's
		/// FindViewById returns null for NoId.
		/// </summary>
		internal virtual View FindViewTraversal (int id) => id == Id ? this : null;

		public class TouchEventArgs : EventArgs {
			public TouchEventArgs (bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		public static class MeasureSpec {
			const int ModeMask = 0x3 << 30;

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);
			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
		}
	}

	public enum MeasureSpecMode {
		Unspecified = 0,
		Exactly = 0x40000000,
		AtMost = unchecked ((int) 0x80000000),
	}

	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Flags]
	public enum GravityFlags {
		NoGravity = 0,
		CenterHorizontal = 0x01,
		Left = 0x03,
		Right = 0x05,
		FillHorizontal = 0x07,
		CenterVertical = 0x10,
		Center = 0x11,
		Top = 0x30,
		Bottom = 0x50,
		FillVertical = 0x70,
		Start = 0x00800003,
		End = 0x00800005,
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View {
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			if (child.ParentGroup != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			children.Add (child);
			child.ParentGroup = this;
			RequestLayout ();
			Invalidate ();
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view)) {
				view.ParentGroup = null;
				RequestLayout ();
				Invalidate ();
			}
		}

		protected abstract override void OnLayout (bool changed, int l, int t, int r, int b);

		protected override void DispatchDraw (Canvas canvas)
		{
			// Each child draws on the same canvas with no offset to its position in this stub,
			// whereas Android translates the canvas to the child's left and top first.
			foreach (var child in children.ToArray ())
				if (child.Visibility == ViewStates.Visible)
					child.Draw (canvas);
		}

		internal override View FindViewTraversal (int id)
		{
			if (id == Id)
				return this;
			foreach (var child in children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}
	}

	[Flags]
	public enum WindowManagerFlags {
		Fullscreen = 0x00000400,
		TurnScreenOn = 0x00200000,
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public class WindowManagerLayoutParams : ViewGroup.LayoutParams {
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent) { }

		public WindowManagerFlags Flags { get; set; }
	}

	/// <summary>An activity's window: its flags and its decor view, which holds the content frame
	/// (Android.Resource.Id.Content) and the navigation bar background
	/// (Android.Resource.Id.NavigationBarBackground): this phone has a navigation bar, on the right
	/// in landscape.</summary>
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object {
		readonly DecorView decor;

		internal Window (Context context)
		{
			Context = context;
			decor = new DecorView (context);
		}

		public Context Context { get; }
		public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams ();
		public View DecorView => decor;

		public void AddFlags (WindowManagerFlags flags) => Attributes.Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => Attributes.Flags &= ~flags;

		public View FindViewById (int id) => decor.FindViewById (id);

		internal void SetContentView (View view) => decor.SetContent (view);
	}

	sealed class DecorView : ViewGroup {
		readonly Frame content;
		readonly View navigationBar;

		public DecorView (Context context) : base (context)
		{
			content = new Frame (context) { Id = Android.Resource.Id.Content };
			navigationBar = new View (context) { Id = Android.Resource.Id.NavigationBarBackground };
			AddView (content);
			AddView (navigationBar);
		}

		public void SetContent (View view)
		{
			while (content.ChildCount > 0)
				content.RemoveView (content.GetChildAt (0));
			if (view != null)
				content.AddView (view);
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			int bar = Resources.GetDimensionPixelSize (Resources.NavigationBarHeightId);
			content.Layout (0, 0, r - l - bar, b - t);
			navigationBar.Layout (r - l - bar, 0, r - l, b - t);
		}
	}

	/// <summary>A frame laying each child over its whole area.</summary>
	sealed class Frame : ViewGroup {
		public Frame (Context context) : base (context) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++)
				GetChildAt (i).Layout (0, 0, r - l, b - t);
		}
	}

	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		Outside = 4,
		PointerDown = 5,
		PointerUp = 6,
		Mask = 0xff,
		PointerIndexMask = 0xff00,
	}

	public enum MetaKeyStates {
		None = 0,
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object {
		readonly float x, y;

		MotionEvent (long downTime, long eventTime, MotionEventActions action, float x, float y)
		{
			DownTime = downTime;
			EventTime = eventTime;
			Action = action;
			this.x = x;
			this.y = y;
		}

		public long DownTime { get; }
		public long EventTime { get; }
		public MotionEventActions Action { get; }
		public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;

		public float GetX () => x;
		public float GetY () => y;

		/// <summary>
		/// metaState is dropped in this stub, while Android's event keeps it.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, [GeneratedEnum] MotionEventActions action, float x, float y, [GeneratedEnum] MetaKeyStates metaState) =>
			new MotionEvent (downTime, eventTime, action, x, y);
	}
}

namespace Android.Views.InputMethods {
	[Flags]
	public enum ImeAction {
		ImeNull = 0,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
		ImeFlagNoExtractUi = 0x10000000,
	}
}
