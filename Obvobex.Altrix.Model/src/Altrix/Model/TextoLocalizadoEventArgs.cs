/*
 * Carries a column and an optional value for the column-change events. The one-argument
 * constructor leaves Value null. ColumnChanging gets the old value, ColumnChanged the new one.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Event fired for TextoLocalizado Column Changed.
	/// </summary>
	public class TextoLocalizadoEventArgs
	: EventArgs
	{
		private TextoLocalizadoColumn column;
		private Object value;

		public TextoLocalizadoEventArgs(TextoLocalizadoColumn column)
		{
			this.column = column;
		}

		public TextoLocalizadoEventArgs(TextoLocalizadoColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}

		public TextoLocalizadoColumn Column
		{
			get{return column;}
		}

		public Object Value
		{
			get{return value;}
		}
	}
}
