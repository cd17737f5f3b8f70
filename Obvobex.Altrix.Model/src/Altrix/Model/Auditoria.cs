/*
 * Declares a serializable Auditoria entity that adds only a parameterless constructor chaining to
 * AuditoriaBase.
 */
using System;

namespace Obvobex.Altrix.Model
{
	#region Entity Auditoria
	[Serializable]
	[System.CLSCompliant(true)]
	public class Auditoria : AuditoriaBase
	{
		#region Constructors
		
		public Auditoria() : base() {}
		

		#endregion
	}
	#endregion
}
