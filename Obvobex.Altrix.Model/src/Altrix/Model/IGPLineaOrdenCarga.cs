/*
 * Models one load order line that points to its order through IdOrdenCarga. It carries an int
 * state, optional order line, weighing and silo links, a required article and customer, an
 * optional time window and a decimal quantity.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPLineaOrdenCarga
	/// </summary>
	public interface IGPLineaOrdenCarga
	{

		#region Properties

		long IdLineaOrdenCarga { get; set; }

		long OriginalIdLineaOrdenCarga { get; set; }
		
		long IdOrdenCarga { get; set; }
		
		int EstadoLineaOrdenCarga { get; set; }
		
		long? IdLineaPedido { get; set; }
		
		long? IdSysPesada { get; set; }
		
		int? IdSysSilo { get; set; }
		
		long IdSysArticulo { get; set; }
		
		System.DateTime? FechaInicio { get; set; }
		
		System.DateTime? FechaFin { get; set; }
		
		long IdSysCliente { get; set; }
		
		int? IdDomicilio { get; set; }
		
		decimal Unidades { get; set; }
		
		/// <summary>
		/// This is nullable, so a line may have no parent; the GPLineaOrdenCargaCollection below
		/// holds rows of this same type.
		/// </summary>
		long? IdLineaOrdenCargaPadre { get; set; }
		
		string IdLote { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection { get; set; }
		TList<PackMedicadoLineaOrdenCarga> PackMedicadoLineaOrdenCargaCollection { get; set; }
		/// <summary>
		/// Reached through PackMedicadoLineaOrdenCarga; IGPReceta declares the mirror list for the
		/// other side of that link.
		/// </summary>
		TList<GPReceta> IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga { get; set; }

		#endregion

	} // end interface
} // end namespace
