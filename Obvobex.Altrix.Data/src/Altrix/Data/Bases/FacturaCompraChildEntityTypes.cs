using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FacturaCompraChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FacturaCompra"/>.
	/// </summary>
	[Serializable]
	public enum FacturaCompraChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Bancos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Bancos))]
		Bancos,

		/// <summary>
		/// Composite property <c>CentrosProductivos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentrosProductivos))]
		CentrosProductivos,

		/// <summary>
		/// Composite property <c>FormaPagos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.FormaPagos))]
		FormaPagos,

		/// <summary>
		/// Composite property <c>Monedas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,

		/// <summary>
		/// Composite property <c>Paises</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Paises))]
		Paises,

		/// <summary>
		/// Composite property <c>Proveedor</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proveedor))]
		Proveedor,

		/// <summary>
		/// Composite property <c>Proyecto</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proyecto))]
		Proyecto,

		/// <summary>
		/// Composite property <c>Series</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Series))]
		Series,

		/// <summary>
		/// Composite property <c>TipoTransaccion</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoTransaccion))]
		TipoTransaccion,

		/// <summary>
		/// Collection of <c>FacturaCompraChildEntityTypes.PagoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago>))]
		PagoCollection,

		/// <summary>
		/// Collection of <c>FacturaCompraChildEntityTypes.VencimientoCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.VencimientoCompra>))]
		VencimientoCompraCollection,

		/// <summary>
		/// Collection of <c>FacturaCompraChildEntityTypes.AlbaranCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection,

		/// <summary>
		/// Collection of <c>FacturaCompraChildEntityTypes.FacturacionContratoCompraCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContratoCompra>))]
		FacturacionContratoCompraCollection,
		
	} // End of enum
	
#endregion FacturaCompraChildEntityTypes

} // End of namespace
