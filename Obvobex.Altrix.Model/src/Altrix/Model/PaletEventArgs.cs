using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Clase para parámetros del módulo de EventHandlers de eventos para registro de un cambio en una columna de una fila de un Entity
	/// </summary>
	public class PaletEventArgs : EventArgs
	{
		/// <summary>
		/// Column and value are fixed at construction; the properties expose no setters.
		/// </summary>
		private	 PaletColumn			column;
		private object		value;
		
		/// <summary>
		/// Used when only the changed column matters; Value is then left null.
		/// </summary>
		public PaletEventArgs(PaletColumn column) : base()
		{
			this.column	= column;
		}
		
		public PaletEventArgs(PaletColumn column, object value) : base()
		{
			this.column	= column;
			this.value	= value;
		}
		/// <summary>
		/// Clase para provisionar de los datos de columna actualizada en el registro
		/// </summary>
		public PaletColumn Column
		{
			get	{ return column; }
		}
		/// <summary>
		/// Clase para proporcionar el valor de la nueva columna actualizada en el registro
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
