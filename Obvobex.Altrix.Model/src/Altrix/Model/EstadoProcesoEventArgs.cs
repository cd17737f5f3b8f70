using System;
namespace Obvobex.Altrix.Model
{
	#region EstadoProcesoEvents

	/// <summary>
	/// Provides data for all methods handling events/delegates raised by the EstadoProceso class.
	/// </summary>
	public class EstadoProcesoEventArgs : System.EventArgs
	{
		private EstadoProcesoColumn column;
		private object value;
		/// <summary>
		/// Value stays null here, as with the single-argument OnColumnChanging and OnColumnChanged.
		/// </summary>
		public EstadoProcesoEventArgs(EstadoProcesoColumn column)
		{
			this.column = column;
		}
		public EstadoProcesoEventArgs(EstadoProcesoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		public EstadoProcesoColumn Column
		{
		  get
		  {
				return column;
		  }
		}
		public object Value{
		  get
		  {
				return value;
		  }
		}
	}
	
	#endregion

}
