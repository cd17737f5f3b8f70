using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PropiedadTablaChildEntityTypes entity.
	/// </summary>
	public enum PropiedadTablaChildEntityTypes
	{
		/// <summary>
		/// Type of AxType entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.AxType))]
		AxType,

		/// <summary>
		/// Type of Tabla entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,

		/// <summary>
		/// Type of TList&lt;ParametroTabla&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroTabla>))]
		ParametroTablaCollection,
	} // End of PropiedadTablaChildEntityTypes
} // End of namespace
