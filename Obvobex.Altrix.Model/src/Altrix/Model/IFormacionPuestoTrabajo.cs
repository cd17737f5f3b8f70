#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFormacionPuestoTrabajo Interface
	public interface IFormacionPuestoTrabajo
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFormacionPuestoTrabajo property.
		/// </summary>
		long IdFormacionPuestoTrabajo {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFormacionPuestoTrabajo property.
		/// </summary>
		long OriginalIdFormacionPuestoTrabajo {get; set; }
				/// <summary>
		/// Get or set the IdAccionFormativa property.
		/// </summary>
		int IdAccionFormativa {get; set; }
				/// <summary>
		/// Get or set the IdPuestoTrabajo property.
		/// </summary>
		string IdPuestoTrabajo {get; set; }
				/// <summary>
		/// Get or set the UnidadPeriodicidadFormacionPuestoTrabajo property.
		/// </summary>
		long UnidadPeriodicidadFormacionPuestoTrabajo {get; set; }
				/// <summary>
		/// Get or set the IdUnidadPeriodicidadFormacionPuestoTrabajo property.
		/// </summary>
		string IdUnidadPeriodicidadFormacionPuestoTrabajo {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
