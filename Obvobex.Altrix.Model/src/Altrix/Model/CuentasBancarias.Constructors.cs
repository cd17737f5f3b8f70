/*
 * Serializable CuentasBancarias subclass whose parameterless constructor only calls the
 * CuentasBancariasBase one.
 */
using System;
using Obvobex.Altrix.Model;
using System.Data.Common;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[System.CLSCompliant(true)]
	public class CuentasBancarias: CuentasBancariasBase
	{
		public CuentasBancarias(): base() {}
	}
}
