using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PropiedadLoteChildEntityTypes entity.
	/// </summary>
	public enum PropiedadLoteChildEntityTypes
	{
		/// <summary>
		/// Type of AxType entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.AxType))]
		AxType,

		/// <summary>
		/// Type of TList&lt;ParametroLote&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLote>))]
		ParametroLoteCollection,
	} // End of PropiedadLoteChildEntityTypes
} // End of namespace
