namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPEspecie
	/// </summary>
	public interface IGPEspecie
	{

		#region Properties

		/// <summary>
		/// OriginalIdEspecie keeps the key as loaded so an edited key still finds the stored row.
		/// </summary>
		int IdEspecie { get; set; }

		int OriginalIdEspecie { get; set; }
		
		string Nombre { get; set; }
		
		bool Desactivado { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		/// <summary>
		/// Medicated articles reached through the GPEspecieMedicado link table, alongside the link
		/// rows themselves below.
		/// </summary>
		TList<GPMedicado> IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado { get; set; }
		TList<GPReceta> GPRecetaCollection { get; set; }
		TList<GPEspecieMedicado> GPEspecieMedicadoCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
