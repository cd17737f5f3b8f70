#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IGPArticulo Interface
	public interface IGPArticulo
	{
		#region Properties

				/// <summary>
		/// Get or set the IdSysArticulo property.
		/// </summary>
		long IdSysArticulo {get; set; }
				/// <summary>
		/// Get or set the original value of the IdSysArticulo property.
		/// </summary>
		long OriginalIdSysArticulo {get; set; }
				/// <summary>
		/// Get or set the Codigo property.
		/// </summary>
		string Codigo {get; set; }
				/// <summary>
		/// Get or set the Variante property.
		/// </summary>
		string Variante {get; set; }
				/// <summary>
		/// Get or set the Desactivado property.
		/// </summary>
		bool Desactivado {get; set; }
				/// <summary>
		/// Get or set the IdUnidadBase property.
		/// </summary>
		string IdUnidadBase {get; set; }
				/// <summary>
		/// Get or set the ObservacionesArticulo property.
		/// </summary>
		string ObservacionesArticulo {get; set; }
				/// <summary>
		/// Get or set the EnPiquera property.
		/// </summary>
		bool EnPiquera {get; set; }
				/// <summary>
		/// Get or set the EnDosificacion property.
		/// </summary>
		bool EnDosificacion {get; set; }
				/// <summary>
		/// Get or set the EnMelazado property.
		/// </summary>
		bool EnMelazado {get; set; }
				/// <summary>
		/// Get or set the EsGranulado property.
		/// </summary>
		bool EsGranulado {get; set; }
				/// <summary>
		/// Get or set the EnPremolienda property.
		/// </summary>
		bool EnPremolienda {get; set; }
				/// <summary>
		/// Get or set the EnGranulacion property.
		/// </summary>
		bool EnGranulacion {get; set; }
				/// <summary>
		/// Get or set the EnEnsacado property.
		/// </summary>
		bool EnEnsacado {get; set; }
				/// <summary>
		/// Get or set the FechaModificacion property.
		/// </summary>
		DateTime FechaModificacion {get; set; }
				/// <summary>
		/// Get or set the DescripcionArticulo property.
		/// </summary>
		string DescripcionArticulo {get; set; }
				/// <summary>
		/// Get or set the IdTipoArticulo property.
		/// </summary>
		int IdTipoArticulo {get; set; }
				/// <summary>
		/// Get or set the IdTratamiento property.
		/// </summary>
		int? IdTratamiento {get; set; }
				/// <summary>
		/// Get or set the EsEnsacable property.
		/// </summary>
		bool EsEnsacable {get; set; }
				/// <summary>
		/// Get or set the IdSysArticuloAEnsacar property.
		/// </summary>
		long? IdSysArticuloAEnsacar {get; set; }
				/// <summary>
		/// Get or set the IdSysArticuloReciclar property.
		/// </summary>
		long? IdSysArticuloReciclar {get; set; }
				/// <summary>
		/// Get or set the EsDosificable property.
		/// </summary>
		bool EsDosificable {get; set; }
				/// <summary>
		/// Get or set the EsMelazable property.
		/// </summary>
		bool EsMelazable {get; set; }
				/// <summary>
		/// Get or set the ColaDosificacion property.
		/// </summary>
		decimal? ColaDosificacion {get; set; }
				/// <summary>
		/// Get or set the Margen property.
		/// </summary>
		decimal? Margen {get; set; }
				/// <summary>
		/// Get or set the Tolerancia property.
		/// </summary>
		decimal? Tolerancia {get; set; }
				/// <summary>
		/// Get or set the Afinado property.
		/// </summary>
		decimal? Afinado {get; set; }
				/// <summary>
		/// Get or set the PesoEspecifico property.
		/// </summary>
		decimal? PesoEspecifico {get; set; }
				/// <summary>
		/// Get or set the PesoPorImpulso property.
		/// </summary>
		decimal? PesoPorImpulso {get; set; }
				/// <summary>
		/// Get or set the Medicado property.
		/// </summary>
		bool Medicado {get; set; }
				/// <summary>
		/// Get or set the IncluirModelo property.
		/// </summary>
		bool IncluirModelo {get; set; }
				/// <summary>
		/// Get or set the EnMolienda property.
		/// </summary>
		bool EnMolienda {get; set; }
				/// <summary>
		/// Get or set the EsGranulable property.
		/// </summary>
		bool EsGranulable {get; set; }
				/// <summary>
		/// Get or set the IdGPArticulo property.
		/// </summary>
		long? IdGPArticulo {get; set; }
				/// <summary>
		/// Get or set the NombreAdministrativo property.
		/// </summary>
		string NombreAdministrativo {get; set; }
				/// <summary>
		/// Get or set the OGM property.
		/// </summary>
		bool OGM {get; set; }
				/// <summary>
		/// Get or set the IncluirEnEtiqueta property.
		/// </summary>
		bool IncluirEnEtiqueta {get; set; }
				/// <summary>
		/// Get or set the FicheroEtiqueta property.
		/// </summary>
		string FicheroEtiqueta {get; set; }
				/// <summary>
		/// Get or set the FicheroEtiquetaSaco property.
		/// </summary>
		string FicheroEtiquetaSaco {get; set; }
				/// <summary>
		/// Get or set the OrdenacionManual property.
		/// </summary>
		bool OrdenacionManual {get; set; }
				/// <summary>
		/// Get or set the FicheroEtiquetaMedicado property.
		/// </summary>
		string FicheroEtiquetaMedicado {get; set; }
				/// <summary>
		/// Get or set the Bloqueado property.
		/// </summary>
		bool Bloqueado {get; set; }
				/// <summary>
		/// Get or set the TipoEnsaque property.
		/// </summary>
		int? TipoEnsaque {get; set; }
				/// <summary>
		/// Get or set the ContieneExcipiente property.
		/// </summary>
		bool ContieneExcipiente {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Plant collections keyed on IdSysArticulo; several rows also carry a nullable
		/// IdGPArticulo alongside that key.
		/// </summary>
		TList<GPOperacionGranulacion> GPOperacionGranulacionCollection {get; set;}
		TList<GPPesadaEntrada> GPPesadaEntradaCollection {get; set;}
		TList<GPBatch> GPBatchCollection {get; set;}
		/// <summary>
		/// Articles whose IdSysArticuloReciclar points at this article; the self-reference means
		/// deleting an article can leave other articles with a dangling recycle target.
		/// </summary>
		TList<GPArticulo> GPArticuloCollectionGetByIdSysArticuloReciclar {get; set;}
		TList<GPReceta> GPRecetaCollection {get; set;}
		TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection {get; set;}
		TList<GPSilo> GPSiloCollection {get; set;}
		TList<GPOrdenProduccion> GPOrdenProduccionCollection {get; set;}
		/// <summary>
		/// Single related record rather than a list, so there is at most one per article.
		/// </summary>
		Medicados Medicados {get; set;}
		/// <summary>
		/// Bagging operations point at an article both as the article to bag, here, and as the
		/// operation's article, further down.
		/// </summary>
		TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar {get; set;}
		TList<GPDetallePesadaSalida> GPDetallePesadaSalidaCollection {get; set;}
		TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysArticulo {get; set;}
		TList<DetallePack> DetallePackCollection {get; set;}
		TList<GPPremezclaReceta> GPPremezclaRecetaCollection {get; set;}
		TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection {get; set;}
		TList<GPDetalleGranulacion> GPDetalleGranulacionCollection {get; set;}
		/// <summary>
		/// Single related record, not a list.
		/// </summary>
		GPMedicado GPMedicado {get; set;}
		/// <summary>
		/// Articles whose IdSysArticuloAEnsacar points at this article, the reverse side of that
		/// self-reference.
		/// </summary>
		TList<GPArticulo> GPArticuloCollectionGetByIdSysArticuloAEnsacar {get; set;}
		TList<GPComposicionOP> GPComposicionOPCollection {get; set;}
		TList<GPPesadaSalida> GPPesadaSalidaCollection {get; set;}
		TList<GPDetalleBatch> GPDetalleBatchCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
