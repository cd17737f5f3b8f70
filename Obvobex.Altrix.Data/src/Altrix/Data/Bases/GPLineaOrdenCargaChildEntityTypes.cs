using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPLineaOrdenCargaChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Domicilios collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Domicilios))]
		Domicilios,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPArticulo))]
		GPArticulo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPOrdenCarga collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPOrdenCarga))]
		GPOrdenCarga,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPPesadaSalida collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPPesadaSalida))]
		GPPesadaSalida,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPSilo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPSilo))]
		GPSilo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPLineaOrdenCarga collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPLineaOrdenCarga))]
		GPLineaOrdenCarga,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.LineasPedidos collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidos))]
		LineasPedidos,
		///<summary>
		/// Represents the collection GPLineaOrdenCargaCollection for table GP_LineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>))]
		GPLineaOrdenCargaCollection,
		///<summary>
		/// Represents the collection PackMedicadoLineaOrdenCargaCollection for table Pack_Medicado_LineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga>))]
		PackMedicadoLineaOrdenCargaCollection,
		///<summary>
		/// Represents the collection IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga for the junction table Pack_Medicado_LineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>))]
		IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga,
	}
}
