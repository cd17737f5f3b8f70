#region Using Directives

using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// This object represents the properties and methods of a Documento.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Documento : DocumentoBase
	{
		/// <summary>
		/// Adds nothing; all behavior comes from DocumentoBase.
		/// </summary>
		public Documento() : base(){}
	}	
}
