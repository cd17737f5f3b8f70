/*
 * Declares a record that attaches a Tag and Color to an entity named by the Entidad and EntidadId
 * strings, with a date and user.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ITagEntidad
	{
		int Id { get; set; }
		DateTime Fecha { get; set; }
		string IdUsuario { get; set; }
		string Entidad { get; set; }
		string EntidadId { get; set; }
		string Tag { get; set; }
		string Color { get; set; }
		object Clone();
	}
}
