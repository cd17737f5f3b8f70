#region Using Directives
using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CopiasDocumento
	
	///<summary>
	/// An object representation of the 'CopiasDocumento' table. [No description found the table definition]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class CopiasDocumento : CopiasDocumentoBase
	{	
		/// <summary>
		/// Concrete entity type; its data and behavior come from CopiasDocumentoBase.
		/// </summary>
		public CopiasDocumento() {}
	}
	#endregion
}
