#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IGPComposicionMedicado Interface
	public interface IGPComposicionMedicado
	{
		#region Properties

				/// <summary>
		/// Get or set the IdLineaMedicado property.
		/// </summary>
		long IdLineaMedicado {get; set; }
				/// <summary>
		/// Get or set the original value of the IdLineaMedicado property.
		/// </summary>
		long OriginalIdLineaMedicado {get; set; }
				/// <summary>
		/// Get or set the IdSysArticulo property.
		/// </summary>
		long IdSysArticulo {get; set; }
				/// <summary>
		/// Get or set the IdPrincipioActivo property.
		/// </summary>
		int IdPrincipioActivo {get; set; }
				/// <summary>
		/// Get or set the ConcentracionEnMedicado property.
		/// </summary>
		decimal ConcentracionEnMedicado {get; set; }
				/// <summary>
		/// Get or set the IdGPArticulo property.
		/// </summary>
		long? IdGPArticulo {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
