using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PersonalizacionTablaChildEntityTypes entity.
	/// </summary>
	public enum PersonalizacionTablaChildEntityTypes
	{
		/// <summary>
		/// Type of Formularios entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Formularios))]
		Formularios,

		/// <summary>
		/// Type of LineaTabla entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.LineaTabla))]
		LineaTabla,

		/// <summary>
		/// Type of Tabla entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
	} // End of PersonalizacionTablaChildEntityTypes
} // End of namespace
