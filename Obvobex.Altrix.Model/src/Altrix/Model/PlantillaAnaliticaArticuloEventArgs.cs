using System;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	Provides data for the eventhandlers of PlantillaAnaliticaArticulo
	///	</summary>
	public class PlantillaAnaliticaArticuloEventArgs : System.EventArgs
	{
		private PlantillaAnaliticaArticuloColumn column;
		private object value;
			
		/// <summary>
		/// Leaves Value null, for raisers that only need to report which column is involved.
		/// </summary>
		public PlantillaAnaliticaArticuloEventArgs(PlantillaAnaliticaArticuloColumn column)
		{
			this.column = column;
		}		
		/// <summary>
		/// The entity setters pass the value held before the change to ColumnChanging and the
		/// stored new value to ColumnChanged.
		/// </summary>
		public PlantillaAnaliticaArticuloEventArgs(PlantillaAnaliticaArticuloColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		/// <summary>
		/// Column.
		/// </summary>
		/// <value>The Column property represents the column of the datasource which changed value.</value>
		public PlantillaAnaliticaArticuloColumn Column
		{
			get { return column; }
		}
	
		/// <summary>
		/// Value.
		/// </summary>
		/// <value>The Value property represents the value of the Column.</value>
		public Object Value
		{
			get { return value; }
		}
	}
}
