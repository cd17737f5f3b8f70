using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PropiedadChildEntityTypes entity.
	/// </summary>
	public enum PropiedadChildEntityTypes
	{
		/// <summary>
		/// Type of AxType entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.AxType))]
		AxType,
	} // End of PropiedadChildEntityTypes
} // End of namespace
