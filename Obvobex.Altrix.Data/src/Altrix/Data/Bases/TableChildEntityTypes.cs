/*
 * Declares one enum per model class, listing the related classes that class links to. Each member
 * carries a ChildEntityType attribute holding the System.Type reached through it. That type is
 * either a single model class, as typeof(X), or a typed list of one, as typeof(TList<X>). Each
 * enum has its own numbering, so a name such as PedidosCompraCollection can appear in several
 * enums with a different value in each. Inside each enum, values are written out explicitly and
 * run from 0 upward by one. The using directive lets the short class names in the summary crefs be
 * looked up in the model namespace.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoOfficeDocChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoOfficeDoc"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoOfficeDocChildEntityTypes
	{
		/// <summary>
		/// The attribute holds the closed generic type TList&lt;DocumentoOffice&gt;, not
		/// DocumentoOffice itself. Code that reads it gets the list type and would have to take the
		/// generic argument to reach the entity class. A single-member enum like this still numbers
		/// its member explicitly from 0.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DocumentoOffice>))]
		DocumentoOfficeCollection = 0
	}

	#endregion TipoOfficeDocChildEntityTypes
	#region TipoPagoChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoPago"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoPagoChildEntityTypes
	{
		/// <summary>
		/// The value 0 is written out rather than left to the compiler. Casting this member to int,
		/// or parsing 0 back, depends on it. Renumbering changes what any stored or compared
		/// integer means, even though the member name stays the same.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pago>))]
		PagoCollection = 0
	}

	#endregion TipoPagoChildEntityTypes
	#region TipoParametroAplicacionChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoParametroAplicacion"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoParametroAplicacionChildEntityTypes
	{
		/// <summary>
		/// This member maps to one ParametroAplicacion object, not a list, and its name lacks the
		/// Collection suffix to match. The compiler does not check a member name against its
		/// attribute type. Renaming one without the other leaves them silently out of step.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroAplicacion))]
		ParametroAplicacion = 0
	}

	#endregion TipoParametroAplicacionChildEntityTypes
	#region TipoParametroChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoParametro"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoParametroChildEntityTypes
	{
		/// <summary>
		/// The name ends in _From_OperacionTipoParametro and the attribute type is
		/// TList&lt;Operacion&gt;. The Operacion rows are named here as reached through the
		/// OperacionTipoParametro class. The member at value 2 separately lists the
		/// OperacionTipoParametro rows themselves, so both the linking rows and the rows beyond
		/// them have their own entries.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Operacion>))]
		IdOperacionOperacionCollection_From_OperacionTipoParametro = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroCC>))]
		ParametroCCCollection = 1,
		/// <summary>
		/// This is the list of the linking class used by value 0 above. Keep both members if either
		/// is still needed, because they carry different attribute types:
		/// TList&lt;OperacionTipoParametro&gt; against TList&lt;Operacion&gt;.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionTipoParametro>))]
		OperacionTipoParametroCollection = 2,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroProduccion>))]
		ParametroProduccionCollection = 3
	}

	#endregion TipoParametroChildEntityTypes
	#region TipoPlanChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoPlan"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoPlanChildEntityTypes
	{
		/// <summary>
		/// This is another single-member enum with one list type at value 0. Its shape is the same
		/// as TipoPago and TipoOfficeDoc, but the enums are separate types. A 0 here is unrelated
		/// to a 0 in any of them.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>))]
		PlanCollection = 0
	}

	#endregion TipoPlanChildEntityTypes
	#region TipoPlantillaAnaliticaChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoPlantillaAnalitica"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoPlantillaAnaliticaChildEntityTypes
	{
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnalitica>))]
		PlantillaAnaliticaCollection = 0
	}

	#endregion TipoPlantillaAnaliticaChildEntityTypes
	#region TipoProcedimientoChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoProcedimiento"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoProcedimientoChildEntityTypes
	{
		/// <summary>
		/// The member name drops the Cliente part and reads ProcedimientoClienteCollection, while
		/// the enum is named after TipoProcedimiento. Nothing in the code ties the enum name to the
		/// attribute type. The link is kept only by how the names are written.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ProcedimientoCliente>))]
		ProcedimientoClienteCollection = 0
	}

	#endregion TipoProcedimientoChildEntityTypes
	#region TipoProyectoChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoProyecto"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoProyectoChildEntityTypes
	{
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto>))]
		ProyectoCollection = 0
	}

	#endregion TipoProyectoChildEntityTypes
	#region TipoSeguimientoComercialChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoSeguimientoComercial"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoSeguimientoComercialChildEntityTypes
	{
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoComercial>))]
		SeguimientoComercialCollection = 0
	}

	#endregion TipoSeguimientoComercialChildEntityTypes
	#region TipoTareaChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoTarea"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoTareaChildEntityTypes
	{
		/// <summary>
		/// TipoTarea lists two collections, OTM at 0 and ParteOTM at 1. Both class names appear
		/// again in TipoTratamiento and Turno under other values. For example, ParteOTMCollection
		/// is 1 here, 7 in TipoTratamiento and 6 in Turno.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OTM>))]
		OTMCollection = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollection = 1
	}

	#endregion TipoTareaChildEntityTypes
	#region TipoTarifaChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoTarifa"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoTarifaChildEntityTypes
	{
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa>))]
		TarifaCollection = 0
	}

	#endregion TipoTarifaChildEntityTypes
	#region TipoTransaccionChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoTransaccion"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoTransaccionChildEntityTypes
	{
		/// <summary>
		/// TipoTransaccion has ten list members numbered 0 to 9. Purchase-side classes
		/// (ContratosCompra, AlbaranCompra, FacturaCompra, PedidosCompra) sit beside their
		/// non-Compra counterparts. Each of these pairs is a separate member with a separate
		/// attribute type.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollection = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proveedor>))]
		ProveedorCollection = 1,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection = 2,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FacturaCompra>))]
		FacturaCompraCollection = 3,
		/// <summary>
		/// AlbaranesCollection is 4 in this enum and 1 in TipoTratamientoChildEntityTypes. This
		/// shows that a member's integer is only meaningful together with its enum type.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollection = 4,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Facturas>))]
		FacturasCollection = 5,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollection = 6,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>))]
		PedidosCollection = 7,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>))]
		ClientesCollection = 8,
		/// <summary>
		/// ContratosCollection closes this enum at 9. A new member added after it would take 10 to
		/// keep the unbroken run from 0. Inserting one in the middle would need every later value
		/// shifted.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos>))]
		ContratosCollection = 9
	}

	#endregion TipoTransaccionChildEntityTypes
	#region TipoTratamientoChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TipoTratamiento"/> hacia sus clases hijas.
	/// </summary>
	public enum TipoTratamientoChildEntityTypes
	{
		/// <summary>
		/// TipoTratamiento numbers eight list members from 0 to 7. Several of its classes repeat
		/// from TipoTransaccion in a different order: Albaranes, PedidosCompra, Pedidos,
		/// AlbaranCompra. So the same name gets different numbers in the two enums.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>))]
		LineaCosteIncidenciaCollection = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollection = 1,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollection = 2,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OTM>))]
		OTMCollection = 3,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>))]
		PedidosCollection = 4,
		/// <summary>
		/// MovimientoStockCollection here has no GetBy suffix, because this enum holds only one
		/// MovimientoStock member. Compare UnidadesChildEntityTypes, where the same class appears
		/// twice and each member needs a suffix.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MovimientoStock>))]
		MovimientoStockCollection = 5,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection = 6,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollection = 7
	}

	#endregion TipoTratamientoChildEntityTypes
	#region TitulacionChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="Titulacion"/> hacia sus clases hijas.
	/// </summary>
	public enum TitulacionChildEntityTypes
	{
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Empleados>))]
		EmpleadosCollection = 0
	}

	#endregion TitulacionChildEntityTypes
	#region TransporteChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="Transporte"/> hacia sus clases hijas.
	/// </summary>
	public enum TransporteChildEntityTypes
	{
		/// <summary>
		/// Transporte mixes kinds of member. Values 0 to 8 are single objects of nine different
		/// model classes, and only value 9 is a list. Code that reads the attribute must handle
		/// both a plain class and a TList&lt;&gt; type coming from the same enum.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Contenedor))]
		Contenedor = 1,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Domicilios))]
		Domicilios = 2,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.DUA))]
		DUA = 3,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados = 4,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Importacion))]
		Importacion = 5,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Paises))]
		Paises = 6,
		/// <summary>
		/// Transporte points to one Transportistas object here, while
		/// TransportistasChildEntityTypes lists TransporteCollection at value 3. The two classes
		/// therefore name each other, as a single object from one side and as a list from the
		/// other.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Transportistas))]
		Transportistas = 7,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios = 8,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTransporte>))]
		LineaTransporteCollection = 9
	}

	#endregion TransporteChildEntityTypes
	#region TransportistasChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="Transportistas"/> hacia sus clases hijas.
	/// </summary>
	public enum TransportistasChildEntityTypes
	{
		/// <summary>
		/// Transportistas is the second largest enum here, with eighteen members numbered 0 to 17.
		/// The first two are single objects, Paises and Proveedor. The remaining sixteen are lists.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Paises))]
		Paises = 0,
		/// <summary>
		/// Proveedor appears twice in this enum: as one object at 1 and as TList&lt;Proveedor&gt;
		/// at 11 (ProveedorCollection). The two members differ only in attribute type and name
		/// suffix, so the name is what tells a caller which one it has.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proveedor))]
		Proveedor = 1,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollection = 2,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Transporte>))]
		TransporteCollection = 3,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>))]
		GPPesadaEntradaCollection = 4,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ExpedicionBarco>))]
		ExpedicionBarcoCollection = 5,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection = 6,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollection = 7,
		/// <summary>
		/// The two SGA pedido classes, Salida at 8 and Entrada at 9, get separate members with
		/// their own list types. They are not combined under one member.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAPedidoSalida>))]
		SGAPedidoSalidaCollection = 8,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAPedidoEntrada>))]
		SGAPedidoEntradaCollection = 9,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPConductor>))]
		GPConductorCollection = 10,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proveedor>))]
		ProveedorCollection = 11,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollection = 12,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>))]
		ClientesCollection = 13,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>))]
		PedidosCollection = 14,
		/// <summary>
		/// GPOrdenCarga and, just below, GPPesadaSalida are listed as collections. GPPesadaEntrada
		/// was listed earlier at 4, so the Entrada and Salida members of this class family are not
		/// next to each other in the numbering.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenCarga>))]
		GPOrdenCargaCollection = 15,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>))]
		GPPesadaSalidaCollection = 16,
		/// <summary>
		/// ContratosCollection is 17 here and 9 in TipoTransaccionChildEntityTypes. The same name
		/// and attribute type get unrelated numbers in different enums.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contratos>))]
		ContratosCollection = 17
	}

	#endregion TransportistasChildEntityTypes
	#region TraspasoTablasCentroProductivoChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="TraspasoTablasCentroProductivo"/> hacia sus clases hijas.
	/// </summary>
	public enum TraspasoTablasCentroProductivoChildEntityTypes
	{
		/// <summary>
		/// This enum holds two single objects and no list. The Collection suffix appears nowhere in
		/// it, consistent with neither attribute using TList&lt;&gt;.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentrosProductivos))]
		CentrosProductivos = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla = 1
	}

	#endregion TraspasoTablasCentroProductivoChildEntityTypes
	#region TriggerChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="Trigger"/> hacia sus clases hijas.
	/// </summary>
	public enum TriggerChildEntityTypes
	{
		/// <summary>
		/// Trigger has one list member, LineaTrigger, at 0.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTrigger>))]
		LineaTriggerCollection = 0
	}

	#endregion TriggerChildEntityTypes
	#region TurnoChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="Turno"/> hacia sus clases hijas.
	/// </summary>
	public enum TurnoChildEntityTypes
	{
		/// <summary>
		/// Turno lists seven collections, 0 to 6, of line and part classes. Some appear in pairs
		/// under one another's names, such as LineaOTM with ParteOTM and LineaParteOTM with
		/// ParteOTM. Each has its own entry.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEmpleadoOF>))]
		LineaEmpleadoOFCollection = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaJornada>))]
		LineaJornadaCollection = 1,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEmpleadoParteOF>))]
		LineaEmpleadoParteOFCollection = 2,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>))]
		ParteOFCollection = 3,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>))]
		LineaParteOTMCollection = 4,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>))]
		LineaOTMCollection = 5,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollection = 6
	}

	#endregion TurnoChildEntityTypes
	#region UIElementChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="UIElement"/> hacia sus clases hijas.
	/// </summary>
	public enum UIElementChildEntityTypes
	{
		/// <summary>
		/// UIElement maps to two single objects, CommandLink at 0 and GUI at 1. As elsewhere, the
		/// single-object names carry no Collection suffix.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CommandLink))]
		CommandLink = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GUI))]
		GUI = 1
	}

	#endregion UIElementChildEntityTypes
	#region UTChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="UT"/> hacia sus clases hijas.
	/// </summary>
	public enum UTChildEntityTypes
	{
		/// <summary>
		/// UT holds single Almacen and Unidades objects plus a StockUT list. Going the other way,
		/// UnidadesChildEntityTypes lists UTCollection at 57, so UT and Unidades name each other.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades = 1,
		/// <summary>
		/// StockUTCollection is 2 here and 64 in UnidadesChildEntityTypes, with the same attribute
		/// type TList&lt;StockUT&gt;.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>))]
		StockUTCollection = 2
	}

	#endregion UTChildEntityTypes
	#region UbicacionChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="Ubicacion"/> hacia sus clases hijas.
	/// </summary>
	public enum UbicacionChildEntityTypes
	{
		/// <summary>
		/// Ubicacion has a single member, one Almacen object at 0.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen = 0
	}

	#endregion UbicacionChildEntityTypes
	#region UnidadesChildEntityTypes

	/// <summary>
	/// Enumerado de las propiedades de navegación en la clase <see cref="Unidades"/> hacia sus clases hijas.
	/// </summary>
	public enum UnidadesChildEntityTypes
	{
		/// <summary>
		/// Unidades is the largest enum, with ninety-two members numbered 0 to 91. Only value 0
		/// maps to a single object, DominioUnidad; the rest are lists. DominioUnidad also appears
		/// twice as TList&lt;DominioUnidad&gt;, at 13 and 79, so one class can be reached both
		/// singly and as a list from here.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.DominioUnidad))]
		DominioUnidad = 0,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor>))]
		ContenedorCollection = 1,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Estimacion>))]
		EstimacionCollection = 2,
		/// <summary>
		/// When a class appears more than once in this enum, a GetBy suffix such as
		/// GetByIdUnidadPrecio makes each member name unique. The attribute types cannot do that,
		/// since here they are identical: LineaCosteIncidencia appears at 3 with this suffix and at
		/// 39 with GetByIdUnidadBase.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>))]
		LineaCosteIncidenciaCollectionGetByIdUnidadPrecio = 3,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Almacen>))]
		AlmacenCollection = 4,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>))]
		LineaInventarioCollectionGetByIdUnidadBase = 5,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Programacion>))]
		ProgramacionCollection = 6,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionFormativa>))]
		AccionFormativaCollection = 7,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>))]
		FormulaCollection = 8,
		/// <summary>
		/// Members with no suffix, like LineaOperacionOFCollection, are classes listed only once in
		/// this enum. Adding a second member for one of them needs a new unique name, because enum
		/// member names must not collide.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionOF>))]
		LineaOperacionOFCollection = 9,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GastoEmpleado>))]
		GastoEmpleadoCollectionGetByIdUnidadBase = 10,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCompuesto>))]
		LineaCompuestoCollectionGetByIdUnidadBase = 11,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>))]
		LineaIncidenciaCollectionGetByIdUnidadPrecio = 12,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DominioUnidad>))]
		DominioUnidadCollectionGetByIdUnidadReferenciaBase = 13,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>))]
		LineaInventarioCollectionGetByIdUnidadPrecio = 14,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>))]
		LineaOTMCollectionGetByIdUnidadPrecio = 15,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEmpleadoOF>))]
		LineaEmpleadoOFCollectionGetByIdUnidadPrecio = 16,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ArticuloEmpresa>))]
		ArticuloEmpresaCollectionGetByIdUnidadPrecio = 17,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPalet>))]
		LineaPaletCollection = 18,
		/// <summary>
		/// ParteOF is reached through three members: GetByIdUnidadBase at 19, GetByIdUnidadTiempo
		/// at 21 and GetByIdUnidadPrecio at 43. All three carry TList&lt;ParteOF&gt;, so the
		/// attribute alone cannot tell them apart.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>))]
		ParteOFCollectionGetByIdUnidadBase = 19,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula>))]
		HistoricoLineaFormulaCollection = 20,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>))]
		ParteOFCollectionGetByIdUnidadTiempo = 21,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollectionGetByIdUnidadPrecio = 22,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasContratos>))]
		LineasContratosCollectionGetByIdUnidadBase = 23,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaContenedor>))]
		LineaContenedorCollection = 24,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>))]
		LineaParteOTMCollectionGetByIdUnidadPrecio = 25,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>))]
		LineaParteOTMCollectionGetByIdUnidadBase = 26,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Palet>))]
		PaletCollection = 27,
		/// <summary>
		/// Articulos has five members in this enum, each with TList&lt;Articulos&gt;: the suffixes
		/// CC at 28, Base at 49, Precio at 55, PeriodoVida at 74 and Caducidad at 80.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollectionGetByIdUnidadCC = 28,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAnalitica>))]
		LineaAnaliticaCollection = 29,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula>))]
		HistoricoFormulaCollection = 30,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteProyecto>))]
		CosteProyectoCollectionGetByIdUnidadPrecio = 31,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>))]
		LineaOTMCollectionGetByIdUnidadBase = 32,
		/// <summary>
		/// MovimientoStock appears twice, as GetByIdUnidadBase at 33 and GetByIdUnidadBase2 at 68.
		/// The names differ only by the trailing 2, and both carry TList&lt;MovimientoStock&gt;.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MovimientoStock>))]
		MovimientoStockCollectionGetByIdUnidadBase = 33,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PaletLineaOF>))]
		PaletLineaOFCollection = 34,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasAlbaranes>))]
		LineasAlbaranesCollection = 35,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection = 36,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPArticulo>))]
		GPArticuloCollection = 37,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ExtraPalletWeightSCRAP>))]
		ExtraPalletWeightSCRAPCollection = 38,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>))]
		LineaCosteIncidenciaCollectionGetByIdUnidadBase = 39,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>))]
		LineasOfertasCollection = 40,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEmpleadoParteOF>))]
		LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio = 41,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>))]
		LineaParteOFCollectionGetByIdUnidadBase = 42,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>))]
		ParteOFCollectionGetByIdUnidadPrecio = 43,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>))]
		LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio = 44,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro>))]
		GPParametroCollection = 45,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>))]
		SGALineaOrdenReetiquetadoCollection = 46,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ArticuloEmpresa>))]
		ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida = 47,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollectionGetByIdUnidadBase = 48,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollectionGetByIdUnidadBase = 49,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GastoEmpleado>))]
		GastoEmpleadoCollectionGetByIdUnidadPrecio = 50,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEmpleadoParteOF>))]
		LineaEmpleadoParteOFCollectionGetByIdUnidadBase = 51,
		/// <summary>
		/// ConversionUnidades is listed by destination at 52 and by origin at 71. The two members
		/// named _From_ConversionUnidades, at 59 and 88, list Unidades itself as reached through
		/// those conversion rows. The enum can therefore name lists of its own class.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ConversionUnidades>))]
		ConversionUnidadesCollectionGetByIdUnidadDestino = 52,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>))]
		GPOperacionEnsaqueCollection = 53,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaPedidoEntrada>))]
		SGALineaPedidoEntradaCollection = 54,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollectionGetByIdUnidadPrecio = 55,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>))]
		LineaPlantillaIncidenciaCollectionGetByIdUnidadBase = 56,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UT>))]
		UTCollection = 57,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia>))]
		PotencialClienteFamiliaCollection = 58,
		/// <summary>
		/// The attribute type is TList&lt;Unidades&gt;, the same class this enum belongs to. Code
		/// that follows these types recursively would come back to Unidades here.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Unidades>))]
		IdUnidadOrigenUnidadesCollection_From_ConversionUnidades = 59,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaPedidoSalida>))]
		SGALineaPedidoSalidaCollection = 60,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTransporte>))]
		LineaTransporteCollection = 61,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>))]
		LineaOperacionFormulaCollection = 62,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAOrdenMovimiento>))]
		SGAOrdenMovimientoCollection = 63,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.StockUT>))]
		StockUTCollection = 64,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGARecepcionPedido>))]
		SGARecepcionPedidoCollection = 65,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOF>))]
		LineaOFCollection = 66,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PrecioArticuloEmpresa>))]
		PrecioArticuloEmpresaCollection = 67,
		/// <summary>
		/// Base2 shares its attribute type with the GetByIdUnidadBase member at 33. Only the number
		/// and the name separate the two members.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MovimientoStock>))]
		MovimientoStockCollectionGetByIdUnidadBase2 = 68,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAExpedicionPedido>))]
		SGAExpedicionPedidoCollection = 69,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>))]
		LineaIncidenciaCollectionGetByIdUnidadBase = 70,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ConversionUnidades>))]
		ConversionUnidadesCollectionGetByIdUnidadOrigen = 71,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEmpleadoOF>))]
		LineaEmpleadoOFCollectionGetByIdUnidadBase = 72,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TarifaArticulo>))]
		TarifaArticuloCollection = 73,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollectionGetByIdUnidadPeriodoVida = 74,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa>))]
		TarifaCollection = 75,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OF>))]
		OFCollection = 76,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasContratosCompra>))]
		LineasContratosCompraCollection = 77,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock>))]
		StockCollection = 78,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DominioUnidad>))]
		DominioUnidadCollectionGetByIdUnidadReferenciaPrecio = 79,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollectionGetByIdUnidadCaducidad = 80,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaFormula>))]
		LineaFormulaCollection = 81,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>))]
		LineaParteOFCollectionGetByIdUnidadPrecio = 82,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaDUA>))]
		LineaDUACollection = 83,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidosCompra>))]
		LineasPedidosCompraCollection = 84,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ObjetoNoConformidad>))]
		ObjetoNoConformidadCollection = 85,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCompuesto>))]
		LineaCompuestoCollectionGetByIdUnidadPrecio = 86,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica>))]
		LineaPlantillaAnaliticaCollection = 87,
		/// <summary>
		/// This member pairs with value 59 above: origin there, destination here. Both are lists of
		/// Unidades reached through ConversionUnidades.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Unidades>))]
		IdUnidadDestinoUnidadesCollection_From_ConversionUnidades = 88,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidos>))]
		LineasPedidosCollection = 89,
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteProyecto>))]
		CosteProyectoCollectionGetByIdUnidadBase = 90,
		/// <summary>
		/// Value 91 ends the unbroken run from 0 in this enum. LineasContratos is listed twice, as
		/// GetByIdUnidadBase at 23 and GetByIdUnidadOriginal here. A new member would take 92 to
		/// keep the sequence, while reusing a number would give two names the same integer.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasContratos>))]
		LineasContratosCollectionGetByIdUnidadOriginal = 91
	}

	#endregion UnidadesChildEntityTypes
}
