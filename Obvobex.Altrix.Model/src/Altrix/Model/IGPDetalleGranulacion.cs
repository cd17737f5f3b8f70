namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPDetalleGranulacion
	/// </summary>
	public interface IGPDetalleGranulacion
	{

		#region Properties

		/// <summary>
		/// The Original key holds the value as read from the table, letting a changed key still
		/// locate the stored row.
		/// </summary>
		long IdDetalleGranulacion { get; set; }

		long OriginalIdDetalleGranulacion { get; set; }
		
		/// <summary>
		/// Required parent operation key; unlike the batch detail, the article here is nullable.
		/// </summary>
		long IdGranulacion { get; set; }
		
		long? IdSysArticulo { get; set; }
		
		string IdLote { get; set; }
		
		decimal Unidades { get; set; }
		
		long? IdLineaParteOF { get; set; }
		
		long? IdGPArticulo { get; set; }
		
		long? IdSysFormula { get; set; }
		
		int? IdSysSilo { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
