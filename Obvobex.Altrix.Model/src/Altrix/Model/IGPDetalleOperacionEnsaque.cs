namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPDetalleOperacionEnsaque
	/// </summary>
	public interface IGPDetalleOperacionEnsaque
	{

		#region Properties

		/// <summary>
		/// OriginalIdDetalleEnsaque keeps the loaded key value so an edited key can still address
		/// the stored row.
		/// </summary>
		long IdDetalleEnsaque { get; set; }

		long OriginalIdDetalleEnsaque { get; set; }
		
		long IdEnsaque { get; set; }
		
		long? IdSysArticulo { get; set; }
		
		string IdLote { get; set; }
		
		decimal Unidades { get; set; }
		
		long? IdGPArticulo { get; set; }
		
		/// <summary>
		/// A plain int with no nullable form, so every detail line must carry a detail type.
		/// </summary>
		int TipoDetalleEnsaque { get; set; }
		
		long? IdSysFormula { get; set; }
		
		int? IdSysSilo { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
