using System;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Type of the accounting account
	/// </summary>
	public enum IdTipoCuentaContable
	{
		/// <summary>
		/// No explicit values, so Compras is 0 and Ventas 1; inserting a member before these shifts
		/// any stored number.
		/// </summary>
		Compras,
		Ventas
	}
}
