/*
 * Holds the minimum, maximum, current value and optional text of a progress bar, carried by
 * progress events.
 */
using System;

namespace Obvobex.Altrix.Common.Utilities
{
	public class ProgressBarEventArgs : EventArgs
	{
		private int min;
		private int max;
		private int value;
		private string text;

		/// <summary>
		/// The shorter constructors default min and value to 0 and text to null. ProgressBarContext
		/// passes one below its own constructor's max.
		/// </summary>
		public ProgressBarEventArgs( int max )
			: this( max, 0 )
		{
		}
		public ProgressBarEventArgs( int max, int value )
			: this( 0, max, value )
		{ }
		public ProgressBarEventArgs( int min, int max, int value )
			: this( min, max, value, null )
		{ }
		public ProgressBarEventArgs( int min, int max, int value, string text )
		{
			this.min = min;
			this.max = max;
			this.value = value;
			this.text = text;
		}

		public int Min { get { return min; } }
		public int Max { get { return max; } }
		public int Value { get { return value; } }
		public string Text { get { return text; } }
	}
}
