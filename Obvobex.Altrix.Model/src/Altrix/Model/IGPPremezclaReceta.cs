namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPPremezclaReceta
	/// </summary>
	public interface IGPPremezclaReceta
	{

		#region Properties

		/// <summary>
		/// OriginalIdPremezclaReceta keeps the loaded key so an edited key still finds the stored
		/// row.
		/// </summary>
		long IdPremezclaReceta { get; set; }

		long OriginalIdPremezclaReceta { get; set; }
		
		/// <summary>
		/// Required prescription and article; Inclusion is a required decimal amount for that
		/// article.
		/// </summary>
		int IdReceta { get; set; }
		
		long IdSysArticulo { get; set; }
		
		decimal Inclusion { get; set; }
		
		long? IdGPArticulo { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
