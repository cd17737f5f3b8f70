/*
 * Concrete serializable subclass of ProcedimientoClienteBase that adds only a parameterless
 * constructor and inherits everything else.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class ProcedimientoCliente : ProcedimientoClienteBase
	{	
		#region Constructors

		public ProcedimientoCliente() : base() { }

		#endregion Constructors
	}
}
