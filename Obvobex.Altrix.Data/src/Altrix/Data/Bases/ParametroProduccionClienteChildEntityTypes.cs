using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParametroProduccionClienteChildEntityTypes entity.
	/// </summary>
	public enum ParametroProduccionClienteChildEntityTypes
	{
		/// <summary>
		/// Type of Articulos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Type of Clientes entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,

		/// <summary>
		/// Type of Operacion entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Operacion))]
		Operacion,

		/// <summary>
		/// Type of OrganizacionActivo entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		/// <summary>
		/// Type of ParametroProduccion entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroProduccion))]
		ParametroProduccion,
	} // End of ParametroProduccionClienteChildEntityTypes
} // End of namespace
