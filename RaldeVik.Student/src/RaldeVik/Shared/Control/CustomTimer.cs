using System;
using Xamarin.Forms;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// Calls tick every interval on the main thread from Start until Stop; it can start again.
	/// </summary>
	public class CustomTimer {
		readonly TimeSpan _interval;
		readonly Action _tick;
		int _run;
		bool _running;

		public CustomTimer(TimeSpan interval, Action tick) {
			_interval = interval;
			_tick = tick;
		}

		public void Start() {
			if (_running) {
				return;
			}
			_running = true;
			var run = ++_run;
			Device.StartTimer(_interval, () => {
				if (!_running || run != _run) {
					return false;
				}
				_tick();
				return _running && run == _run;
			});
		}

		public void Stop() {
			_running = false;
		}
	}
}
