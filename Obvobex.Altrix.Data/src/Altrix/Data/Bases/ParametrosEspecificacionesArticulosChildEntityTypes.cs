using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParametrosEspecificacionesArticulosChildEntityTypes entity.
	/// </summary>
	public enum ParametrosEspecificacionesArticulosChildEntityTypes
	{
		/// <summary>
		/// Type of Articulos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Type of ParametrosEspecificaciones entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.ParametrosEspecificaciones))]
		ParametrosEspecificaciones,

		/// <summary>
		/// Type of TList&lt;ParamEspecArticulosClientes&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParamEspecArticulosClientes>))]
		ParamEspecArticulosClientesCollection,
	} // End of ParametrosEspecificacionesArticulosChildEntityTypes
} // End of namespace
