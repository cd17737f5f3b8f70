/*
 * Declares a working-day time slot with start and end times, a working flag and an optional shift.
 * It has no Original properties.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaJornada 
	{
		#region Attributes
		long IdLineaJornada {get; set;}
		int IdJornada {get; set;}
		DateTime HoraInicio {get; set;}
		DateTime HoraFin {get; set;}
		bool Laborable {get; set;}
		int? IdTurno {get; set;}
		string NombreTurno {get; set;}
		object Clone();
		#endregion
	}
}
