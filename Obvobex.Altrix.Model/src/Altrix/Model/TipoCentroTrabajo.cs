/*
 * Concrete TipoCentroTrabajo entity whose constructor only runs the base constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
	#region TipoCentroTrabajo
	
	[Serializable, CLSCompliant(true)]
	public class TipoCentroTrabajo : TipoCentroTrabajoBase
	{	
		public TipoCentroTrabajo() : base() {}
		
	}
	
	#endregion
}
