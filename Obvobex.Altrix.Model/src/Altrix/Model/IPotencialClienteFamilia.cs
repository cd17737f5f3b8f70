/*
 * Stores a decimal potential for a client and family pair, with its base unit and update date;
 * both key parts have Original copies.
 */
namespace Obvobex.Altrix.Model
{
	using System;

	#region IPotencialClienteFamilia
	public interface IPotencialClienteFamilia
	{
		string IdCliente { get; set; }

		string OriginalIdCliente { get; set; }

		string IdFamilia { get; set; }

		string OriginalIdFamilia { get; set; }

		decimal Potencial { get; set; }

		string IdUnidadBase { get; set; }

		DateTime FechaActualizacion { get; set; }

		object Clone();
	}
	#endregion
}
