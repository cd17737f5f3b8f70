/*
 * Carries event data naming a ParametroLineaOperacionFormulaColumn and optionally a value; both
 * are set only by the constructors and are read-only afterwards.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class ParametroLineaOperacionFormulaEventArgs : System.EventArgs
	{
		ParametroLineaOperacionFormulaColumn column;
		object value;

		/// <summary>
		/// Leaves value unset, so Value returns null for arguments built with only a column.
		/// </summary>
		public ParametroLineaOperacionFormulaEventArgs(ParametroLineaOperacionFormulaColumn column)
		{
			this.column = column;
		}

		public ParametroLineaOperacionFormulaEventArgs(ParametroLineaOperacionFormulaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ParametroLineaOperacionFormulaColumn Column
		{
			get
			{
				return this.column;
			}
		}

		public object Value
		{
			get
			{
				return this.value;
			}
		}
	}
}
