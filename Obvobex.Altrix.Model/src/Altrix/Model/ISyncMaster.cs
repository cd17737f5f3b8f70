/*
 * Declares a log row with Fecha, Operacion, IdTabla, IdUnico, a short Status and
 * IdSysCentroProductivo, and holds its SyncError rows.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISyncMaster
	{
		long Id { get; set; }
		DateTime Fecha { get; set; }
		string Operacion { get; set; }
		int IdTabla { get; set; }
		string IdUnico { get; set; }
		short Status { get; set; }
		int IdSysCentroProductivo { get; set; }
		object Clone();
		TList<SyncError> SyncErrorCollection { get; set; }
	}
}
