#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
#region ZonaGeografica

	/// <summary>
	/// This object represents the properties and methods of a ZonaGeografica.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ZonaGeografica : Obvobex.Altrix.Model.ZonaGeograficaBase
	{
		/// <summary>
		/// Concrete zone entity; all behavior comes from ZonaGeograficaBase.
		/// </summary>
		public ZonaGeografica() : base() {}

	}

#endregion
}
