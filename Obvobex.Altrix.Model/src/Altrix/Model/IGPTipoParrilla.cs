namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPTipoParrilla
	/// </summary>
	public interface IGPTipoParrilla
	{

		#region Properties

		/// <summary>
		/// OriginalIdTipoParrilla keeps the loaded key so an edited key still finds the stored row.
		/// </summary>
		int IdTipoParrilla { get; set; }

		int OriginalIdTipoParrilla { get; set; }
		
		string Descripcion { get; set; }
		
		/// <summary>
		/// Required decimal diameter for this type.
		/// </summary>
		decimal Diametro { get; set; }
		
		bool Desactivado { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
