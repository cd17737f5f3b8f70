/*
 * Carries which Formularios column an event concerns and, optionally, a value for it. The
 * one-argument constructor leaves Value null, and both are read-only.
 */
#region

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public class FormulariosEventArgs : EventArgs
	{
		#region Member Variables

		private FormulariosColumn column;
		private object value;

		#endregion
		#region Constructors

		public FormulariosEventArgs(FormulariosColumn column)
		{
			this.column = column;
		}

		public FormulariosEventArgs(FormulariosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion

		#region Properties

		public FormulariosColumn Column
		{
			get {return this.column;}
		}

		public object Value
		{
			get {return this.value;}
		}

		#endregion
	}
}
