using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParametroParteOFChildEntityTypes entity.
	/// </summary>
	public enum ParametroParteOFChildEntityTypes
	{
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

		/// <summary>
		/// Type of ParteOF entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.ParteOF))]
		ParteOF,
	} // End of ParametroParteOFChildEntityTypes
} // End of namespace
