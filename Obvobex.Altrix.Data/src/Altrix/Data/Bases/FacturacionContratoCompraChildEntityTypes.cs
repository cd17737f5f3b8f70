using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FacturacionContratoCompraChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FacturacionContratoCompra"/>.
	/// </summary>
	[Serializable]
	public enum FacturacionContratoCompraChildEntityTypes : int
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
		/// Composite property <c>ContratosCompra</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ContratosCompra))]
		ContratosCompra,

		/// <summary>
		/// Composite property <c>FacturacionContrato</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.FacturacionContrato))]
		FacturacionContrato,

		/// <summary>
		/// Composite property <c>FacturaCompra</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.FacturaCompra))]
		FacturaCompra,

		/// <summary>
		/// Composite property <c>FormaPagos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.FormaPagos))]
		FormaPagos,
		
	} // End of enum
	
#endregion FacturacionContratoCompraChildEntityTypes

} // End of namespace
