using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PedidosCompraChildEntityTypes entity.
	/// </summary>
	public enum PedidosCompraChildEntityTypes
	{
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
		/// Type of CheckList entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CheckList))]
		CheckList,

		/// <summary>
		/// Type of Contactos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Contactos))]
		Contactos,

		/// <summary>
		/// Type of ContratosCompra entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.ContratosCompra))]
		ContratosCompra,

		/// <summary>
		/// Type of Departamentos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,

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
		/// Type of Importacion entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Importacion))]
		Importacion,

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
		/// Type of Plan entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Plan))]
		Plan,

		/// <summary>
		/// Type of Proveedor entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Proveedor))]
		Proveedor,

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
		/// Type of Usuarios entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,

		/// <summary>
		/// Type of TList&lt;LineasPedidosCompra&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidosCompra>))]
		LineasPedidosCompraCollection,

		/// <summary>
		/// Type of TList&lt;AlbaranCompra&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection,
	} // End of PedidosCompraChildEntityTypes
} // End of namespace
