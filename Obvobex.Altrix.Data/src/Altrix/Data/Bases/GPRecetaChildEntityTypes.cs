using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPRecetaChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Clientes collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPArticulo))]
		GPArticulo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPEspecie collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPEspecie))]
		GPEspecie,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPGranja collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPGranja))]
		GPGranja,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPVeterinario collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPVeterinario))]
		GPVeterinario,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineasAlbaranes collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasAlbaranes))]
		LineasAlbaranes,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineasPedidos collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidos))]
		LineasPedidos,
		///<summary>
		/// Represents the collection PackCollection for table Pack.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pack>))]
		PackCollection,
		///<summary>
		/// Represents the collection PackMedicadoLineaOrdenCargaCollection for table Pack_Medicado_LineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga>))]
		PackMedicadoLineaOrdenCargaCollection,
		///<summary>
		/// Represents the collection IdOFOFCollection_From_PackMedicadoOF for the junction table Pack_Medicado_OF.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OF>))]
		IdOFOFCollection_From_PackMedicadoOF,
		///<summary>
		/// Represents the collection LineaOFCollection for table Linea_OF.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOF>))]
		LineaOFCollection,
		///<summary>
		/// Represents the collection PackMedicadoOFCollection for table Pack_Medicado_OF.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoOF>))]
		PackMedicadoOFCollection,
		///<summary>
		/// Represents the collection IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos for the junction table Pack_Medicado_LineasPedidos.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasPedidos>))]
		IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos,
		///<summary>
		/// Represents the collection ParametroRecetaCollection for table Parametro_Receta.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroReceta>))]
		ParametroRecetaCollection,
		///<summary>
		/// Represents the collection PackMedicadoLineasPedidosCollection for table Pack_Medicado_LineasPedidos.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos>))]
		PackMedicadoLineasPedidosCollection,
		///<summary>
		/// Represents the collection GPPremezclaRecetaCollection for table GP_PremezclaReceta.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPremezclaReceta>))]
		GPPremezclaRecetaCollection,
		///<summary>
		/// Represents the collection IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga for the junction table Pack_Medicado_LineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>))]
		IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga,
	}
}
