using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParametroOperacionChildEntityTypes entity.
	/// </summary>
	public enum ParametroOperacionChildEntityTypes
	{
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
	} // End of ParametroOperacionChildEntityTypes
} // End of namespace
