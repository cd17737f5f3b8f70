/*
 * Describes an incident template keyed by an int and bound to a table id and a document id,
 * carrying type, severity, responsible cargo and subject fields, with one child list of template
 * lines.
 */
namespace Obvobex.Altrix.Model
{
	#region IPlantillaIncidencia
	public interface IPlantillaIncidencia
	{
		int IdPlantillaIncidencia { get; set; }

		int OriginalIdPlantillaIncidencia { get; set; }

		string Nombre { get; set; }

		int IdTabla { get; set; }

		string IdDocumento { get; set; }

		string Observaciones { get; set; }

		string IdTipoNoConformidad { get; set; }

		int? IdTipoIncidencia { get; set; }

		int? IdTipoGravedad { get; set; }

		string IdCargoRespIncidencia { get; set; }

		string Asunto { get; set; }

		/// <summary>
		/// Both lists are single strings, not collections.
		/// </summary>
		string ListaDepartamentos { get; set; }

		string ListaNotificar { get; set; }

		int IdTipoPlantillaIncidencia { get; set; }

		int? IdSysCentroProductivo { get; set; }

		object Clone();
		
		#region Child Data
		TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection { get; set; }

		#endregion
		
	}
	#endregion
}
