namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPPesadaEntradaInspeccion
	/// </summary>
	public interface IGPPesadaEntradaInspeccion
	{

		#region Properties

		/// <summary>
		/// Shares the weighing key, so each inbound weighing has at most one inspection record.
		/// </summary>
		long IdSysPesada { get; set; }

		long OriginalIdSysPesada { get; set; }
		
		/// <summary>
		/// Every check is a nullable bool, so null means not recorded, which is distinct from
		/// false.
		/// </summary>
		bool? AusenciaInsectos { get; set; }
		
		bool? AusenciaOlores { get; set; }
		
		bool? AusenciaSemillas { get; set; }
		
		bool? OtrasAnomalias { get; set; }
		
		string OtrasAnomaliasDescripcion { get; set; }
		
		bool? VehiculoLimpio { get; set; }
		
		bool? ToldoCajaHermetico { get; set; }
		
		bool? AusenciaHumedades { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
