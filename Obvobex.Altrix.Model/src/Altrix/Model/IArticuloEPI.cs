using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad ArticuloEPI
	/// </summary>
	public interface IArticuloEPI
	{
		#region Variables

		String IdArticulo {get; set;}
		/// <summary>
		/// This is a link row keyed by both ids, with Original copies used to find the stored row.
		/// </summary>
		String OriginalIdArticulo {get; set;}
		Int32 IdEPI {get; set;}
		Int32 OriginalIdEPI {get; set;}

		#endregion

		object Clone();
	}
}
