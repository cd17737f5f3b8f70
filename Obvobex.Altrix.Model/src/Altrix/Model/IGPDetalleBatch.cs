/*
 * Declares one batch detail row: a long key with its Original copy, an int batch link, a position,
 * an article and lot, quantities, nullable tuning values, a timestamp and a manual flag. Clone
 * returns object, so callers cast the copy back to the concrete type.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPDetalleBatch
	/// </summary>
	public interface IGPDetalleBatch
	{

		#region Properties

		long IdDetalleBatch { get; set; }

		long OriginalIdDetalleBatch { get; set; }
		
		int IdBatch { get; set; }
		
		/// <summary>
		/// This is a nullable int, while IGPDosificador declares IdDosificador as a plain int, so a
		/// detail row may have no dosing unit.
		/// </summary>
		int? IdDosificador { get; set; }
		
		int Orden { get; set; }
		
		long IdSysArticulo { get; set; }
		
		string IdLote { get; set; }
		
		decimal Unidades { get; set; }
		
		decimal UnidadesProg { get; set; }
		
		decimal? ColaInicial { get; set; }
		
		decimal? ColaFinal { get; set; }
		
		decimal? Tolerancia { get; set; }
		
		decimal? Margen { get; set; }
		
		decimal? Afinado { get; set; }
		
		int? IdSysSilo { get; set; }
		
		System.DateTime Fecha { get; set; }
		
		bool Manual { get; set; }
		
		long? IdGPArticulo { get; set; }
		
		long? IdSysFormula { get; set; }
		
		int? NumeroEstacion { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
