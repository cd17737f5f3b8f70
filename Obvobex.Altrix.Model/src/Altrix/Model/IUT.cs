using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with UT entity.
	///</summary>
	public interface IUT{
		/// <summary>
		/// Key of the handling unit, with OriginalIdUT kept alongside the current value.
		/// </summary>
		long IdUT { get; set; }
		long OriginalIdUT { get; set; }
		DateTime FechaAlta { get; set; }
		string Descripcion { get; set; }
		int IdTipoUT { get; set; }
		/// <summary>
		/// Nullable, so a unit may be in no warehouse.
		/// </summary>
		int? IdSysAlmacen { get; set; }
		/// <summary>
		/// State stored as a plain int code.
		/// </summary>
		int EstadoUT { get; set; }
		/// <summary>
		/// Quantity as decimal, measured in the unit named by IdUnidadBase.
		/// </summary>
		decimal Unidades { get; set; }
		string IdUnidadBase { get; set; }
		string IdDocumento { get; set; }
		string TipoDocumento { get; set; }
		/// <summary>
		/// Nullable, so a unit may have no number.
		/// </summary>
		int? NumUT { get; set; }
		object Clone();
		/// <summary>
		/// Stock rows that refer to this handling unit.
		/// </summary>
		TList<StockUT> StockUTCollection { get; set; }
	}//End of UT
}
