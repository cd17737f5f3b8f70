using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FacturacionContratoChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.FacturacionContrato"/>.
	/// </summary>
	[Serializable]
	public enum FacturacionContratoChildEntityTypes : int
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
		/// Composite property <c>Contratos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Contratos))]
		Contratos,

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
		/// Collection of <c>FacturacionContratoChildEntityTypes.FacturacionContratoCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.FacturacionContratoCompra>))]
		FacturacionContratoCompraCollection,
		
	} // End of enum
	
#endregion FacturacionContratoChildEntityTypes

} // End of namespace
