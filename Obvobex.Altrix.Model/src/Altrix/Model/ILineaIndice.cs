/*
 * Declares an index column line that links an index to a table line. It has a descending flag, a
 * byte-array stamp and a customisation flag.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaIndice 
	{
		#region Attributes
		int IdLineaIndice {get; set;}
		int OriginalIdLineaIndice {get; set;}
		int IdIndice {get; set;}
		int IdLineaTabla {get; set;}
		bool Descendente {get; set;}
		byte[] IdSysStamp {get; set;}
		bool EsPersonalizado {get; set;}
		object Clone();
		#endregion
	}
}
