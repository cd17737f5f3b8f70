using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.XPath;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model {
	///	<summary>
	/// Encapsula la lógica relativa al evento.
	///	</summary>
	public class TareaEventArgs : System.EventArgs {
		/// <summary>
		/// The column that changed; Value stays null when the one-argument constructor is used.
		/// </summary>
		private TareaColumn column;
		private object value;

		///	<summary>
		///	Inicializa una nueva instancia de la clase <see cref="TareaEventArgs"/>.
		///	</summary>
		public TareaEventArgs(TareaColumn column) {
			// No value is given here, so Value reads as null for handlers of this event.
			this.column = column;
		}

		///	<summary>
		///	Inicializa una nueva instancia de la clase <see cref="TareaEventArgs"/>.
		///	</summary>
		public TareaEventArgs(TareaColumn column, object value) {
			this.column = column;
			this.value = value;
		}

#region Properties
		///	<summary>
		/// Obtiene un valor indicando la columna afectada.
		///	</summary>
		public TareaColumn Column {
			get { return this.column; }
		}

		///	<summary>
		/// Obtiene un valor indicando el valor modificado.
		///	</summary>
		public object Value {
			get { return this.value; }
		}
		#endregion
	} // end class
} // end namespace
