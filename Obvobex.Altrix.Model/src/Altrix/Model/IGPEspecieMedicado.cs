namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPEspecieMedicado
	/// </summary>
	public interface IGPEspecieMedicado
	{

		#region Properties

		/// <summary>
		/// Composite key of species and article; each part has its own Original value so either can
		/// change and the row is still found.
		/// </summary>
		int IdEspecie { get; set; }

		int OriginalIdEspecie { get; set; }
		
		long IdSysArticulo { get; set; }

		long OriginalIdSysArticulo { get; set; }
		
		long? IdGPArticulo { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
