using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad AppModulo
	/// </summary>
	public interface IAppModulo
	{
		#region Variables

		Int32 IdModulo {get; set;}
		/// <summary>
		/// Keeps the loaded key so an edited IdModulo still finds its row.
		/// </summary>
		Int32 OriginalIdModulo {get; set;}
		String Modulo {get; set;}
		Boolean Activo {get; set;}

		#endregion

		object Clone();
	}
}
