#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFichaje Interface
	public interface IFichaje
	{
		#region Properties

				/// <summary>
		/// Get or set the IdSysFichaje property.
		/// </summary>
		long IdSysFichaje {get; set; }
				/// <summary>
		/// Get or set the IdEmpleado property.
		/// </summary>
		string IdEmpleado {get; set; }
				/// <summary>
		/// Get or set the FechaFichaje property.
		/// </summary>
		DateTime FechaFichaje {get; set; }
				/// <summary>
		/// Get or set the IdFichaje property.
		/// </summary>
		long IdFichaje {get; set; }
				/// <summary>
		/// Get or set the TipoFichaje property.
		/// </summary>
		int TipoFichaje {get; set; }
				/// <summary>
		/// Get or set the IdCalendario property.
		/// </summary>
		long? IdCalendario {get; set; }
				/// <summary>
		/// Get or set the IdJornada property.
		/// </summary>
		int? IdJornada {get; set; }
				/// <summary>
		/// Get or set the IdTipoFestivo property.
		/// </summary>
		int? IdTipoFestivo {get; set; }
				/// <summary>
		/// Get or set the Orden property.
		/// </summary>
		int Orden {get; set; }
				/// <summary>
		/// Get or set the IdSysInternal property.
		/// </summary>
		bool IdSysInternal {get; set; }
				/// <summary>
		/// Get or set the OrigenFichaje property.
		/// </summary>
		int OrigenFichaje {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
