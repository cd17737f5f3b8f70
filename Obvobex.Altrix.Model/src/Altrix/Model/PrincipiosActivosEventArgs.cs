/*
 * Carries the column and value that PrincipiosActivosBase hands to ColumnChanging and
 * ColumnChanged handlers: the old value before a property setter assigns, the new one after.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class PrincipiosActivosEventArgs : EventArgs
	{
		private PrincipiosActivosColumn column;
		private object value;

        /// <summary>
        /// Leaves Value null.
        /// </summary>
        public PrincipiosActivosEventArgs(PrincipiosActivosColumn column)
        {
            this.column = column;
        }
        public PrincipiosActivosEventArgs(PrincipiosActivosColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
		
		public PrincipiosActivosColumn Column
		{
		    get { return this.column; }
		}

        public object Value
        {
		    get { return this.value; }
        }

	}
}
