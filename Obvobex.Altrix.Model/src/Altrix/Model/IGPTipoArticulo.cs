namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPTipoArticulo
	/// </summary>
	public interface IGPTipoArticulo
	{

		#region Properties

		/// <summary>
		/// OriginalIdTipoArticulo keeps the loaded key so an edited key still finds the stored row.
		/// </summary>
		int IdTipoArticulo { get; set; }

		int OriginalIdTipoArticulo { get; set; }
		
		string Nombre { get; set; }
		
		string Abreviatura { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPArticulo> GPArticuloCollection { get; set; }
		TList<OperacionTipoArticulo> OperacionTipoArticuloCollection { get; set; }
		/// <summary>
		/// Operations reached through the OperacionTipoArticulo link table, next to the link rows.
		/// </summary>
		TList<Operacion> IdOperacionOperacionCollection_From_OperacionTipoArticulo { get; set; }

		#endregion

	} // end interface
} // end namespace
