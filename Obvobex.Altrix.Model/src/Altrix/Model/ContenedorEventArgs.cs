using System; 

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// The ContenedorEventArgs type encapsulates the arguments passed to events fired by Contenedor entities.
	/// </summary>	
	public class ContenedorEventArgs : EventArgs
	{
		private ContenedorColumn column;
		private object			value;
	
		/// <summary>
		/// With this overload Value stays null, so handlers cannot tell "no value" from a null
		/// value.
		/// </summary>
		public ContenedorEventArgs(ContenedorColumn column)
		{			
			this.column = column;			
		}
	
		public ContenedorEventArgs(ContenedorColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ContenedorColumn Column
		{
			get
			{
				return column;
			}
		}

		public object Value
		{
			get
			{
				return value;
			}
		}
	}
	
}
