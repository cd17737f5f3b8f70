/*
 * Reports progress over a using block. Each set of Value fires a progress-bar event through
 * EventManager carrying min, max, value and text. Setting Text also pushes the text to the shell's
 * status line when a shell exists. Step advances by the increment and reports reaching the end,
 * and Dispose jumps to the end and clears the text.
 */
using System;
using Obvobex.Altrix.Core.Events;


namespace Obvobex.Altrix.Common.Utilities
{
	public class ProgressBarContext : IDisposable
	{
		private int min;
		private int max;
		private int value;
		private int increment;
		private string text;

		public ProgressBarContext( int max )
			: this( 0, max )
		{
		}

		public ProgressBarContext( int min, int max )
			: this( min, max, 1 )
		{
		}

		public ProgressBarContext( int min, int max, int increment )
			: this( null, min, max, increment )
		{
		}

		public ProgressBarContext( string text, int max )
			: this( text, 0, max, 1 )
		{
		}

		public ProgressBarContext( string text, int min, int max, int increment )
		{
			this.min = min;
			// The stored maximum is one below the argument. So new ProgressBarContext(10) runs
			// from 0 to 9, and both Max and the events report 9.
			this.max = max - 1;
			this.increment = increment;
			// Value is set before Text, so the first event goes out with a null text.
			this.Value = this.min;
			this.Text = text;
		}

		public string Text
		{
			get
			{
				return text;
			}

			set
			{
				// The status line is updated only on a real change of text.
				if ( text != value )
				{
					text = value;

					if ( AltrixUI.Shell != null )
						AltrixUI.Shell.StatusText( text );
				}
			}
		}

		public void SetText( string format, params object[] args )
		{
			this.Text = string.Format( format, args );
		}

		public int Min
		{
			get { return min; }
		}

		public int Max
		{
			get { return max; }
		}

		public int Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value = value;
				// Values above max are clamped, but values below min are not. Every set fires an
				// event, even when the value is unchanged.
				if ( this.value > max ) this.value = max;
				SendEvent();
			}
		}

		public bool Step( )
		{
			return Step( null );
		}
		public bool Step( string message )
		{
			// The message is written to the field directly, bypassing the Text setter. It travels
			// with the event, but the status line is not updated.
			text = message;
			this.Value += increment;
			// True once the clamped value equals max. With min 0, max 10 and increment 1, that is
			// the ninth step.
			return value == max;
		}
		public bool Step( string format, params object[] args )
		{
			return Step( string.Format( format, args ) );
		}

		private void SendEvent()
		{
			EventManager.Fire( this, "event://Shell/status/progressbar", new ProgressBarEventArgs( min, max, value, text ) );
		}

		#region IDisposable Members

		public void Dispose()
		{
			// Dispose fires a final event at max, then clears the status text.
			this.Value = max;
			this.Text = null;
		}

		#endregion
	}
}
