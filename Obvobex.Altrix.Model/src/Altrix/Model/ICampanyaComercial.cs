/*
 * Declares a string key, name, description, remarks, a required FechaInicio and a nullable
 * FechaFin, plus Clone and settable SeguimientoCampanyaEmpresa and Mailing collections.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'CampanyaComercial' table.
	///</summary>
	public partial interface ICampanyaComercial
	{
		#region Properties
	
		string IdCampanyaComercial{get; set;}
		string OriginalIdCampanyaComercial{get; set;}
		string CampanyaComercial{get; set;}
		string DescripcionCampanya{get; set;}
		DateTime FechaInicio{get; set;}
		/// <summary>
		/// FechaFin can be null while FechaInicio can't; the interface doesn't require FechaFin to
		/// fall after FechaInicio.
		/// </summary>
		DateTime? FechaFin{get; set;}
		string ObservacionesCampanya{get; set;}
		#endregion

        #region Methods

        object Clone();

        #endregion
		#region Collections

		TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection{get; set;}
		TList<Mailing> MailingCollection{get; set;}
		#endregion
	}
}
