/*
 * Concrete Transportistas type that adds only a public constructor to TransportistasBase.
 */
using System;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
    [System.CLSCompliant(true)]
	public class Transportistas : TransportistasBase
	{
		#region Constructors
		public Transportistas() : base()
		{
		}

		#endregion Constructors
	}
}
