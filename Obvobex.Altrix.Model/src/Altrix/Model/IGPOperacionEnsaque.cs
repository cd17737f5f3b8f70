/*
 * Records a bagging operation: source and destination silos, the article and formula processed,
 * plus an optional article and formula to bag, the quantity, label count and bag weight. It also
 * holds start and optional end times, shelf life, and optional node, order and pack links. Detail
 * rows sit in GPDetalleOperacionEnsaqueCollection and point back by long IdEnsaque.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPOperacionEnsaque
	/// </summary>
	public interface IGPOperacionEnsaque
	{

		#region Properties

		long IdEnsaque { get; set; }

		long OriginalIdEnsaque { get; set; }
		
		long IdSysArticulo { get; set; }
		
		decimal Unidades { get; set; }
		
		int NumEtiquetas { get; set; }
		
		int IdSysSiloOrigen { get; set; }
		
		System.DateTime FechaInicio { get; set; }
		
		System.DateTime? FechaFin { get; set; }
		
		bool EnsaqueCompleto { get; set; }
		
		/// <summary>
		/// The shelf life count and its unit code are kept apart, in Caducidad and
		/// IdUnidadCaducidad.
		/// </summary>
		int Caducidad { get; set; }
		
		string IdUnidadCaducidad { get; set; }
		
		int Retirada { get; set; }
		
		decimal PesoSaco { get; set; }
		
		long? IdSysArticuloAEnsacar { get; set; }
		
		long IdOF { get; set; }
		
		long? IdGPArticulo { get; set; }
		
		long? IdGPArticuloAEnsacar { get; set; }
		
		int IdSysSiloDestino { get; set; }
		
		/// <summary>
		/// IdSysFormula is required, but IdSysFormulaAEnsacar is nullable.
		/// </summary>
		long IdSysFormula { get; set; }
		
		long? IdSysFormulaAEnsacar { get; set; }
		
		int? IdNode { get; set; }
		
		string PackMedicado { get; set; }
		
		long? IdSysArticuloSacos { get; set; }
		
		long? IdSysPedido { get; set; }
		
		long? IdLineaPedido { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
