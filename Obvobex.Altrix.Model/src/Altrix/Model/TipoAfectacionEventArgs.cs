/*
 * Carries the column and value to TipoAfectacionBase's ColumnChanging and ColumnChanged handlers.
 * The property setters pass the old value before assigning and the new value after assigning.
 */
namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// Provides data for the column change events of <see cref="TipoAfectacion"/>.
	///</summary>
	public class TipoAfectacionEventArgs : System.EventArgs
	{
		private TipoAfectacionColumn column;
		private object value;
		#region Constructors	
		/// <summary>
		/// Leaves Value null, which matches what the one-argument OnColumnChanging and
		/// OnColumnChanged overloads produce.
		/// </summary>
		public TipoAfectacionEventArgs(TipoAfectacionColumn column ) 
		{
			this.column = column;
		}
		
		public TipoAfectacionEventArgs(TipoAfectacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		} 
		#endregion
			
		#region Accessor Properties	
		public TipoAfectacionColumn Column
		{
			get { return column; }
		}
		
		public object Value
		{
			get { return value; }
		}		
		#endregion			
	}
}
