using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'AuditTable' table.
	///</summary>
	public partial interface IAuditTable
	{
		#region Properties
	
		/// <summary>
		/// Carries no Original key, so changing IdAuditTable after loading leaves no record of the
		/// earlier value.
		/// </summary>
		long IdAuditTable{get; set;}
		DateTime Fecha{get; set;}
		long IdSesion{get; set;}
		string IdUsuario{get; set;}
		string Entidad{get; set;}
		string AuditMethod{get; set;}
		string EntityTracking{get; set;}
		string ModifiedInfo{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
	}
}
