namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IItemsDelegacionDocument objects.
    /// </summary>
	public interface IItemsDelegacionDocument
	
	{
		/// <summary>
		/// Both members are read-only. Only the collection has a setter.
		/// </summary>
		int IdTabla{get;}
		string IdItemDelegacionDocument{get;}
		TList<ItemsDelegacion> ItemsDelegacionCollection{get;set;}
	}
}
