#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IGPConfiguracion Interface
	public interface IGPConfiguracion
	{
		#region Properties

				/// <summary>
		/// Get or set the IdGPConfiguracion property.
		/// </summary>
		int IdGPConfiguracion {get; set; }
				/// <summary>
		/// Get or set the original value of the IdGPConfiguracion property.
		/// </summary>
		int OriginalIdGPConfiguracion {get; set; }
				/// <summary>
		/// Get or set the ImprimeEtiquetaSaco property.
		/// </summary>
		bool ImprimeEtiquetaSaco {get; set; }
				/// <summary>
		/// Get or set the ImprimeEtiquetaRecepcion property.
		/// </summary>
		bool ImprimeEtiquetaRecepcion {get; set; }
				/// <summary>
		/// Get or set the EsSiloUnico property.
		/// </summary>
		bool EsSiloUnico {get; set; }
				/// <summary>
		/// Get or set the IntegracionERP property.
		/// </summary>
		bool IntegracionERP {get; set; }
				/// <summary>
		/// Get or set the VersionERPJSON property.
		/// </summary>
		string VersionERPJSON {get; set; }
				/// <summary>
		/// Get or set the TipoRepositorioERP property.
		/// </summary>
		string TipoRepositorioERP {get; set; }
				/// <summary>
		/// Get or set the UsaMPV property.
		/// </summary>
		bool UsaMPV {get; set; }
				/// <summary>
		/// Get or set the ServirPedidoExpedido property.
		/// </summary>
		bool ServirPedidoExpedido {get; set; }
				/// <summary>
		/// Get or set the MuestraFabricacion property.
		/// </summary>
		bool? MuestraFabricacion {get; set; }
				/// <summary>
		/// Get or set the MuestraExpedicion property.
		/// </summary>
		bool? MuestraExpedicion {get; set; }
				/// <summary>
		/// Get or set the MuestraRecepcion property.
		/// </summary>
		bool? MuestraRecepcion {get; set; }
				/// <summary>
		/// Get or set the IntegracionERPConsumos property.
		/// </summary>
		bool IntegracionERPConsumos {get; set; }
				/// <summary>
		/// Get or set the IntegracionERPProduccion property.
		/// </summary>
		int? IntegracionERPProduccion {get; set; }
				/// <summary>
		/// Get or set the ExpedicionesStock property.
		/// </summary>
		int? ExpedicionesStock {get; set; }
				/// <summary>
		/// Get or set the LoteGenerado property.
		/// </summary>
		string LoteGenerado {get; set; }
				/// <summary>
		/// Get or set the Generado property.
		/// </summary>
		int Generado {get; set; }
				/// <summary>
		/// Get or set the UsaHistoricoFormula property.
		/// </summary>
		bool? UsaHistoricoFormula {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
