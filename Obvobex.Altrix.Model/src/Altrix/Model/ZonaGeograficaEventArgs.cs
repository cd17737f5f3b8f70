/*
 * Carries which column a ZonaGeografica change event concerns, plus an optional value: the entity
 * passes the old value when raising ColumnChanging and the new value when raising ColumnChanged.
 */
using System;


namespace Obvobex.Altrix.Model
{
    #region ZonaGeograficaEventArgs
	/// <summary>
	/// Summary description for <see cref="ZonaGeograficaEventArgs"/>.
	/// </summary>
	public partial class ZonaGeograficaEventArgs:EventArgs
	{
		/// <summary>
		/// Value stays null when this constructor is used.
		/// </summary>
		public ZonaGeograficaEventArgs(ZonaGeograficaColumn column)
		{
			this.column = column;
		}
	
		public ZonaGeograficaEventArgs(ZonaGeograficaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
 
		private ZonaGeograficaColumn column;
		public ZonaGeograficaColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// The single-column OnColumnChanging and OnColumnChanged overloads pass null here.
		/// </summary>
		private object value;
		public object Value
		{
			get { return this.value; }
		}

	} // End of ZonaGeograficaEventArgs    
#endregion

} // end namespace Obvobex.Altrix.Model
