/*
 * Holds a production order: lot count, percentage, destination silo, and an optional source silo
 * and lot weight. It also has several flags, an IdOF link, optional article, formula, node and
 * order links, and a pack string. Its batches and composition rows are in GPBatchCollection and
 * GPComposicionOPCollection.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPOrdenProduccion
	/// </summary>
	public interface IGPOrdenProduccion
	{

		#region Properties

		long IdOP { get; set; }

		long OriginalIdOP { get; set; }
		
		long? IdSysArticulo { get; set; }
		
		int Lotes { get; set; }
		
		decimal Porcentaje { get; set; }
		
		int IdSysSiloDestino { get; set; }
		
		bool Porcentajes { get; set; }
		
		decimal? PesoLote { get; set; }
		
		bool Ordenar { get; set; }
		
		decimal? TiempoMelaza { get; set; }
		
		bool EnCurso { get; set; }
		
		long IdOF { get; set; }
		
		long? IdGPArticulo { get; set; }
		
		long? IdSysFormula { get; set; }
		
		int? IdNode { get; set; }
		
		long? IdLineaPedido { get; set; }
		
		long? IdSysPedido { get; set; }
		
		int? IdSysSiloOrigen { get; set; }
		
		bool OrdenacionManual { get; set; }
		
		string PackMedicado { get; set; }
		
		/// <summary>
		/// This is a nullable long, while IGPDetalleBatch declares UnidadesProg as decimal, so
		/// fractions are lost when a detail value is stored here.
		/// </summary>
		long? UnidadesProg { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPBatch> GPBatchCollection { get; set; }
		TList<GPComposicionOP> GPComposicionOPCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
