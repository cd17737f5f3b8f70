/*
 * Declares a customs-document line for an article, lot and quantity, with optional container and
 * source and destination warehouse references.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaDUA 
	{
		#region Attributes
		long IdLineaDUA {get; set;}
		long IdSysDUA {get; set;}
		/// <summary>
		/// Paired with IdSysDUA, not with the line key IdLineaDUA.
		/// </summary>
		long OriginalIdSysDUA {get; set;}
		string DUA {get; set;}
		string IdArticulo {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		long? IdSysContenedor {get; set;}
		string IdLote {get; set;}
		int? IdSysAlmacen {get; set;}
		int? IdSysAlmacenDestino {get; set;}
		object Clone();
		#endregion
	}
}
