/*
 * Declares the get/set contract of a UIElement entity plus a Clone method returning object.
 */
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with UIElement entity.
	///</summary>
	public interface IUIElement{
		int IdUI { get; set; }
		int OriginalIdUI { get; set; }
		int IdGUI { get; set; }
		/// <summary>
		/// An int like IdUI and not nullable, unlike IdCommandLink and IdModulo, so every element
		/// carries some parent value.
		/// </summary>
		int ParentIdUI { get; set; }
		int Orden { get; set; }
		string IdResource { get; set; }
		int? IdCommandLink { get; set; }
		string CommandName { get; set; }
		string ImageName { get; set; }
		bool BeginGroup { get; set; }
		bool Register { get; set; }
		int UIElementType { get; set; }
		string Shortcut { get; set; }
		int? IdModulo { get; set; }
		bool Visible { get; set; }
		bool IdSysInternal { get; set; }
		string WebAction { get; set; }
		/// <summary>
		/// Nullable long, while the ids above are int.
		/// </summary>
		long? WebTaskPanel { get; set; }
		object Clone();
	}//End of UIElement
}
