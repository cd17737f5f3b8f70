/*
 * Declares a relation line joining a foreign table line to a primary table line. It has a
 * byte-array stamp and a customisation flag.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaRelacion 
	{
		#region Attributes
		int IdLineaRelacion {get; set;}
		int OriginalIdLineaRelacion {get; set;}
		int IdRelacion {get; set;}
		int IdLineaTablaForanea {get; set;}
		int IdLineaTablaPrimaria {get; set;}
		byte[] IdSysStamp {get; set;}
		bool EsPersonalizado {get; set;}
		object Clone();
		#endregion
	}
}
