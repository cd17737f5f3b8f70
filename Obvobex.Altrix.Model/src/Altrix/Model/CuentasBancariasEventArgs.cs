/*
 * Pairs a CuentasBancarias column identifier with an optional value. Both fields are set only in
 * the constructors, and the properties expose them read-only.
 */
namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// Provides data for the column change events of <see cref="CuentasBancarias"/>.
	///</summary>
	public class CuentasBancariasEventArgs : System.EventArgs
	{
		private CuentasBancariasColumn column;
		private object value;
		#region Constructors	
		/// <summary>
		/// Leaves Value null, so a handler cannot tell this case apart from a column whose value
		/// really is null.
		/// </summary>
		public CuentasBancariasEventArgs(CuentasBancariasColumn column ) 
		{
			this.column = column;
		}
		
		public CuentasBancariasEventArgs(CuentasBancariasColumn column, object value)
		{
			this.column = column;
			this.value = value;
		} 
		#endregion
			
		#region Accessor Properties	
		public CuentasBancariasColumn Column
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
