#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFamiliaDepartamento Interface
	public interface IFamiliaDepartamento
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFamilia property.
		/// </summary>
		string IdFamilia {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFamilia property.
		/// </summary>
		string OriginalIdFamilia {get; set; }
				/// <summary>
		/// Get or set the IdDepartamento property.
		/// </summary>
		string IdDepartamento {get; set; }
				/// <summary>
		/// Get or set the original value of the IdDepartamento property.
		/// </summary>
		string OriginalIdDepartamento {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
