using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParametrosEspecificacionesChildEntityTypes entity.
	/// </summary>
	public enum ParametrosEspecificacionesChildEntityTypes
	{
		/// <summary>
		/// Type of CategoriasParametrosEspecificaciones entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones))]
		CategoriasParametrosEspecificaciones,

		/// <summary>
		/// Type of ParametroCC entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroCC))]
		ParametroCC,

		/// <summary>
		/// Type of TList&lt;ParametrosEspecificacionesArticulos&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>))]
		ParametrosEspecificacionesArticulosCollection,

		/// <summary>
		/// Type of TList&lt;TextosParametrosEspecificaciones&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextosParametrosEspecificaciones>))]
		TextosParametrosEspecificacionesCollection,
	} // End of ParametrosEspecificacionesChildEntityTypes
} // End of namespace
