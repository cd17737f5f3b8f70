/*
 * Declares the Archivo contract: an Int64 key with its Original copy, a name, content as a byte
 * array alongside URL and MIME strings, a nullable creation date, a user id, a Bloqueado flag and
 * four lists of related entities.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad Archivo
	/// </summary>
	public interface IArchivo
	{
		#region Variables

		Int64 IdArchivo {get; set;}
		Int64 OriginalIdArchivo {get; set;}
		String Nombre {get; set;}
		Byte[] Datos {get; set;}
		String URL {get; set;}
		String MIME {get; set;}
		DateTime? FechaCreacion {get; set;}
		String IdUsuario {get; set;}	
		Boolean Bloqueado {get; set;}	

		#endregion

		object Clone();

		#region Entidades Relacionadas
		TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_ArchivoNodoActivo{ get; set; }
		TList<Activo> IdActivoActivoCollection_From_ArchivosActivos{ get; set; }
		TList<ArchivoNodoActivo> ArchivoNodoActivoCollection{ get; set; }
		TList<ArchivosActivos> ArchivosActivosCollection{ get; set; }
		#endregion
	}
}
