#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFechaCalendario Interface
	public interface IFechaCalendario
	{
		#region Properties

				/// <summary>
		/// Get or set the IdCalendario property.
		/// </summary>
		long IdCalendario {get; set; }
				/// <summary>
		/// Get or set the original value of the IdCalendario property.
		/// </summary>
		long OriginalIdCalendario {get; set; }
				/// <summary>
		/// Get or set the Fecha property.
		/// </summary>
		DateTime Fecha {get; set; }
				/// <summary>
		/// Get or set the original value of the Fecha property.
		/// </summary>
		DateTime OriginalFecha {get; set; }
				/// <summary>
		/// Get or set the IdJornada property.
		/// </summary>
		int? IdJornada {get; set; }
				/// <summary>
		/// Get or set the IdTipoFestivo property.
		/// </summary>
		int? IdTipoFestivo {get; set; }
				/// <summary>
		/// Get or set the Laborable property.
		/// </summary>
		bool Laborable {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
