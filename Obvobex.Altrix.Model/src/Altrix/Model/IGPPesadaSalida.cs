/*
 * Captures an outgoing weighing: vehicle, customer, optional farm and order, article, weights,
 * source silo, and eight compartment flags. It adds bag and medicated flags, carrier and driver
 * data, times, delivery note and contract links, and an int state. Its detail rows and load order
 * lines sit in GPDetallePesadaSalidaCollection and GPLineaOrdenCargaCollection.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPPesadaSalida
	/// </summary>
	public interface IGPPesadaSalida
	{

		#region Properties

		long IdSysPesada { get; set; }

		long OriginalIdSysPesada { get; set; }
		
		string MatriculaVehiculo { get; set; }
		
		long IdSysCliente { get; set; }
		
		/// <summary>
		/// This nullable int matches the int key of IGPGranja, so a weighing may have no farm.
		/// </summary>
		int? IdSysGranja { get; set; }
		
		long? IdSysPedido { get; set; }
		
		long IdSysArticulo { get; set; }
		
		decimal? PesoBruto { get; set; }
		
		decimal? PesoNeto { get; set; }
		
		decimal? Tara { get; set; }
		
		int IdSysSiloOrigen { get; set; }
		
		bool PesadaCompleta { get; set; }
		
		/// <summary>
		/// There are eight fixed boolean members, one per compartment number; another compartment
		/// would need a new member.
		/// </summary>
		bool Compart1 { get; set; }
		
		bool Compart2 { get; set; }
		
		bool Compart3 { get; set; }
		
		bool Compart4 { get; set; }
		
		bool Compart5 { get; set; }
		
		bool Compart6 { get; set; }
		
		bool Compart7 { get; set; }
		
		bool Compart8 { get; set; }
		
		bool Sacos { get; set; }
		
		string SiloGranja { get; set; }
		
		bool Medicado { get; set; }
		
		string IdTransportista { get; set; }
		
		long? IdSysConductor { get; set; }
		
		System.DateTime FechaHoraEntrada { get; set; }
		
		System.DateTime? FechaHoraSalida { get; set; }
		
		System.DateTime? FechaProduccion { get; set; }
		
		long? IdSysAlbaran { get; set; }
		
		long? IdLineaPedido { get; set; }
		
		long? IdLineaAlbaran { get; set; }
		
		string MatriculaRemolque { get; set; }
		
		string ListaMedicacion { get; set; }
		
		int EstadoPesada { get; set; }
		
		long? IdSysFormula { get; set; }
		
		/// <summary>
		/// This nullable bool sits beside the required PesadaCompleta and the int EstadoPesada, and
		/// the interface does not keep the three consistent.
		/// </summary>
		bool? PesadaFinalizada { get; set; }
		
		string Observaciones { get; set; }
		
		long? IdSysContrato { get; set; }
		
		long? IdLineaContrato { get; set; }
		
		string Conductor { get; set; }
		
		string CIFDNI { get; set; }
		
		string Transportista { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPDetallePesadaSalida> GPDetallePesadaSalidaCollection { get; set; }
		TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
