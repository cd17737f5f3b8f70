/*
 * ProcesoBase's setters pass the old column value to ColumnChanging and the new one to
 * ColumnChanged; the single-argument overloads leave Value null.
 */
#region
using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for Changing, Changed events.
	/// </summary>
	public class ProcesoEventArgs : System.EventArgs
	{
		private ProcesoColumn column;
		private object value;

		public ProcesoEventArgs(ProcesoColumn column)
		{
			this.column = column;
		}

		public ProcesoEventArgs(ProcesoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ProcesoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
