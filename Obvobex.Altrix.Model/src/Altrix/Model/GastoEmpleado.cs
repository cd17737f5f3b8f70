/*
 * Concrete serializable entity that takes all its members from GastoEmpleadoBase and adds none.
 */
using System;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class GastoEmpleado : GastoEmpleadoBase
	{
		public GastoEmpleado() : base() { }
	}
}
