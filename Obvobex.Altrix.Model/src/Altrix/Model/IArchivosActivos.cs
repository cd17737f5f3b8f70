using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad ArchivosActivos
	/// </summary>
	public interface IArchivosActivos
	{
		#region Variables

		Int32 IdActivo {get; set;}
		/// <summary>
		/// This is a link row keyed by both ids. Each id keeps its Original value to locate the
		/// stored row after an edit.
		/// </summary>
		Int32 OriginalIdActivo {get; set;}
		Int64 IdArchivo {get; set;}
		Int64 OriginalIdArchivo {get; set;}

		#endregion

		object Clone();
	}
}
