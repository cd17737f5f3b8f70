using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'AuditSchema' table.
	///</summary>
	public partial interface IAuditSchema
	{
		#region Properties
	
		/// <summary>
		/// Keeps the key as it was loaded, so a row whose key changes can still be matched to the
		/// stored one.
		/// </summary>
		long IdAuditSchema{get; set;}
		long OriginalIdAuditSchema{get; set;}
		DateTime Fecha{get; set;}
		string IdUsuario{get; set;}
		int? IdTabla{get; set;}
		string QuerySql{get; set;}
		string Descripcion{get; set;}
		string Version{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
	}
}
