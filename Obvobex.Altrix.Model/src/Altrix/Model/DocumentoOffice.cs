/*
 * Concrete serializable entity that adds just a parameterless constructor to DocumentoOfficeBase.
 */
using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class DocumentoOffice : DocumentoOfficeBase
	{
		#region Constructors
	
		public DocumentoOffice() {}
		#endregion	
	}
}
