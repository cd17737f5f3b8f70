/*
 * Declares the AppEmpresa contract: a String key with its Original copy, company and database
 * names, module and version strings, and two Boolean flags, Bloqueado and IdSysInternal.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad AppEmpresa
	/// </summary>
	public interface IAppEmpresa
	{
		#region Variables

		String IdEmpresa {get; set;}
		String OriginalIdEmpresa {get; set;}
		String CIFDNI {get; set;}
		String Empresa {get; set;}
		String BaseDeDatos {get; set;}
		String Modulos {get; set;}
		String Version {get; set;}
		String PublishedVersion {get; set;}
		Boolean Bloqueado {get; set;}
		Boolean IdSysInternal {get; set;}
		String VersionBD {get; set;}

		#endregion

		object Clone();
	}
}
