using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Delegate for events of the business entity Recurso
	/// </summary>
	public delegate void RecursoEventHandler(object sender, RecursoEventArgs e);
}
