/*
 * Contract for a budget revision with a long key, parent IdPresupuesto, name, creation date and
 * revision label; no Original members.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IRevisionPresupuesto
	{
		long IdRevisionPresupuesto { get; set; }
		long IdPresupuesto { get; set; }
		string Nombre { get; set; }
		DateTime FechaAlta { get; set; }
		string Revision { get; set; }
		object Clone();
	}
}
