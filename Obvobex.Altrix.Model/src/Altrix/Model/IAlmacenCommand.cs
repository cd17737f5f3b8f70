using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad AlmacenCommand
	/// </summary>
	public interface IAlmacenCommand
	{
		#region Variables

		Int64 IdSysAlmacenCommand {get; set;}
		/// <summary>
		/// Keeps the loaded key so an edited IdSysAlmacenCommand still matches the stored row.
		/// </summary>
		Int64 OriginalIdSysAlmacenCommand {get; set;}
		Int32 IdSysAlmacen {get; set;}
		Int32 IdCommandLink {get; set;}

		#endregion

		object Clone();
	}
}
