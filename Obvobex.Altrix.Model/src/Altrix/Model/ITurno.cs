using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with Turno entity.
	///</summary>
	public interface ITurno{
		/// <summary>
		/// Key of the shift, with OriginalIdTurno kept alongside the current value.
		/// </summary>
		int IdTurno { get; set; }
		int OriginalIdTurno { get; set; }
		string Turno { get; set; }
		/// <summary>
		/// Color is stored as an int, not as a colour type.
		/// </summary>
		int Color { get; set; }
		object Clone();
		/// <summary>
		/// Collections of rows that refer to this shift, one per related table.
		/// </summary>
		TList<LineaEmpleadoOF> LineaEmpleadoOFCollection { get; set; }
		TList<LineaJornada> LineaJornadaCollection { get; set; }
		TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection { get; set; }
		TList<ParteOF> ParteOFCollection { get; set; }
		TList<LineaParteOTM> LineaParteOTMCollection { get; set; }
		TList<LineaOTM> LineaOTMCollection { get; set; }
		TList<ParteOTM> ParteOTMCollection { get; set; }
	}//End of Turno
}
