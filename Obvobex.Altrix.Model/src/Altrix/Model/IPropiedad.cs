/*
 * Contract for a named property with a long key, an IdSysAxType code, a string value,
 * EntityTracking text and an expression.
 */
namespace Obvobex.Altrix.Model
{
	public interface IPropiedad
	{
		long IdPropiedad { get; set; }
		long OriginalIdPropiedad { get; set; }
		string Propiedad { get; set; }
		int IdSysAxType { get; set; }
		string ValorPropiedad { get; set; }
		string EntityTracking { get; set; }
		string Expresion { get; set; }
		object Clone();
	}
}
