/*
 * Carries which ParametroSCRAP column a change event concerns and, optionally, a value; the
 * single-argument constructor leaves Value null. Both fields are set only at construction.
 */
using System;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Event argument used by ParametroSCRAP business objects.
	/// </summary>
	public class ParametroSCRAPEventArgs : System.EventArgs
	{
		private ParametroSCRAPColumn column;
		private object value;

		public ParametroSCRAPEventArgs(ParametroSCRAPColumn column)
		{
			this.column = column;
		}
		
		public ParametroSCRAPEventArgs(ParametroSCRAPColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		

		public ParametroSCRAPColumn Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.value; }
		}
	}
}
