using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Delegate for events of the business entity Subcuentas
	/// </summary>
	public delegate void SubcuentasEventHandler(object sender, SubcuentasEventArgs e);
}
