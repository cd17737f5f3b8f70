using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PrioridadNodoChildEntityTypes entity.
	/// </summary>
	public enum PrioridadNodoChildEntityTypes
	{
		/// <summary>
		/// Type of Articulos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Type of OrganizacionActivo entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
	} // End of PrioridadNodoChildEntityTypes
} // End of namespace
