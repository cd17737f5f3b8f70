/*
 * Carries an OTMColumn and an optional value as read-only event data; Value stays null when the
 * one-argument constructor is used.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class OTMEventArgs : EventArgs
	{
		#region Attributes
		
		private OTMColumn column;
		private object value;
		
		#endregion
		
		public OTMEventArgs(OTMColumn column)
		{
			this.column = column;
		}

		public OTMEventArgs(OTMColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		public OTMColumn Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.value; }
		}

    }
}
