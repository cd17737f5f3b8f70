/*
 * Position keyed by a long, with optional month and year and a lock flag; no Original key is
 * declared.
 */
namespace Obvobex.Altrix.Model
{
	#region IPosiciones
	public interface IPosiciones
	{
		long IdSysPosicion { get; set; }

		string IdPosicion { get; set; }

		int? Mes { get; set; }

		int? NumYear { get; set; }

		bool Bloqueado { get; set; }

		object Clone();
	}
	#endregion
}
