/*
 * Describes a silo: an int key plus a separate int IdSilo, a name, an optional dosing unit and
 * article, and priority. It holds fine-tuning and variator settings, access and destination flags,
 * a medicated admission level, a type, and fill and empty locks. Fifteen lists tie it to
 * weighings, batches, production, bagging and granulation rows and SilosAlternativos.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPSilo
	/// </summary>
	public interface IGPSilo
	{

		#region Properties

		int IdSysSilo { get; set; }

		int OriginalIdSysSilo { get; set; }
		
		string Silo { get; set; }
		
		int? IdDosificador { get; set; }
		
		long? IdSysArticulo { get; set; }
		
		int Prioridad { get; set; }
		
		bool PuedeAfinar { get; set; }
		
		bool DebeAfinar { get; set; }
		
		bool ControlVariador { get; set; }
		
		int? VarFino { get; set; }
		
		int? VarGrueso { get; set; }
		
		int? VarSA { get; set; }
		
		bool MonoProducto { get; set; }
		
		bool AccesiblePiquera { get; set; }
		
		bool AccesibleCargaGranel { get; set; }
		
		bool AccesibleEnsaque { get; set; }
		
		/// <summary>
		/// IdSilo is a second int identifier besides the key IdSysSilo, and the interface does not
		/// relate the two.
		/// </summary>
		int IdSilo { get; set; }
		
		bool DedicadoHarinas { get; set; }
		
		bool AccesibleGranulacion { get; set; }
		
		int AdmisionMedicado { get; set; }
		
		long? IdSysFormulaArticulo { get; set; }
		
		bool EsInterno { get; set; }
		
		bool EsVisible { get; set; }
		
		/// <summary>
		/// SiloMicro and BloqueadoPDA are nullable bools, so each has three states: true, false and
		/// unset.
		/// </summary>
		bool? SiloMicro { get; set; }
		
		bool? BloqueadoPDA { get; set; }
		
		bool DestinoEnsaque { get; set; }
		
		int IdTipoSilo { get; set; }
		
		/// <summary>
		/// BloquearVaciado and BloquearLlenado are independent, so both can be set at once.
		/// </summary>
		bool BloquearVaciado { get; set; }
		
		bool BloquearLlenado { get; set; }
		
		bool DestinoGranulacion { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPPesadaEntrada> GPPesadaEntradaCollection { get; set; }
		/// <summary>
		/// The lists ending GetByIdSysSiloDestino and GetByIdSysSiloOrigen come in pairs, one list
		/// per column. They serve row types that carry both IdSysSiloDestino and IdSysSiloOrigen,
		/// as IGPOperacionGranulacion, IGPOrdenProduccion and IGPOperacionEnsaque do.
		/// </summary>
		TList<GPOperacionGranulacion> GPOperacionGranulacionCollectionGetByIdSysSiloDestino { get; set; }
		TList<GPBatch> GPBatchCollection { get; set; }
		TList<GPOrdenProduccion> GPOrdenProduccionCollectionGetByIdSysSiloDestino { get; set; }
		TList<GPOrdenProduccion> GPOrdenProduccionCollectionGetByIdSysSiloOrigen { get; set; }
		TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection { get; set; }
		TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysSiloDestino { get; set; }
		TList<GPDetallePesadaSalida> GPDetallePesadaSalidaCollection { get; set; }
		TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen { get; set; }
		TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection { get; set; }
		TList<GPDetalleGranulacion> GPDetalleGranulacionCollection { get; set; }
		TList<SilosAlternativos> SilosAlternativosCollection { get; set; }
		TList<GPOperacionGranulacion> GPOperacionGranulacionCollectionGetByIdSysSiloOrigen { get; set; }
		TList<GPPesadaSalida> GPPesadaSalidaCollection { get; set; }
		TList<GPDetalleBatch> GPDetalleBatchCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
