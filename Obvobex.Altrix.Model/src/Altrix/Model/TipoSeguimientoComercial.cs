#region using directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// A business object representation of the 'TipoSeguimientoComercial' table.
	/// In addition to mapping the database table into an object, the TipoSeguimientoComercial
	/// class provides properties that allow a user to set or retrieve information 
	/// in the TipoSeguimientoComercial table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class TipoSeguimientoComercial : TipoSeguimientoComercialBase
	{
		#region Constructors

		/// <summary>
		///     Creates a new <see cref="TipoSeguimientoComercial"/> instance.
		/// </summary>
		public TipoSeguimientoComercial() : base()
		{
		}

		#endregion
	}
}
