/*
 * Declares an employee absence line as read-write properties. Employee and start date each have an
 * Original counterpart, and the end date is nullable so it can stay unset.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaAusenciaEmpleado 
	{
		#region Attributes
		string IdEmpleado {get; set;}
		string OriginalIdEmpleado {get; set;}
		DateTime FechaInicioAusencia {get; set;}
		DateTime OriginalFechaInicioAusencia {get; set;}
		DateTime? FechaFinAusencia {get; set;}
		string ObservacionesAusencia {get; set;}
		string IdTipoAusencia {get; set;}
		object Clone();
		#endregion
	}
}
