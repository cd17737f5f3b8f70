#region Using

using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is a static strongly typed enumeration.
    /// Represents a type-safe enumeration of possible items.
    /// </summary>
    public enum CommandLinkChildEntityTypes
    {
		/// <summary>
		/// Lists of records that refer to this command link.
		/// </summary>
		[ChildEntityType(typeof(TList<UIElement>))]
		UIElementCollection,
		[ChildEntityType(typeof(TList<AlmacenCommand>))]
		AlmacenCommandCollection,
	}
	
} // end namespace
