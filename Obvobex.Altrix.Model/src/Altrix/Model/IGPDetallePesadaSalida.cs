namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPDetallePesadaSalida
	/// </summary>
	public interface IGPDetallePesadaSalida
	{

		#region Properties

		/// <summary>
		/// OriginalIdSysDetallePesada keeps the loaded key so a changed key still maps to the
		/// stored row.
		/// </summary>
		long IdSysDetallePesada { get; set; }

		long OriginalIdSysDetallePesada { get; set; }
		
		/// <summary>
		/// Required link to the owning weighing; the article is required too, while silo and
		/// formula may be absent.
		/// </summary>
		long IdSysPesada { get; set; }
		
		long IdSysArticulo { get; set; }
		
		string IdLote { get; set; }
		
		decimal Unidades { get; set; }
		
		long? IdGPArticulo { get; set; }
		
		int? IdSysSilo { get; set; }
		
		long? IdSysFormula { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
