#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFamiliaNC Interface
	public interface IFamiliaNC
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFamiliaNC property.
		/// </summary>
		string IdFamiliaNC {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFamiliaNC property.
		/// </summary>
		string OriginalIdFamiliaNC {get; set; }
				/// <summary>
		/// Get or set the Familia property.
		/// </summary>
		string Familia {get; set; }
				/// <summary>
		/// Get or set the Observaciones property.
		/// </summary>
		string Observaciones {get; set; }
				/// <summary>
		/// Get or set the IdTipoAfectacion property.
		/// </summary>
		int? IdTipoAfectacion {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Non-conformities classified under this family; both lists key on IdFamiliaNC, so
		/// renaming that key affects every row listed here.
		/// </summary>
		TList<NoConformidad> NoConformidadCollection {get; set;}
		/// <summary>
		/// Subfamilies belong to exactly one family through IdFamiliaNC.
		/// </summary>
		TList<SubfamiliasNC> SubfamiliasNCCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
