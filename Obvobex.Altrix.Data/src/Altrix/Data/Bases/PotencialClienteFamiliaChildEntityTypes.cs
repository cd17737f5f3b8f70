using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PotencialClienteFamiliaChildEntityTypes entity.
	/// </summary>
	public enum PotencialClienteFamiliaChildEntityTypes
	{
		/// <summary>
		/// Type of Clientes entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,

		/// <summary>
		/// Type of Familias entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Familias))]
		Familias,

		/// <summary>
		/// Type of Unidades entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	} // End of PotencialClienteFamiliaChildEntityTypes
} // End of namespace
