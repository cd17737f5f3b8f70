using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with ZonaGeografica entity.
	///</summary>
	public interface IZonaGeografica{
		/// <summary>
		/// Key is a string code, with OriginalIdZonaGeografica kept alongside the current value.
		/// </summary>
		string IdZonaGeografica { get; set; }
		string OriginalIdZonaGeografica { get; set; }
		string ZonaGeografica { get; set; }
		object Clone();
	}//End of ZonaGeografica
}
