using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="GPSiloColumn"/> that was modified in a <see cref="GPSilo"/> and its value.
	/// </summary>
	public class GPSiloEventArgs : EventArgs
	{
		private GPSiloColumn column;
		private object value;

		public GPSiloEventArgs(GPSiloColumn column)
		{
			this.column = column;
		}

		public GPSiloEventArgs(GPSiloColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public GPSiloColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
