namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPOrdenCarga
	/// </summary>
	public interface IGPOrdenCarga
	{

		#region Properties

		/// <summary>
		/// OriginalIdOrdenCarga keeps the loaded key so an edited key still finds the stored row.
		/// </summary>
		long IdOrdenCarga { get; set; }

		long OriginalIdOrdenCarga { get; set; }
		
		/// <summary>
		/// Both dates are nullable, so an order may exist before any load or order date is set.
		/// </summary>
		System.DateTime? FechaCarga { get; set; }
		
		string IdTransportista { get; set; }
		
		long? IdSysConductor { get; set; }
		
		int EstadoOrdenCarga { get; set; }
		
		System.DateTime? FechaOrden { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
