/*
 * Event data that pairs an SGAOrdenReetiquetadoColumn with an optional value; both are set only
 * through the constructors and exposed read-only.
 */
using System;

using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
    public class SGAOrdenReetiquetadoEventArgs : EventArgs 
    {
        private SGAOrdenReetiquetadoColumn column;
		private object value;

        /// <summary>
        /// Value stays null when this overload is used.
        /// </summary>
        public SGAOrdenReetiquetadoEventArgs(SGAOrdenReetiquetadoColumn column)
        {
            this.column = column;
        }

        public SGAOrdenReetiquetadoEventArgs(SGAOrdenReetiquetadoColumn column, object value)
        {
            this.column = column;
			this.value = value;
        }

        public SGAOrdenReetiquetadoColumn Column
        {
            get { return this.column; }
        }

		public Object Value
		{
			get { return this.value; }
		}
    }
}
