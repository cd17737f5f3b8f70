#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IGPCamion Interface
	public interface IGPCamion
	{
		#region Properties

				/// <summary>
		/// Get or set the IdSysCamion property.
		/// </summary>
		long IdSysCamion {get; set; }
				/// <summary>
		/// Get or set the original value of the IdSysCamion property.
		/// </summary>
		long OriginalIdSysCamion {get; set; }
				/// <summary>
		/// Get or set the IdCamion property.
		/// </summary>
		string IdCamion {get; set; }
				/// <summary>
		/// Get or set the MatriculaVehiculo property.
		/// </summary>
		string MatriculaVehiculo {get; set; }
				/// <summary>
		/// Get or set the Descripcion property.
		/// </summary>
		string Descripcion {get; set; }
				/// <summary>
		/// Get or set the TipoCamion property.
		/// </summary>
		int TipoCamion {get; set; }
				/// <summary>
		/// Get or set the IdSysConductor property.
		/// </summary>
		long? IdSysConductor {get; set; }
				/// <summary>
		/// Get or set the Desactivado property.
		/// </summary>
		bool Desactivado {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
