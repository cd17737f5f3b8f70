/*
 * Records a public weighing: vehicle and trailer plates, two readings, a net weight, a completion
 * flag, entry time and optional exit time, an optional customer and a required driver.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPPesadaPublica
	/// </summary>
	public interface IGPPesadaPublica
	{

		#region Properties

		long IdSysPesada { get; set; }

		long OriginalIdSysPesada { get; set; }
		
		string MatriculaVehiculo { get; set; }
		
		/// <summary>
		/// Both readings are nullable longs while PesoNeto is a decimal, so combining them needs a
		/// conversion.
		/// </summary>
		long? PrimeraPesada { get; set; }
		
		long? SegundaPesada { get; set; }
		
		decimal? PesoNeto { get; set; }
		
		bool PesadaCompleta { get; set; }
		
		System.DateTime FechaHoraEntrada { get; set; }
		
		System.DateTime? FechaHoraSalida { get; set; }
		
		long? IdSysCliente { get; set; }
		
		long IdSysConductor { get; set; }
		
		string MatriculaRemolque { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
