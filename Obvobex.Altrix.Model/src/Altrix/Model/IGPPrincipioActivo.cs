namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPPrincipioActivo
	/// </summary>
	public interface IGPPrincipioActivo
	{

		#region Properties

		/// <summary>
		/// OriginalIdPrincipioActivo keeps the loaded key so an edited key still finds the stored
		/// row.
		/// </summary>
		int IdPrincipioActivo { get; set; }

		int OriginalIdPrincipioActivo { get; set; }
		
		string Nombre { get; set; }
		
		bool Desactivado { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		/// <summary>
		/// Composition rows that use this active substance.
		/// </summary>
		TList<GPComposicionMedicado> GPComposicionMedicadoCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
