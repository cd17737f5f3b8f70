using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PropiedadRecetaChildEntityTypes entity.
	/// </summary>
	public enum PropiedadRecetaChildEntityTypes
	{
		/// <summary>
		/// Type of AxType entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.AxType))]
		AxType,

		/// <summary>
		/// Type of TList&lt;ParametroReceta&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroReceta>))]
		ParametroRecetaCollection,
	} // End of PropiedadRecetaChildEntityTypes
} // End of namespace
