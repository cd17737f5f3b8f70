namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IGUI objects.
    /// </summary>
	public interface IGUI
	
	{
		/// <summary>
		/// IdGUI is paired with OriginalIdGUI, which keeps a separate key value alongside the
		/// current one.
		/// </summary>
		int IdGUI{get; set;}
		int OriginalIdGUI{get; set;}
		string GUI{get; set;}
		object Clone();			
		/// <summary>
		/// These are the records linked to this GUI. Both lists can be replaced through their
		/// setters.
		/// </summary>
		TList<UIElement> UIElementCollection{get;set;}
		TList<Usuarios> UsuariosCollection{get;set;}
	}
}
