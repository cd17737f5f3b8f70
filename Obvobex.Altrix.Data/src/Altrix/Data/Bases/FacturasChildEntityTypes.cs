using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FacturasChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Facturas"/>.
	/// </summary>
	[Serializable]
	public enum FacturasChildEntityTypes : int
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
		/// Composite property <c>Clientes</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,

		/// <summary>
		/// Composite property <c>CuentasBancarias</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CuentasBancarias))]
		CuentasBancarias,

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
		/// Collection of <c>FacturasChildEntityTypes.AlbaranesCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollection,

		/// <summary>
		/// Collection of <c>FacturasChildEntityTypes.FacturacionContratoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionContrato>))]
		FacturacionContratoCollection,

		/// <summary>
		/// Collection of <c>FacturasChildEntityTypes.VencimientoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Vencimiento>))]
		VencimientoCollection,

		/// <summary>
		/// Collection of <c>FacturasChildEntityTypes.FacturacionOfertaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturacionOferta>))]
		FacturacionOfertaCollection,

		/// <summary>
		/// Collection of <c>FacturasChildEntityTypes.CobroCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Cobro>))]
		CobroCollection,
		
	} // End of enum
	
#endregion FacturasChildEntityTypes

} // End of namespace
