/*
 * Contract for a relation between the tables given by IdTabla and IdTablaForanea, carrying a
 * version string, an IdSysStamp byte array, a customisation flag and its LineaRelacion list.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IRelacion
	{
		int IdRelacion { get; set; }
		int OriginalIdRelacion { get; set; }
		string Nombre { get; set; }
		int IdTabla { get; set; }
		int IdTablaForanea { get; set; }
		string Version { get; set; }
		byte[] IdSysStamp { get; set; }
		bool EsPersonalizado { get; set; }
		object Clone();
		TList<LineaRelacion> LineaRelacionCollection { get; set; }
	}
}
