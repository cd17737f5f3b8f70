#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IGPComposicionOP Interface
	public interface IGPComposicionOP
	{
		#region Properties

				/// <summary>
		/// Get or set the IdLineaOP property.
		/// </summary>
		long IdLineaOP {get; set; }
				/// <summary>
		/// Get or set the original value of the IdLineaOP property.
		/// </summary>
		long OriginalIdLineaOP {get; set; }
				/// <summary>
		/// Get or set the IdOP property.
		/// </summary>
		long IdOP {get; set; }
				/// <summary>
		/// Get or set the IdSysArticulo property.
		/// </summary>
		long IdSysArticulo {get; set; }
				/// <summary>
		/// Get or set the Unidades property.
		/// </summary>
		decimal Unidades {get; set; }
				/// <summary>
		/// Get or set the IdDosificador property.
		/// </summary>
		int? IdDosificador {get; set; }
				/// <summary>
		/// Get or set the Orden property.
		/// </summary>
		int Orden {get; set; }
				/// <summary>
		/// Get or set the ColaDosificacion property.
		/// </summary>
		decimal? ColaDosificacion {get; set; }
				/// <summary>
		/// Get or set the Tolerancia property.
		/// </summary>
		decimal? Tolerancia {get; set; }
				/// <summary>
		/// Get or set the Margen property.
		/// </summary>
		decimal? Margen {get; set; }
				/// <summary>
		/// Get or set the Afinado property.
		/// </summary>
		decimal? Afinado {get; set; }
				/// <summary>
		/// Get or set the IdLineaOF property.
		/// </summary>
		long IdLineaOF {get; set; }
				/// <summary>
		/// Get or set the IdGPArticulo property.
		/// </summary>
		long? IdGPArticulo {get; set; }
				/// <summary>
		/// Get or set the IdSysFormulaArticulo property.
		/// </summary>
		long? IdSysFormulaArticulo {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
