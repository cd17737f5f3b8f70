/*
 * Carries a JornadaColumn and an optional value to event handlers; both are set only through the
 * constructors and read back through read-only properties.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class JornadaEventArgs : EventArgs
	{
		private JornadaColumn column;
		private object value;

        /// <summary>
        /// With this overload Value stays null.
        /// </summary>
        public JornadaEventArgs(JornadaColumn column)
        {
            this.column = column;
        }
        public JornadaEventArgs(JornadaColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
		
		public JornadaColumn Column
		{
		    get { return this.column; }
		}

        public object Value
        {
		    get { return this.value; }
        }

	}
}
