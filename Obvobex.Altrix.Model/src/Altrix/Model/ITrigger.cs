using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with Trigger entity.
	///</summary>
	public interface ITrigger{
		/// <summary>
		/// Key of the trigger, with OriginalIdTrigger kept alongside the current value.
		/// </summary>
		int IdTrigger { get; set; }
		int OriginalIdTrigger { get; set; }
		/// <summary>
		/// Type name as text; ITypeResolution.GetType takes a type name as a string.
		/// </summary>
		string TypeName { get; set; }
		string Nombre { get; set; }
		bool Bloqueado { get; set; }
		bool IdSysInternal { get; set; }
		object Clone();
		/// <summary>
		/// Lines belonging to this trigger.
		/// </summary>
		TList<LineaTrigger> LineaTriggerCollection { get; set; }
	}//End of Trigger
}
