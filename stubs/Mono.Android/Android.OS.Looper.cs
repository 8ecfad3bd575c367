// Stand-in for Android's main thread: the Looper with its MessageQueue, Handler, and
// AndroidEnvironment's unhandled-exception hook. The host runs Looper.Loop on the thread that
// starts the app; posted work runs there in order, with a SynchronizationContext that brings
// await continuations back to it, as on Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Android.OS {
	public sealed class Looper {
		static Looper mainLooper;

		internal Looper ()
		{
			Queue = new MessageQueue ();
		}

		public static Looper MainLooper => mainLooper;
		public MessageQueue Queue { get; }
		public Thread Thread { get; private set; }

		public static Looper MyLooper () => mainLooper != null && mainLooper.Thread == Thread.CurrentThread ? mainLooper : null;

		/// <summary>Makes the calling thread the main thread.</summary>
		public static void PrepareMainLooper ()
		{
			mainLooper = new Looper { Thread = Thread.CurrentThread };
			SynchronizationContext.SetSynchronizationContext (new LooperSynchronizationContext (mainLooper));
		}

		/// <summary>Runs posted work until Quit. An exception that work leaves unhandled goes to
		/// AndroidEnvironment.UnhandledExceptionRaiser; one that no handler takes ends the loop.</summary>
		public static void Loop ()
		{
			var looper = MyLooper () ?? throw new InvalidOperationException ("No Looper; Looper.PrepareMainLooper() wasn't called on this thread.");
			while (looper.Queue.Next () is Action work) {
				try {
					work ();
				} catch (Exception e) {
					if (!AndroidEnvironment.RaiseThrowable (e))
						throw;
				}
			}
		}

		public void Quit () => Queue.Quit ();
	}

	public sealed class MessageQueue {
		readonly Queue<Action> work = new Queue<Action> ();
		readonly List<IIdleHandler> idleHandlers = new List<IIdleHandler> ();
		readonly List<(DateTime due, Action action)> delayed = new List<(DateTime, Action)> ();
		bool quitting;

		public interface IIdleHandler {
			bool QueueIdle ();
		}

		public void AddIdleHandler (IIdleHandler handler)
		{
			lock (work)
				idleHandlers.Add (handler);
		}

		public void RemoveIdleHandler (IIdleHandler handler)
		{
			lock (work)
				idleHandlers.Remove (handler);
		}

		internal void Enqueue (Action action, TimeSpan delay)
		{
			lock (work) {
				if (delay > TimeSpan.Zero)
					delayed.Add ((DateTime.UtcNow + delay, action));
				else
					work.Enqueue (action);
				Monitor.PulseAll (work);
			}
		}

		internal void Quit ()
		{
			lock (work) {
				quitting = true;
				Monitor.PulseAll (work);
			}
		}

		/// <summary>The next work to run; while none is ready, the idle handlers run once and
		/// the thread waits.</summary>
		internal Action Next ()
		{
			bool idleRan = false;
			while (true) {
				IIdleHandler [] idle = null;
				lock (work) {
					if (quitting)
						return null;
					var now = DateTime.UtcNow;
					for (int i = 0; i < delayed.Count; i++) {
						if (delayed [i].due <= now) {
							work.Enqueue (delayed [i].action);
							delayed.RemoveAt (i--);
						}
					}
					if (work.Count > 0)
						return work.Dequeue ();
					if (idleRan) {
						var wait = delayed.Count == 0 ? TimeSpan.FromMilliseconds (250) : delayed.Min (d => d.due) - now;
						Monitor.Wait (work, wait < TimeSpan.Zero ? TimeSpan.Zero : wait);
						idleRan = false;
						continue;
					}
					idle = idleHandlers.ToArray ();
				}
				foreach (var handler in idle) {
					if (!handler.QueueIdle ())
						RemoveIdleHandler (handler);
				}
				idleRan = true;
			}
		}
	}

	public class Handler : Java.Lang.Object {
		readonly Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper;
		}

		public Looper Looper => looper;

		public bool Post (Action action)
		{
			looper.Queue.Enqueue (action, TimeSpan.Zero);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			looper.Queue.Enqueue (action, TimeSpan.FromMilliseconds (delayMillis));
			return true;
		}
	}

	sealed class LooperSynchronizationContext : SynchronizationContext {
		readonly Looper looper;

		public LooperSynchronizationContext (Looper looper)
		{
			this.looper = looper;
		}

		public override void Post (SendOrPostCallback d, object state) => looper.Queue.Enqueue (() => d (state), TimeSpan.Zero);

		public override void Send (SendOrPostCallback d, object state)
		{
			if (Thread.CurrentThread == looper.Thread) {
				d (state);
				return;
			}
			using (var done = new ManualResetEventSlim ()) {
				Exception error = null;
				looper.Queue.Enqueue (() => {
					try { d (state); } catch (Exception e) { error = e; } finally { done.Set (); }
				}, TimeSpan.Zero);
				done.Wait ();
				if (error != null)
					throw error;
			}
		}

		public override SynchronizationContext CreateCopy () => this;
	}
}

namespace Android.Runtime {
	public class RaiseThrowableEventArgs : EventArgs {
		public RaiseThrowableEventArgs (Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; }
		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment {
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>A new process of the app: no raiser yet.</summary>
		internal static void Reset () => UnhandledExceptionRaiser = null;

		/// <summary>Hands an exception that reached the Java boundary to the raisers; true when one
		/// of them handled it. Without one, as on Android, the app dies with it.</summary>
		internal static bool RaiseThrowable (Exception e)
		{
			var raiser = UnhandledExceptionRaiser;
			if (raiser == null)
				return false;
			var args = new RaiseThrowableEventArgs (e);
			raiser (null, args);
			return args.Handled;
		}
	}
}
