using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FacturacionOfertaChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.FacturacionOferta"/>.
	/// </summary>
	[Serializable]
	public enum FacturacionOfertaChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Articulos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Composite property <c>CondicionFactura</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.CondicionFactura))]
		CondicionFactura,

		/// <summary>
		/// Composite property <c>Facturas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Facturas))]
		Facturas,

		/// <summary>
		/// Composite property <c>FormaPagos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.FormaPagos))]
		FormaPagos,

		/// <summary>
		/// Composite property <c>Ofertas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Ofertas))]
		Ofertas,
		
	} // End of enum
	
#endregion FacturacionOfertaChildEntityTypes

} // End of namespace
