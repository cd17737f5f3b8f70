using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Especifica un objeto para inicializar los eventos que suceden cuando cambia un DocumentoOffice
	/// </summary>
	public class DocumentoOfficeEventArgs: EventArgs
	{
		private DocumentoOfficeColumn column;
		private object value;

		/// <summary>
		/// Especifica un objeto para inicializar los eventos que suceden cuando cambia un DocumentoOffice
		/// </summary>
		/// <param name="column">Columna del DocumentoOffice</param>
		public DocumentoOfficeEventArgs(DocumentoOfficeColumn column)
		{
			// Value stays null here, so handlers cannot tell "no value given" from an explicit
			// null passed to the other constructor.
			this.column = column;
		}
		/// <summary>
		/// Inicializa la clase con la columna que ha sido modificada y con el valor
		/// </summary>
		/// <param name="column">Columna del DocumentoOffice</param>
		/// <param name="value">Valor de la propiedad la cual se esta cambiando</param>
		public DocumentoOfficeEventArgs(DocumentoOfficeColumn column, object value)
		{
			this.column = column;
			// Value is stored as given with no type check; handlers must cast it according to
			// Column.
			this.value = value;
		}

		/// <summary>
		/// Obtiene la columna del DocumentoOffice que esta preparando
		/// </summary>
		public DocumentoOfficeColumn Column
		{
			get{ return column;}
		}

		/// <summary>
		/// Obtiene el valor que pasara a ser la propiedad del DocumentoOffice
		/// </summary>
		public object Value
		{
			get{ return value; }
		}
	}
}
