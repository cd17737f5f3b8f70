/*
 * Carries a LineaOF column, and optionally an object value, as event data; both are set only
 * through the constructors and exposed read-only.
 */
using System;

namespace Obvobex.Altrix.Model
{
    public class LineaOFEventArgs : EventArgs
    {
        #region Fields

        LineaOFColumn column;

        Object value;
        #endregion

		#region Constructors
		/// <summary>
		/// Value stays null when this constructor is used.
		/// </summary>
		public LineaOFEventArgs(LineaOFColumn column)
        {
			this.column = column;
        }

        public LineaOFEventArgs(LineaOFColumn column, object value)
        {
            this.column = column;

            this.value = value;
        }
        #endregion

		#region Props
		public LineaOFColumn Column
        {
            get { return column; }
        }

		public Object Value
        {
            get { return value; }
        }
		#endregion
	}
}
