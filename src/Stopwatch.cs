using System;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Threading;

namespace ComTest
{
	public class TimerEventArgs : EventArgs
	{
		private long clockFrequency;
		private long previousTickCount;
		private long currentTickCount;

		public long ClockFrequency
		{
			get { return this.clockFrequency; }
		}

		public long PreviousTickCount
		{
			get { return this.previousTickCount; }
		}

		public long CurrentTickCount
		{
			get { return this.currentTickCount; }
		}

		public TimerEventArgs(long clockFreq, long prevTick, long currTick)
		{
			this.clockFrequency = clockFreq;
			this.previousTickCount = prevTick;
			this.currentTickCount = currTick;
		}
	}

	/// <summary>
	/// 全新 Timer 类 
	/// </summary>
	public class StopWatchTick
	{
		/// <summary>
		/// Raised on a thread-pool thread, not the UI thread.
		/// </summary>
		public event Action TimeTick;

		private int interval = 50;
		public int Interval
		{
			get
			{
				return this.interval;
			}
			set
			{
				// Interval in milliseconds; zero or negative throws.
				if (value > 0)
				{
					this.interval = value;
				}
				else
				{
					throw new Exception("Invalid value");
				}
			}
		}

		private bool isStart;

		public bool IsStart
		{
			get { return this.isStart; }
		}

		private Stopwatch stopwatch;

		public StopWatchTick()
		{
			this.stopwatch = new Stopwatch();
		}

		// True while a loop runs; guarded, with isStart, by the stopwatch's lock.
		private bool running;

		public void Start()
		{
			lock (this.stopwatch)
			{
				this.isStart = true;
				this.stopwatch.Start();
				// A loop still running (also one that Stop has not yet ended) goes on ticking.
				if (this.running) return;
				this.running = true;
			}

			this.TickAsync();
		}

		/// <summary>
		/// Only clears the flag. A wait already in progress still finishes and may raise one more
		/// tick.
		/// </summary>
		public void Stop()
		{
			this.isStart = false;
		}

		/// <summary>
		/// 异步处理事件
		/// <para> 也可建立监听器，设定线程优先级，使用阻塞线程方法 </para>
		/// <para><see cref="SpinWait"/> = 最优选择但占用CPU时间</para>
		/// <para> stopwatch.IsHighResolution = &gt; true: 使用性能计数器来测量经过的时间; false: 使用 DateTime 类来测量经过的时间。 </para>
		/// </summary>
		private async void TickAsync()
		{
			await Task.Run(() =>
			{
				this.Do();
			});
		}

		private void Do()
		{
			while (this.isStart)
			{
				// Busy-waits, keeping one core occupied for the whole interval.
				SpinWait.SpinUntil(() =>
				{
					return this.stopwatch.ElapsedMilliseconds >= this.interval;
				});

				Console.WriteLine(this.stopwatch.ElapsedMilliseconds);

				// A handler's exception is dropped, so that it neither ends the loop nor the process.
				try
				{
					this.TimeTick?.Invoke();
				}
				catch (Exception)
				{
				}

				// The clock restarts after the handlers return, so each period is the interval
				// plus the handler time.
				this.stopwatch.Restart();
			}

			lock (this.stopwatch)
			{
				// Started again after the loop's last check: Start left the ticking to this loop.
				if (this.isStart)
				{
					this.TickAsync();
					return;
				}
				this.running = false;
				this.stopwatch.Reset();
			}
		}
	}

}
