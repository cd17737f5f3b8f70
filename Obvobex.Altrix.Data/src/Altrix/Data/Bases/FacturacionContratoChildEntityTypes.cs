using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FacturacionContratoChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FacturacionContrato"/>.
	/// </summary>
	[Serializable]
	public enum FacturacionContratoChildEntityTypes : int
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
		/// Composite property <c>Contratos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Contratos))]
		Contratos,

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
		/// Collection of <c>FacturacionContratoChildEntityTypes.FacturacionContratoCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra>))]
		FacturacionContratoCompraCollection,
		
	} // End of enum
	
#endregion FacturacionContratoChildEntityTypes

} // End of namespace
