using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PedidosChildEntityTypes entity.
	/// </summary>
	public enum PedidosChildEntityTypes
	{
		/// <summary>
		/// Type of Almacen entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,

		/// <summary>
		/// Type of Bancos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Bancos))]
		Bancos,

		/// <summary>
		/// Type of CentrosProductivos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CentrosProductivos))]
		CentrosProductivos,

		/// <summary>
		/// Type of Clientes entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,

		/// <summary>
		/// Type of Contratos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Contratos))]
		Contratos,

		/// <summary>
		/// Type of CuentasBancarias entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CuentasBancarias))]
		CuentasBancarias,

		/// <summary>
		/// Type of Domicilios entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Domicilios))]
		Domicilios,

		/// <summary>
		/// Type of Empleados entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,

		/// <summary>
		/// Type of FormaPagos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.FormaPagos))]
		FormaPagos,

		/// <summary>
		/// Type of Incidencia entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Incidencia))]
		Incidencia,

		/// <summary>
		/// Type of Incoterm entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Incoterm))]
		Incoterm,

		/// <summary>
		/// Type of Monedas entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,

		/// <summary>
		/// Type of Paises entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Paises))]
		Paises,

		/// <summary>
		/// Type of Proyecto entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Proyecto))]
		Proyecto,

		/// <summary>
		/// Type of Representantes entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Representantes))]
		Representantes,

		/// <summary>
		/// Type of RPA entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.RPA))]
		RPA,

		/// <summary>
		/// Type of Series entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Series))]
		Series,

		/// <summary>
		/// Type of Tarifa entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,

		/// <summary>
		/// Type of TipoComision entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoComision))]
		TipoComision,

		/// <summary>
		/// Type of TipoTransaccion entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoTransaccion))]
		TipoTransaccion,

		/// <summary>
		/// Type of TipoTratamiento entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoTratamiento))]
		TipoTratamiento,

		/// <summary>
		/// Type of Transportistas entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Transportistas))]
		Transportistas,

		/// <summary>
		/// Type of TList&lt;Albaranes&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollection,

		/// <summary>
		/// Type of TList&lt;SGAOrdenMovimiento&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAOrdenMovimiento>))]
		SGAOrdenMovimientoCollection,

		/// <summary>
		/// Type of TList&lt;GPPesadaSalida&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>))]
		GPPesadaSalidaCollection,

		/// <summary>
		/// Type of TList&lt;LineasPedidos&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidos>))]
		LineasPedidosCollection,

		/// <summary>
		/// Type of TList&lt;GPOrdenProduccion&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>))]
		GPOrdenProduccionCollection,
	} // End of PedidosChildEntityTypes
} // End of namespace
