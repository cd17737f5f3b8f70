using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad ArchivoNodoActivo
	/// </summary>
	public interface IArchivoNodoActivo
	{
		#region Variables

		Int64 IdArchivo {get; set;}
		/// <summary>
		/// This is a link row keyed by both ids. Each id keeps its Original value to locate the
		/// stored row after an edit.
		/// </summary>
		Int64 OriginalIdArchivo {get; set;}
		Int32 IdNode {get; set;}
		Int32 OriginalIdNode {get; set;}

		#endregion

		object Clone();
	}
}
