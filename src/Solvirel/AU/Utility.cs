using UnityEngine;

namespace Solvirel.AU
{
	using UnityEngine;
	
	public class Utility
	{
		/// <summary>
		/// NowMilliseconds is number of milliseconds since Jan 1 0001 (DateTime.Now.Ticks / System.TimeSpan.TicksPerMillisecond)
		/// </summary>
		public static long NowMilliseconds
		{
			get
			{
				// This uses local time, so a clock or time-zone change shifts the value.
				return System.DateTime.Now.Ticks / System.TimeSpan.TicksPerMillisecond;
			}
		}
	}

}
