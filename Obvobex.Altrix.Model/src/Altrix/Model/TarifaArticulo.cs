using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'TarifaArticulo' table. [No description found.]
	///</summary>
	[Serializable, CLSCompliant(true)]
	public partial class TarifaArticulo : TarifaArticuloBase
	{
		#region Constructor
		/// <summary>
		/// Concrete entity type with no members of its own; its behaviour comes from
		/// TarifaArticuloBase.
		/// </summary>
		public TarifaArticulo() {}
		#endregion
	}
}
