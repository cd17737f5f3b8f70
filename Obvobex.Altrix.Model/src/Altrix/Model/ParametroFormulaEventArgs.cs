/*
 * Carries a changed column and an optional value as event data. ParametroFormulaBase's property
 * setters raise ColumnChanging with the column's old value and ColumnChanged with its new value.
 */
#region Using Directives
using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion
namespace Obvobex.Altrix.Model

{
	#region Event Code
	
	public class ParametroFormulaEventArgs : EventArgs
	{
		private ParametroFormulaColumn column;
		/// <summary>
		/// Stays null when the column-only constructor is used.
		/// </summary>
		private object value = null;

		public ParametroFormulaEventArgs(ParametroFormulaColumn column)
		{
			this.column = column;
		}

		public ParametroFormulaEventArgs(ParametroFormulaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ParametroFormulaColumn Column
		{ get { return this.column; } }

		public object Value
		{ get { return this.value; } }
	}
	#endregion
}
