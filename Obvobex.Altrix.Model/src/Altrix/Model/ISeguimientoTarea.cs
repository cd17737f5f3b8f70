/*
 * Declares a note record with an int Id, a registration date and user, Notas text, and optional
 * IdOTM, IdIncidencia and IdDocumento links.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISeguimientoTarea
	{
		int Id { get; set; }
		DateTime FechaRegistro { get; set; }
		string IdUsuario { get; set; }
		long? IdOTM { get; set; }
		long? IdIncidencia { get; set; }
		string Notas { get; set; }
		int? IdDocumento { get; set; }
		object Clone();
	}
}
