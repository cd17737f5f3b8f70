using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'TagEntidad' table. [No description found]
	///</summary>
	[Serializable, CLSCompliant(true)]
	public partial class TagEntidad : TagEntidadBase
	{
		/// <summary>
		/// Concrete entity type; members come from TagEntidadBase, and this partial class is where
		/// custom members are added.
		/// </summary>
		public TagEntidad() {}
	}
}
