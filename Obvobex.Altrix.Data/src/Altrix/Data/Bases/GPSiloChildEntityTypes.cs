using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPSiloChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Almacen collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Formula collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPArticulo))]
		GPArticulo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPDosificador collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPDosificador))]
		GPDosificador,
		///<summary>
		/// Represents the collection GPPesadaEntradaCollection for table GP_PesadaEntrada.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>))]
		GPPesadaEntradaCollection,
		///<summary>
		/// Represents the collection GPOperacionGranulacionCollectionGetByIdSysSiloDestino for table GP_OperacionGranulacion.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>))]
		GPOperacionGranulacionCollectionGetByIdSysSiloDestino,
		///<summary>
		/// Represents the collection GPBatchCollection for table GP_Batch.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>))]
		GPBatchCollection,
		///<summary>
		/// Represents the collection GPOrdenProduccionCollectionGetByIdSysSiloDestino for table GP_OrdenProduccion.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>))]
		GPOrdenProduccionCollectionGetByIdSysSiloDestino,
		///<summary>
		/// Represents the collection GPOrdenProduccionCollectionGetByIdSysSiloOrigen for table GP_OrdenProduccion.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>))]
		GPOrdenProduccionCollectionGetByIdSysSiloOrigen,
		///<summary>
		/// Represents the collection GPLineaOrdenCargaCollection for table GP_LineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>))]
		GPLineaOrdenCargaCollection,
		///<summary>
		/// Represents the collection GPOperacionEnsaqueCollectionGetByIdSysSiloDestino for table GP_OperacionEnsaque.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>))]
		GPOperacionEnsaqueCollectionGetByIdSysSiloDestino,
		///<summary>
		/// Represents the collection GPDetallePesadaSalidaCollection for table GP_DetallePesadaSalida.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetallePesadaSalida>))]
		GPDetallePesadaSalidaCollection,
		///<summary>
		/// Represents the collection GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen for table GP_OperacionEnsaque.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>))]
		GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen,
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
		/// Represents the collection SilosAlternativosCollection for table SilosAlternativos.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>))]
		SilosAlternativosCollection,
		///<summary>
		/// Represents the collection GPOperacionGranulacionCollectionGetByIdSysSiloOrigen for table GP_OperacionGranulacion.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>))]
		GPOperacionGranulacionCollectionGetByIdSysSiloOrigen,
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
