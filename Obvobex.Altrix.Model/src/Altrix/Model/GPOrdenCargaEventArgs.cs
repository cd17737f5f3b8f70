/*
 * Event data given to ColumnChanging and ColumnChanged handlers: the GPOrdenCarga column concerned
 * and, when supplied, a value. Both are set only by the constructors and are read-only afterwards.
 */
using System;

#nullable enable
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for GPOrdenCarga events.
	/// </summary>
	public class GPOrdenCargaEventArgs : EventArgs
	{

		#region Constructors

		public GPOrdenCargaEventArgs(GPOrdenCargaColumn column)
		{
			this.column = column;
		}

		public GPOrdenCargaEventArgs(GPOrdenCargaColumn column, object? value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Public Properties
		public GPOrdenCargaColumn Column
		{
			get { return this.column; }
		}
		public object? Value
		{
			get { return this.value; }
		}
		#endregion
		
		private GPOrdenCargaColumn column;
		private object? value;
		
	}//End of Class	
	
} // end namespace
#nullable disable
