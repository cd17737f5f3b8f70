/*
 * Holds a prescription with its number, IdVeterinario, customer, farm, species, animal count and
 * ids, and text fields. It also has withdrawal, quantity, date, the EsModelo and Bloqueado flags,
 * and links to an article, delivery note line and order line. Ten lists connect it to packs, order
 * lines, production order rows and parameters, several of them through link types.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPReceta
	/// </summary>
	public interface IGPReceta
	{

		#region Properties

		/// <summary>
		/// The int key type matches the int IdReceta carried by IGPPremezclaReceta rows.
		/// </summary>
		int IdReceta { get; set; }

		int OriginalIdReceta { get; set; }
		
		int? IdVeterinario { get; set; }
		
		string NumReceta { get; set; }
		
		long? IdSysCliente { get; set; }
		
		int? IdSysGranja { get; set; }
		
		int? IdEspecie { get; set; }
		
		int? NumAnimales { get; set; }
		
		string IdAnimales { get; set; }
		
		string Afeccion { get; set; }
		
		string DuracionReceta { get; set; }
		
		string Dosificacion { get; set; }
		
		/// <summary>
		/// This is nullable here, while IGPMedicado.Retirada is a plain int.
		/// </summary>
		int? Retirada { get; set; }
		
		decimal? Unidades { get; set; }
		
		System.DateTime? FechaReceta { get; set; }
		
		string ObservacionesReceta { get; set; }
		
		bool EsModelo { get; set; }
		
		long? IdSysArticulo { get; set; }
		
		long? IdLineaAlbaran { get; set; }
		
		long? IdLineaPedido { get; set; }
		
		bool Bloqueado { get; set; }
		
		long? IdGPArticulo { get; set; }
		
		string Codigo { get; set; }
		
		string Descripcion { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<Pack> PackCollection { get; set; }
		TList<PackMedicadoLineaOrdenCarga> PackMedicadoLineaOrdenCargaCollection { get; set; }
		/// <summary>
		/// A _From_ list is reached through the named link type; for example
		/// IdOFOFCollection_From_PackMedicadoOF pairs with PackMedicadoOFCollection.
		/// </summary>
		TList<OF> IdOFOFCollection_From_PackMedicadoOF { get; set; }
		TList<LineaOF> LineaOFCollection { get; set; }
		TList<PackMedicadoOF> PackMedicadoOFCollection { get; set; }
		TList<LineasPedidos> IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos { get; set; }
		TList<ParametroReceta> ParametroRecetaCollection { get; set; }
		TList<PackMedicadoLineasPedidos> PackMedicadoLineasPedidosCollection { get; set; }
		TList<GPPremezclaReceta> GPPremezclaRecetaCollection { get; set; }
		/// <summary>
		/// This mirrors IGPLineaOrdenCarga's
		/// IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga from the other side.
		/// </summary>
		TList<GPLineaOrdenCarga> IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga { get; set; }

		#endregion

	} // end interface
} // end namespace
