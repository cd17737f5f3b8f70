#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFamSubFamReglasParametros Interface
	public interface IFamSubFamReglasParametros
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFamiliaSubFamiliaReglaParametro property.
		/// </summary>
		int IdFamiliaSubFamiliaReglaParametro {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFamiliaSubFamiliaReglaParametro property.
		/// </summary>
		int OriginalIdFamiliaSubFamiliaReglaParametro {get; set; }
				/// <summary>
		/// Get or set the IdReglaParametro property.
		/// </summary>
		int IdReglaParametro {get; set; }
				/// <summary>
		/// Get or set the IdFamilia property.
		/// </summary>
		string IdFamilia {get; set; }
				/// <summary>
		/// Get or set the IdSubFamilia property.
		/// </summary>
		string IdSubFamilia {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
