using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'AuditCommand' table.
	///</summary>
	public partial interface IAuditCommand
	{
		#region Properties
	
		/// <summary>
		/// Single key with no Original copy, unlike most rows here.
		/// </summary>
		int IdAuditCommand{get; set;}
		DateTime Fecha{get; set;}
		long IdSesion{get; set;}
		string IdUsuario{get; set;}
		string CommandName{get; set;}
		string CommandLabel{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
	}
}
