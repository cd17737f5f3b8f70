/*
 * Carries the ObjetivosCliente column an event concerns, with an optional value; both are set only
 * by the constructors and are read-only afterwards.
 */
namespace Obvobex.Altrix.Model
{	
	public class ObjetivosClienteEventArgs:System.EventArgs
	{	
		#region Private Declarations
		private ObjetivosClienteColumn column;
		private object value;
		#endregion

		#region Constructors
		/// <summary>
		/// With this overload, Value stays null.
		/// </summary>
		public ObjetivosClienteEventArgs(ObjetivosClienteColumn column)
		{
			this.column = column;
		}

		public ObjetivosClienteEventArgs(ObjetivosClienteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion

		#region Getters/Setters
		public ObjetivosClienteColumn Column {
			get { return this.column; }
		}
		
		public object Value {
			get { return this.value; }
		}
		#endregion
	}
}
