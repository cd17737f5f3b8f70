/*
 * Carries a LineaParteOTMColumn and an optional value as event data; both are set only by the
 * constructors and exposed read-only.
 */
using System;
using System.Xml.Serialization;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Event Arguments class for LineaParteOTM
	/// </summary>
	public class LineaParteOTMEventArgs : System.EventArgs
	{
		private LineaParteOTMColumn column;
		private Object value;

		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public LineaParteOTMEventArgs(LineaParteOTMColumn column)
		{
			this.column = column;
		}
		
		public LineaParteOTMEventArgs(LineaParteOTMColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public LineaParteOTMColumn Column
		{
			get { return column; }
		}
		public Object Value
		{
			get { return value; }
		}
	}
}
