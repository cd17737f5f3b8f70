using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PrecioArticuloEmpresaChildEntityTypes entity.
	/// </summary>
	public enum PrecioArticuloEmpresaChildEntityTypes
	{
		/// <summary>
		/// Type of ArticuloEmpresa entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.ArticuloEmpresa))]
		ArticuloEmpresa,

		/// <summary>
		/// Type of Articulos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Type of Empresas entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Empresas))]
		Empresas,

		/// <summary>
		/// Type of Monedas entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,

		/// <summary>
		/// Type of Tarifa entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,

		/// <summary>
		/// Type of Unidades entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	} // End of PrecioArticuloEmpresaChildEntityTypes
} // End of namespace
