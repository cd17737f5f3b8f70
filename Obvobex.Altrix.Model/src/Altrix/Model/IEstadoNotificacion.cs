using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio EstadoNotificacion
    /// Propiedades de la tabla 'EstadoNotificacion'
	/// </summary>
	public interface IEstadoNotificacion
	{
		#region Properties

		long IdNotificacion
		{
			get;
			set;
		}
		
		long OriginalIdNotificacion
		{
			get;
			set;
		}

		/// <summary>
		/// Both IdNotificacion and IdUsuario have Original counterparts.
		/// </summary>
		string IdUsuario
		{
			get;
			set;
		}
		
		string OriginalIdUsuario
		{
			get;
			set;
		}
		
		/// <summary>
		/// Read and delete dates are nullable, while FechaRecepcion is always present.
		/// </summary>
		DateTime? FechaLectura
		{
			get;
			set;
		}
		
		DateTime? FechaBorrado
		{
			get;
			set;
		}
		
		DateTime FechaRecepcion
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Crea una copia del objeto
		/// </summary>
		object Clone();
	}
}
