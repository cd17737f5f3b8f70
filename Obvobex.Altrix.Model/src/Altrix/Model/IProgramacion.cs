/*
 * Contract for a recurring schedule: interval, weekday, day-of-month and month fields, a start
 * date with an optional end, advance-notice and email settings, and links to OTM and
 * ComandoProgramado records. Those links appear twice: as lists of the ProgramacionOTM and
 * ProgramacionComando pair records declared below, and as the OTM and ComandoProgramado lists
 * whose names end in _From_ those pair records.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IProgramacion
	{
		int IdProgramacion { get; set; }
		int OriginalIdProgramacion { get; set; }
		string Programacion { get; set; }
		int TipoProgramacion { get; set; }
		int Intervalo { get; set; }
		int DiasSemana { get; set; }
		int DiaMes { get; set; }
		int Meses { get; set; }
		DateTime FechaInicio { get; set; }
		/// <summary>
		/// FechaFin, IdParametroMantenimiento, IdRecurrencia and HoraInicio are nullable; the other
		/// dates and counts are value types and always hold a value.
		/// </summary>
		DateTime? FechaFin { get; set; }
		int? IdParametroMantenimiento { get; set; }
		int Operador { get; set; }
		bool AvisoPrevio { get; set; }
		int DiasAvisoPrevio { get; set; }
		int EstadoRecurrencia { get; set; }
		int MaxOcurrencias { get; set; }
		int? IdRecurrencia { get; set; }
		bool Anclaje { get; set; }
		DateTime? HoraInicio { get; set; }
		int TipoFechaInicioTarea { get; set; }
		bool Laborable { get; set; }
		decimal MargenValido { get; set; }
		string IdUnidadBase { get; set; }
		string ValorProgramacion { get; set; }
		bool EmailPrevio { get; set; }
		bool EmailRetraso { get; set; }
		string ListaDistribucion { get; set; }
		string ListaDistribucionAviso { get; set; }
		/// <summary>
		/// Clone returns object, so callers must cast the copy.
		/// </summary>
		object Clone();
		TList<OTM> IdOTMOTMCollection_From_ProgramacionOTM { get; set; }
		TList<ComandoProgramado> IdComandoProgramadoComandoProgramadoCollection_From_ProgramacionComando { get; set; }
		TList<ProgramacionOTM> ProgramacionOTMCollection { get; set; }
		TList<ProgramacionComando> ProgramacionComandoCollection { get; set; }
	}
}
