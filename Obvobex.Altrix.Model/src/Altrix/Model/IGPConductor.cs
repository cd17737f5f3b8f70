#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IGPConductor Interface
	public interface IGPConductor
	{
		#region Properties

				/// <summary>
		/// Get or set the IdSysConductor property.
		/// </summary>
		long IdSysConductor {get; set; }
				/// <summary>
		/// Get or set the original value of the IdSysConductor property.
		/// </summary>
		long OriginalIdSysConductor {get; set; }
				/// <summary>
		/// Get or set the IdConductor property.
		/// </summary>
		string IdConductor {get; set; }
				/// <summary>
		/// Get or set the Conductor property.
		/// </summary>
		string Conductor {get; set; }
				/// <summary>
		/// Get or set the PIN property.
		/// </summary>
		int? PIN {get; set; }
				/// <summary>
		/// Get or set the IdTransportista property.
		/// </summary>
		string IdTransportista {get; set; }
				/// <summary>
		/// Get or set the Desactivado property.
		/// </summary>
		bool Desactivado {get; set; }
				/// <summary>
		/// Get or set the CIFDNI property.
		/// </summary>
		string CIFDNI {get; set; }
				/// <summary>
		/// Get or set the Municipio property.
		/// </summary>
		string Municipio {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Each list below references this driver through IdSysConductor, the numeric key, not
		/// IdConductor.
		/// </summary>
		TList<GPPesadaEntrada> GPPesadaEntradaCollection {get; set;}
		TList<AlbaranCompra> AlbaranCompraCollection {get; set;}
		TList<GPPesadaPublica> GPPesadaPublicaCollection {get; set;}
		/// <summary>
		/// Trucks whose default driver is this one; on IGPCamion IdSysConductor is nullable, so a
		/// truck may have no driver.
		/// </summary>
		TList<GPCamion> GPCamionCollection {get; set;}
		TList<GPPesadaSalida> GPPesadaSalidaCollection {get; set;}
		/// <summary>
		/// Loading orders assigned to this driver.
		/// </summary>
		TList<GPOrdenCarga> GPOrdenCargaCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
