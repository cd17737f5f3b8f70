#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
#region GrupoPropiedades

	/// <summary>
	/// This object represents the properties and methods of a GrupoPropiedades.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GrupoPropiedades : Obvobex.Altrix.Model.GrupoPropiedadesBase
	{
		/// <summary>
		/// Concrete type that the base copy and factory methods create; it adds nothing to the base
		/// class.
		/// </summary>
		public GrupoPropiedades() : base() {}

	}

#endregion
}
