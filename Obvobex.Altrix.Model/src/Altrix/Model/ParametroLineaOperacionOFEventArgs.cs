/*
 * Event data naming the ParametroLineaOperacionOF column an event concerns, with an optional
 * value. Both are set only through a constructor and exposed read-only, and the one-argument
 * constructor leaves Value null.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for entityEventArgs.
	/// </summary>
	public class ParametroLineaOperacionOFEventArgs : System.EventArgs
	{
		private ParametroLineaOperacionOFColumn column;
		private object	value;
		
		public ParametroLineaOperacionOFEventArgs (ParametroLineaOperacionOFColumn column)
		{
			this.column = column;
		}

		public ParametroLineaOperacionOFEventArgs (ParametroLineaOperacionOFColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ParametroLineaOperacionOFColumn Column { get { return this.column;} }
		public object Value  { get { return value; } }
	}
}
