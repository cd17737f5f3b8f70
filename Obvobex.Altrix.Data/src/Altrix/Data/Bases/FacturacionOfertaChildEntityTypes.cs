using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FacturacionOfertaChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FacturacionOferta"/>.
	/// </summary>
	[Serializable]
	public enum FacturacionOfertaChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Articulos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Composite property <c>CondicionFactura</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CondicionFactura))]
		CondicionFactura,

		/// <summary>
		/// Composite property <c>Facturas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Facturas))]
		Facturas,

		/// <summary>
		/// Composite property <c>FormaPagos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.FormaPagos))]
		FormaPagos,

		/// <summary>
		/// Composite property <c>Ofertas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Ofertas))]
		Ofertas,
		
	} // End of enum
	
#endregion FacturacionOfertaChildEntityTypes

} // End of namespace
