using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPConductorChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Transportistas collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Transportistas))]
		Transportistas,
		///<summary>
		/// Represents the collection GPPesadaEntradaCollection for table GP_PesadaEntrada.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>))]
		GPPesadaEntradaCollection,
		///<summary>
		/// Represents the collection AlbaranCompraCollection for table Albaran_Compra.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollection,
		///<summary>
		/// Represents the collection GPPesadaPublicaCollection for table GP_PesadaPublica.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaPublica>))]
		GPPesadaPublicaCollection,
		///<summary>
		/// Represents the collection GPCamionCollection for table GP_Camion.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPCamion>))]
		GPCamionCollection,
		///<summary>
		/// Represents the collection GPPesadaSalidaCollection for table GP_PesadaSalida.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>))]
		GPPesadaSalidaCollection,
		///<summary>
		/// Represents the collection GPOrdenCargaCollection for table GP_OrdenCarga.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenCarga>))]
		GPOrdenCargaCollection,
	}
}
