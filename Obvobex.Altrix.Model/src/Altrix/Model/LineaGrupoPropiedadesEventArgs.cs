using System;

namespace Obvobex.Altrix.Model {
	/// <summary>
	///		Provides data for the Validating and Validated events of a masterTable.
	/// </summary>
	public class LineaGrupoPropiedadesEventArgs : EventArgs {

		private LineaGrupoPropiedadesColumn column;
		private object value;

		/// <summary>
		/// Value stays null with this overload, so handlers cannot tell "no value given" from an
		/// explicit null value.
		/// </summary>
		public LineaGrupoPropiedadesEventArgs(LineaGrupoPropiedadesColumn column){
			this.column = column;
		}
		public LineaGrupoPropiedadesEventArgs(LineaGrupoPropiedadesColumn column, object value){
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column names which field of the line the event concerns.
		/// </summary>
		public LineaGrupoPropiedadesColumn Column{
			get { return column; }
		}
		public object Value{
			get { return value; }
		}

	} // End of LineaGrupoPropiedadesEventArgs

} // End of namespace Obvobex.Altrix.Model
