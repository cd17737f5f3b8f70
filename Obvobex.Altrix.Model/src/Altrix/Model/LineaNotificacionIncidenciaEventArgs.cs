#region Usings
using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Carries which column a change notice is about and, when given, the value it changed from or
	/// to.
	/// </summary>
	public class LineaNotificacionIncidenciaEventArgs : System.EventArgs
	{
		LineaNotificacionIncidenciaColumn column; // the column (field) to be changed
		object value; // the value the column (field) changed from or to
		
		/// <summary>
		/// Value stays null when only the column is known.
		/// </summary>
		public LineaNotificacionIncidenciaEventArgs(LineaNotificacionIncidenciaColumn column)
		{
			this.column = column;
		}
	
		public LineaNotificacionIncidenciaEventArgs(LineaNotificacionIncidenciaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public LineaNotificacionIncidenciaColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}


	}
}
