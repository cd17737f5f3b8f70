#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFormatoTextoParametro Interface
	public interface IFormatoTextoParametro
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFormatoTexto property.
		/// </summary>
		int IdFormatoTexto {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFormatoTexto property.
		/// </summary>
		int OriginalIdFormatoTexto {get; set; }
				/// <summary>
		/// Get or set the IdParametroCC property.
		/// </summary>
		string IdParametroCC {get; set; }
				/// <summary>
		/// Get or set the original value of the IdParametroCC property.
		/// </summary>
		string OriginalIdParametroCC {get; set; }
				/// <summary>
		/// Get or set the FormatoTexto property.
		/// </summary>
		string FormatoTexto {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
