/*
 * Declares a link row between a formula operation line and a node. Both ids carry Original
 * counterparts.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaOperacionFormulaNodo 
	{
		#region Attributes
		long IdLineaOperacionFormula {get; set;}
		long OriginalIdLineaOperacionFormula {get; set;}
		int IdNode {get; set;}
		int OriginalIdNode {get; set;}
		object Clone();
		#endregion
	}
}
