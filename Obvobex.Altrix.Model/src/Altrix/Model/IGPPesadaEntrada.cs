/*
 * Captures an incoming weighing: vehicle and trailer plates, supplier, article and lot, weights,
 * destination silo, card, entry time and optional exit time. It also holds optional contract,
 * delivery note, order and carrier links. The free-text Conductor, Transportista and CIFDNI
 * strings sit beside the id links, and nothing here ties them together.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPPesadaEntrada
	/// </summary>
	public interface IGPPesadaEntrada
	{

		#region Properties

		long IdSysPesada { get; set; }

		long OriginalIdSysPesada { get; set; }
		
		string MatriculaVehiculo { get; set; }
		
		long IdSysProveedor { get; set; }
		
		long IdSysArticulo { get; set; }
		
		string IdLote { get; set; }
		
		/// <summary>
		/// PesoBruto, PesoNeto and Tara are separate nullable decimals. Nothing here derives one
		/// from the others, so any of them can be empty on its own.
		/// </summary>
		decimal? PesoBruto { get; set; }
		
		decimal? PesoNeto { get; set; }
		
		decimal? Tara { get; set; }
		
		int IdSysSiloDestino { get; set; }
		
		long? IdTarjeta { get; set; }
		
		bool PesadaCompleta { get; set; }
		
		System.DateTime FechaHoraEntrada { get; set; }
		
		System.DateTime? FechaHoraSalida { get; set; }
		
		bool RutaActivadaTarjeta { get; set; }
		
		long? IdSysContrato { get; set; }
		
		string IdTransportista { get; set; }
		
		long? IdSysConductor { get; set; }
		
		string IdAlbaranDelProveedor { get; set; }
		
		string Procedencia { get; set; }
		
		decimal? PesoOrigen { get; set; }
		
		long? IdSysAlbaranCompra { get; set; }
		
		long? IdLineaContrato { get; set; }
		
		long? IdLineaAlbaran { get; set; }
		
		long? IdGPArticulo { get; set; }
		
		string MatriculaRemolque { get; set; }
		
		long? IdSysFormulaArticulo { get; set; }
		
		string Observaciones { get; set; }
		
		long? IdSysPedido { get; set; }
		
		long? IdLineaPedido { get; set; }
		
		bool Rechazado { get; set; }
		
		string Conductor { get; set; }
		
		string CIFDNI { get; set; }
		
		string Transportista { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
