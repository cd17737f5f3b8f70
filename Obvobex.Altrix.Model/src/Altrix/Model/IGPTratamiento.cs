namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPTratamiento
	/// </summary>
	public interface IGPTratamiento
	{

		#region Properties

		/// <summary>
		/// OriginalIdTratamiento keeps the loaded key so an edited key still finds the stored row.
		/// </summary>
		int IdTratamiento { get; set; }

		int OriginalIdTratamiento { get; set; }
		
		string Tratamiento { get; set; }
		
		bool Desactivado { get; set; }
		
		/// <summary>
		/// Stored as an int class code, independent of the Desactivado flag.
		/// </summary>
		int ClaseTratamientoDosificador { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPDosificador> GPDosificadorCollection { get; set; }
		TList<GPArticulo> GPArticuloCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
