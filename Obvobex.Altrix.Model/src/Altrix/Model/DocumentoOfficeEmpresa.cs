using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// A strongly typed instance of the <see cref="DocumentoOfficeEmpresaBase"/> class
	/// which represents the <c>altrix.DocumentoOfficeEmpresa</c> table.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class DocumentoOfficeEmpresa : DocumentoOfficeEmpresaBase
	{
		///<summary>
		/// Creates a new <see cref="DocumentoOfficeEmpresa"/> instance.
		///</summary>
		public DocumentoOfficeEmpresa()
		{
		}
	}
}
