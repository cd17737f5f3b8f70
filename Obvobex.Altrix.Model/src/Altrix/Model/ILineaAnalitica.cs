/*
 * Declares an analysis measurement line as read-write properties. It has a key with an Original
 * counterpart, a non-nullable measurement date and a lock flag. Clone returns a plain object that
 * callers must cast.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaAnalitica 
	{
		#region Attributes
		long IdLineaAnalitica {get; set;}
		/// <summary>
		/// Same type as IdLineaAnalitica, so the two values can be compared directly.
		/// </summary>
		long OriginalIdLineaAnalitica {get; set;}
		long IdAnalitica {get; set;}
		DateTime FechaMedicion {get; set;}
		string IdUsuario {get; set;}
		string Observaciones {get; set;}
		string IdUnidadBase {get; set;}
		string IdParametroCC {get; set;}
		string ValorPropiedad {get; set;}
		bool Bloqueado {get; set;}
		object Clone();
		#endregion
	}
}
