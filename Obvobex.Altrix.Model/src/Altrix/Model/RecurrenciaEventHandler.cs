using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Delegate for events of the business entity Recurrencia
	/// </summary>
	public delegate void RecurrenciaEventHandler(object sender, RecurrenciaEventArgs e);
}
