/*
 * Describes a granulation operation with required source, destination and alternative destination
 * silos, article, quantity, start time and IdOF. Its end time, formula and node are optional.
 * Batches and detail rows hang off it; IGPDetalleGranulacion links back by long IdGranulacion.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPOperacionGranulacion
	/// </summary>
	public interface IGPOperacionGranulacion
	{

		#region Properties

		long IdGranulacion { get; set; }

		long OriginalIdGranulacion { get; set; }
		
		long IdSysArticulo { get; set; }
		
		decimal Unidades { get; set; }
		
		int IdSysSiloOrigen { get; set; }
		
		int IdSysSiloDestino { get; set; }
		
		System.DateTime FechaInicio { get; set; }
		
		System.DateTime? FechaFin { get; set; }
		
		bool GranulacionCompleta { get; set; }
		
		long IdOF { get; set; }
		
		long? IdGPArticulo { get; set; }
		
		long? IdSysFormula { get; set; }
		
		int? IdNode { get; set; }
		
		string PackMedicado { get; set; }
		
		/// <summary>
		/// This is a non-nullable int, unlike the optional links here, so it always holds a value.
		/// </summary>
		int IdSysSiloDestinoAlternativo { get; set; }
		
		decimal Porcentaje { get; set; }
		
		int Lotes { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPBatch> GPBatchCollection { get; set; }
		TList<GPDetalleGranulacion> GPDetalleGranulacionCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
