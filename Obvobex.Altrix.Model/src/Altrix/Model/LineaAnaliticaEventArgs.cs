/*
 * Carries an analytic-line column and an optional value as event data; both are set only at
 * construction and read-only afterwards, and Value stays null with the single-argument
 * constructor.
 */
using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
		public class LineaAnaliticaEventArgs : EventArgs
		{
			private LineaAnaliticaColumn column;
			private object value;
	
			public LineaAnaliticaEventArgs(LineaAnaliticaColumn column)
			{
				this.column = column;
			}
	
			public LineaAnaliticaEventArgs(LineaAnaliticaColumn column, object value)
			{
				this.column = column;
				this.value = value;
			}

			public LineaAnaliticaColumn Column 
			{
				get { return this.column; }
			}
		
			public object Value 
			{
				get { return this.value; }
			}

		}
}
