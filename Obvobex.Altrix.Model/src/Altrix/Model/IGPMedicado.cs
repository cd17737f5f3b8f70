/*
 * Adds registration, laboratory, text, withdrawal and presentation fields to an article, keyed by
 * a long IdSysArticulo. GPEspecieMedicadoCollection and the _From_GPEspecieMedicado list link it
 * to species, mirroring the lists in IGPEspecie.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPMedicado
	/// </summary>
	public interface IGPMedicado
	{

		#region Properties

		long IdSysArticulo { get; set; }

		long OriginalIdSysArticulo { get; set; }
		
		string NumRegistro { get; set; }
		
		string Laboratorio { get; set; }
		
		string Indicaciones { get; set; }
		
		string Contraindicaciones { get; set; }
		
		/// <summary>
		/// This is a plain int, while IGPReceta.Retirada is nullable, so a value copied from there
		/// has to handle null.
		/// </summary>
		int Retirada { get; set; }
		
		string Presentacion { get; set; }
		
		long? IdGPArticulo { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPComposicionMedicado> GPComposicionMedicadoCollection { get; set; }
		TList<GPEspecieMedicado> GPEspecieMedicadoCollection { get; set; }
		TList<GPEspecie> IdEspecieGPEspecieCollection_From_GPEspecieMedicado { get; set; }

		#endregion

	} // end interface
} // end namespace
