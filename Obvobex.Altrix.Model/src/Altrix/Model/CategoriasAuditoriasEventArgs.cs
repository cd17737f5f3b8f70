using System;
#region CategoriasAuditoriasEventArgs

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Provides data for the column changed events.
	///</summary>
	public class CategoriasAuditoriasEventArgs :  System.EventArgs
	{
		///<summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasEventArgs"/> class.
		///</summary>
		public CategoriasAuditoriasEventArgs(CategoriasAuditoriasColumn column)
		{
			// Value stays null with this overload.
			this.column = column; 
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasEventArgs"/> class.
		///</summary>
		public CategoriasAuditoriasEventArgs(CategoriasAuditoriasColumn column, object value)
		{
			this.column = column; 
			// The entity passes the value as it was before the change, not the new value.
			this.value = value; 
		}
		
		///<summary>
		/// Gets the CategoriasAuditorias column value.
		///</summary>
		public CategoriasAuditoriasColumn Column
		{
			get {return column;}
		}
	
		///<summary>
		/// Gets the original value of a column.
		///</summary>
		public object Value
		{
			get {return value;}
		}

		private object value;
		private CategoriasAuditoriasColumn column;
	}
}
#endregion
