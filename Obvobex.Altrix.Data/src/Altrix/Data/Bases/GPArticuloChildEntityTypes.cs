using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPArticuloChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Articulos collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPArticulo))]
		GPArticulo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPTipoArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPTipoArticulo))]
		GPTipoArticulo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPTratamiento collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPTratamiento))]
		GPTratamiento,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Unidades collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		/// Represents the collection GPOperacionGranulacionCollection for table GP_OperacionGranulacion.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>))]
		GPOperacionGranulacionCollection,
		///<summary>
		/// Represents the collection GPPesadaEntradaCollection for table GP_PesadaEntrada.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>))]
		GPPesadaEntradaCollection,
		///<summary>
		/// Represents the collection GPBatchCollection for table GP_Batch.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>))]
		GPBatchCollection,
		///<summary>
		/// Represents the collection GPArticuloCollectionGetByIdSysArticuloReciclar for table GP_Articulo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPArticulo>))]
		GPArticuloCollectionGetByIdSysArticuloReciclar,
		///<summary>
		/// Represents the collection GPRecetaCollection for table GP_Receta.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>))]
		GPRecetaCollection,
		///<summary>
		/// Represents the collection GPLineaOrdenCargaCollection for table GP_LineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>))]
		GPLineaOrdenCargaCollection,
		///<summary>
		/// Represents the collection GPSiloCollection for table GP_Silo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPSilo>))]
		GPSiloCollection,
		///<summary>
		/// Represents the collection GPOrdenProduccionCollection for table GP_OrdenProduccion.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>))]
		GPOrdenProduccionCollection,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Medicados collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Medicados))]
		Medicados,
		///<summary>
		/// Represents the collection GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar for table GP_OperacionEnsaque.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>))]
		GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar,
		///<summary>
		/// Represents the collection GPDetallePesadaSalidaCollection for table GP_DetallePesadaSalida.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>))]
		GPDetallePesadaSalidaCollection,
		///<summary>
		/// Represents the collection GPOperacionEnsaqueCollectionGetByIdSysArticulo for table GP_OperacionEnsaque.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>))]
		GPOperacionEnsaqueCollectionGetByIdSysArticulo,
		///<summary>
		/// Represents the collection DetallePackCollection for table Detalle_Pack.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack>))]
		DetallePackCollection,
		///<summary>
		/// Represents the collection GPPremezclaRecetaCollection for table GP_PremezclaReceta.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPremezclaReceta>))]
		GPPremezclaRecetaCollection,
		///<summary>
		/// Represents the collection GPDetalleOperacionEnsaqueCollection for table GP_DetalleOperacionEnsaque.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>))]
		GPDetalleOperacionEnsaqueCollection,
		///<summary>
		/// Represents the collection GPDetalleGranulacionCollection for table GP_DetalleGranulacion.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleGranulacion>))]
		GPDetalleGranulacionCollection,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPMedicado collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPMedicado))]
		GPMedicado,
		///<summary>
		/// Represents the collection GPArticuloCollectionGetByIdSysArticuloAEnsacar for table GP_Articulo.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPArticulo>))]
		GPArticuloCollectionGetByIdSysArticuloAEnsacar,
		///<summary>
		/// Represents the collection GPComposicionOPCollection for table GP_ComposicionOP.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>))]
		GPComposicionOPCollection,
		///<summary>
		/// Represents the collection GPPesadaSalidaCollection for table GP_PesadaSalida.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>))]
		GPPesadaSalidaCollection,
		///<summary>
		/// Represents the collection GPDetalleBatchCollection for table GP_DetalleBatch.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>))]
		GPDetalleBatchCollection,
	}
}
