/*
 * Envase entity that adds only a public constructor to EnvaseBase.
 */
using System;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[CLSCompliant(true)]	
	public class Envase : EnvaseBase
	{
		#region Constructors
		public Envase()
		{
		}
		
		#endregion
	}
}
