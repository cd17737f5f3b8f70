/*
 * Contract keyed by the Provincia name plus IdPais, both with Original counterparts; IdProvincia
 * has no Original counterpart.
 */
namespace Obvobex.Altrix.Model
{
	public interface IProvincias
	{
		string Provincia { get; set; }
		string OriginalProvincia { get; set; }
		string IdPais { get; set; }
		string OriginalIdPais { get; set; }
		string IdProvincia { get; set; }
		object Clone();
	}
}
