/*
 * Event data that names an EmpresasColumn and, optionally, a value for it; both are fixed by the
 * constructors and exposed read-only.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// <see cref="Empresas"/> class EventArgs.
	/// </summary>	
	public class EmpresasEventArgs : EventArgs
	{
		#region Variables
		private EmpresasColumn column;
		private object value;
		#endregion

		#region Init
		public EmpresasEventArgs(EmpresasColumn column)
		{
			this.column = column;
		}
		
		public EmpresasEventArgs(EmpresasColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion

		#region Properties
		public EmpresasColumn Column
		{ get { return column; } }
		
		/// <summary>
		/// Null when the single-argument constructor was used.
		/// </summary>
		public object Value
		{ get { return this.value; } }
		#endregion
	}
}
