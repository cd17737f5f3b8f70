/*
 * Keeps timers by id, and each time one elapses it runs either an event handler or an application
 * command. Add creates a TimerServiceItem, whose id comes from a static counter shared by all
 * items, and stores it in the dictionary. The lookups by id, command or handler feed
 * InternalRemove, which drops the item and disposes it. Each callback turns its timer off while it
 * runs and back on afterwards only if the item's enabled flag is still set. The dictionary is used
 * without locking.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Core.Services
{
	public class TimerService : ITimerService, IDisposable
	{
		/// <summary>
		/// Almacena los timer activos por su identificador
		/// </summary>
		private Dictionary<int, TimerServiceItem> timers;

		public TimerService()
		{
			timers = new Dictionary<int, TimerServiceItem>();
		}

		/// <summary>
		/// Returns the id that SetInterval, Enable and Remove(int) need later.
		/// </summary>
		public int Add(int interval, string command)
		{
			var item = new TimerServiceItem(interval, command);
			timers.Add(item.TimerID, item);
			return item.TimerID;
		}

		public int Add(int interval, EventHandler handler)
		{
			var item = new TimerServiceItem(interval, handler);
			timers.Add(item.TimerID, item);
			return item.TimerID;
		}

		public bool Remove(int timerId)
		{
			return InternalRemove(GetById(timerId));
		}

		/// <summary>
		/// Removal by command or handler takes only the first match; other timers with the same
		/// command or handler stay.
		/// </summary>
		public bool Remove(string command)
		{
			return InternalRemove(GetByCommand(command));
		}

		public bool Remove(EventHandler handler)
		{
			return InternalRemove(GetByHandler(handler));
		}

		public bool SetInterval(int timerId, double interval)
		{
			var item = GetById(timerId);
			if (item != null)
			{
				item.Interval = interval;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Disabling also clears the flag checked at the end of a callback, so a timer disabled
		/// during its own run stays off.
		/// </summary>
		public bool Enable(int timerId, bool enabled)
		{
			var item = GetById(timerId);
			if (item != null)
			{
				item.Enabled = enabled;
				return true;
			}
			return false;
		}

		public void Dispose()
		{
			Clear();
		}

		/// <summary>
		/// Disposes every item before emptying the dictionary; new timers can be added afterwards.
		/// </summary>
		public void Clear()
		{
			foreach (var timer in timers.Values)
			{
				timer.Dispose();
			}
			timers.Clear();
		}

		private TimerServiceItem GetById(int timerID)
		{
			if (timers.ContainsKey(timerID))
			{
				return timers[timerID];
			}
			return null;
		}

		private TimerServiceItem GetByCommand(string command)
		{
			foreach (var timer in timers.Values)
			{
				if (timer.Command == command)
				{
					return timer;
				}
			}
			return null;
		}

		private TimerServiceItem GetByHandler(EventHandler handler)
		{
			foreach (var timer in timers.Values)
			{
				if (timer.Handler == handler)
				{
					return timer;
				}
			}
			return null;
		}

		private bool InternalRemove(TimerServiceItem item)
		{
			if (item == null)
			{
				return false;
			}
			timers.Remove(item.TimerID);
			item.Dispose();
			return true;
		}

		#region InternalTimerServiceItem

		class TimerServiceItem : IDisposable
		{
			/// <summary>
			/// Shared by all items and incremented on each construction, so the first id is 1.
			/// </summary>
			private static int counterTimerID;

			private int timerID;

			private string command;

			private EventHandler handler;

			private System.Timers.Timer timer;

			/// <summary>
			/// Kept apart from timer.Enabled because the callback turns the timer off for the
			/// length of a run; this flag records what the caller asked for. It is volatile because
			/// the timer thread reads it.
			/// </summary>
			private volatile bool enabled;

			protected TimerServiceItem(int interval)
			{
				timerID = counterTimerID += 1;
				timer = new System.Timers.Timer(interval);
				timer.Elapsed += timer_Elapsed;
				// A timer starts running as soon as it is created.
				Enabled = true;
			}

			public TimerServiceItem(int interval, string command) :
					this(interval)
			{
				Command = command;
			}

			public TimerServiceItem(int interval, EventHandler handler) :
				this(interval)
			{
				Handler = handler;
			}

			public System.Timers.Timer Timer
			{
				get { return timer; }
			}

			public EventHandler Handler
			{
				get { return handler; }
				set { handler = value; }
			}

			public string Command
			{
				get { return command; }
				set { command = value; }
			}

			public int TimerID
			{
				get { return timerID; }
			}

			public bool Enabled
			{
				get { return timer.Enabled; }
				set { enabled = value; timer.Enabled = value; }
			}

			public double Interval
			{
				get { return timer.Interval; }
				set { timer.Interval = value; }
			}

			void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
			{
				timer.Enabled = false;
				AltrixApp.Logger.DebugFormat("Executing timer {0} at {1}", timerID, e.SignalTime);
				try
				{
					if (handler != null)
					{
						Handler(this, EventArgs.Empty);
					}
					else if (!string.IsNullOrEmpty(command))
					{
						string str;
						// Example with id 3 and interval 60000: "sync" becomes
						// "sync?timerid=3&timerInterval=60000", and "sync?x=1" becomes
						// "sync?x=1&timerid=3&timerInterval=60000". A '?' at index 0 gets a second
						// '?' appended.
						if (command.IndexOf('?') > 0)
						{
							str = command + "&";
						}
						else
						{
							str = command + "?";
						}
						str += "timerid=" + TimerID.ToString() + "&timerInterval=" + Interval;
						AltrixApp.ExecuteCommand(str);
					}
				}
				catch (Exception ex)
				{
					AltrixApp.Logger.Error(ex.Message, ex);
				}
				// The timer is re-enabled even after a failure, unless it was disabled during the
				// run. If the item was disposed during the callback, timer is null here and this
				// line throws.
				if (enabled)
				{
					timer.Enabled = true;
				}
			}

			/// <summary>
			/// After the first call the timer is null, so later calls do nothing.
			/// </summary>
			public void Dispose()
			{
				if (timer != null)
				{
					timer.Dispose();
					timer = null;
				}
			}
		}
		#endregion
	}
}
