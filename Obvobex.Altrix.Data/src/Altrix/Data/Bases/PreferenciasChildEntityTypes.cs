using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PreferenciasChildEntityTypes entity.
	/// </summary>
	public enum PreferenciasChildEntityTypes
	{
		/// <summary>
		/// Type of Usuarios entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,
	} // End of PreferenciasChildEntityTypes
} // End of namespace
