using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with ValoresPosicion entity.
	///</summary>
	public interface IValoresPosicion{
		/// <summary>
		/// No Original key property here, unlike most entities in this model.
		/// </summary>
		long IdSysValorPosicion { get; set; }
		/// <summary>
		/// All fields other than the key are nullable, so a position value may be stored only
		/// partly filled.
		/// </summary>
		DateTime? FechaPosicion { get; set; }
		int? Mercado { get; set; }
		long? IdSysPosicion { get; set; }
		decimal? ValorPosicion { get; set; }
		string IdMoneda { get; set; }
		decimal? TipoCambioActual { get; set; }
		object Clone();
	}//End of ValoresPosicion
}
