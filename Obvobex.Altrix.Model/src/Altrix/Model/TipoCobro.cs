/*
 * Concrete TipoCobro entity that adds nothing beyond the TipoCobroBase constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
	#region TipoCobro
	
	[Serializable, CLSCompliant(true)]
	public class TipoCobro : TipoCobroBase
	{	
		public TipoCobro() : base() {}
		
	}
	
	#endregion
}
