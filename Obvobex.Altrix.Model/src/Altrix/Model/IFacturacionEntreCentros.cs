using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio FacturacionEntreCentros
    /// Propiedades de la tabla 'FacturacionEntreCentros'
	/// </summary>
	public interface IFacturacionEntreCentros
	{
		#region Properties

		long IdLineaFacturaEntreCentros
		{
			get;
			set;
		}
		
		long OriginalIdLineaFacturaEntreCentros
		{
			get;
			set;
		}

		string IdProyecto
		{
			get;
			set;
		}

		/// <summary>
		/// Non-nullable int here, while IEmpleados.IdCentroCoste is int?.
		/// </summary>
		int IdCentroCoste
		{
			get;
			set;
		}

		string Descripcion
		{
			get;
			set;
		}

		int EstadoFacturaEntreCentros
		{
			get;
			set;
		}

		DateTime FechaFactura
		{
			get;
			set;
		}

		decimal ImporteTotal
		{
			get;
			set;
		}
		
		/// <summary>
		/// Nullable, while FechaFactura is always present.
		/// </summary>
		DateTime? FechaPago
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
