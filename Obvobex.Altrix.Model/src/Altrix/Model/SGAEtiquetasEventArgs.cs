/*
 * Carries an SGAEtiquetas column, and optionally a value, to event handlers. Both are fixed at
 * construction.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class SGAEtiquetasEventArgs : EventArgs
	{
		private SGAEtiquetasColumn column;

		private object value;

		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public SGAEtiquetasEventArgs(SGAEtiquetasColumn column)
		{
			this.column = column;
		}

		public SGAEtiquetasEventArgs(SGAEtiquetasColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public SGAEtiquetasColumn Column
		{
			get
			{
				return column;
			}
		}

		public object Value
		{
			get
			{
				return value;
			}
		}
	}
}
