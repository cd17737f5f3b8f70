/*
 * Declares the record keyed by an int IdTabla, with the Tabla name, descriptions, default field
 * strings, an optional IdModulo, Version, a byte[] IdSysStamp, flags and IdFormulario. Many entity
 * lists hang off it. SyncMaster, SilosAlternativos and TablaGrupoPropiedades rows each carry an
 * int IdTabla of the same type.
 */
namespace Obvobex.Altrix.Model
{
	public interface ITabla
	{
		int IdTabla { get; set; }
		int OriginalIdTabla { get; set; }
		string Tabla { get; set; }
		string Descripcion { get; set; }
		string CampoPorDefecto { get; set; }
		string ListaCamposPorDefecto { get; set; }
		int? IdModulo { get; set; }
		string Version { get; set; }
		/// <summary>
		/// IdSysStamp is a byte array, so == between two values compares references, not contents.
		/// </summary>
		byte[] IdSysStamp { get; set; }
		bool AdmiteIncidencias { get; set; }
		string Nombre { get; set; }
		string IdFormulario { get; set; }
		bool EsPersonalizado { get; set; }
		object Clone();
		TList<Discusion> DiscusionCollection { get; set; }
		TList<PlantillaIncidencia> PlantillaIncidenciaCollection { get; set; }
		/// <summary>
		/// Relacion has two lists, GetByIdTabla and GetByIdTablaForanea, and Comisionista has two,
		/// GetByIdTabla and GetByIdTabla2. The suffix, not the element type, tells each pair apart.
		/// </summary>
		TList<Relacion> RelacionCollectionGetByIdTabla { get; set; }
		TList<PropiedadTabla> PropiedadTablaCollection { get; set; }
		TList<CosteProyecto> CosteProyectoCollection { get; set; }
		TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection { get; set; }
		/// <summary>
		/// The _From_ lists hold CentrosProductivos and GrupoPropiedades entities. They sit beside
		/// the link-row lists TraspasoTablasCentroProductivoCollection and
		/// TablaGrupoPropiedadesCollection.
		/// </summary>
		TList<CentrosProductivos> IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo { get; set; }
		TList<ObjetoNoConformidad> ObjetoNoConformidadCollection { get; set; }
		TList<Comisionista> ComisionistaCollectionGetByIdTabla { get; set; }
		TList<NotificacionesItems> NotificacionesItemsCollection { get; set; }
		TList<PersonalizacionTabla> PersonalizacionTablaCollection { get; set; }
		TList<SilosAlternativos> SilosAlternativosCollection { get; set; }
		TList<Palet> PaletCollection { get; set; }
		TList<MuestraCalidad> MuestraCalidadCollection { get; set; }
		TList<CentroCosteDocumento> CentroCosteDocumentoCollection { get; set; }
		TList<AuditSchema> AuditSchemaCollection { get; set; }
		TList<ItemsDelegacion> ItemsDelegacionCollection { get; set; }
		TList<Indice> IndiceCollection { get; set; }
		TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollection { get; set; }
		TList<RepresentanteDocumento> RepresentanteDocumentoCollection { get; set; }
		TList<TablaGrupoPropiedades> TablaGrupoPropiedadesCollection { get; set; }
		TList<GrupoPropiedades> IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades { get; set; }
		TList<SyncMaster> SyncMasterCollection { get; set; }
		TList<Comisionista> ComisionistaCollectionGetByIdTabla2 { get; set; }
		TList<TraspasoTablasCentroProductivo> TraspasoTablasCentroProductivoCollection { get; set; }
		TList<Images> ImagesCollection { get; set; }
		TList<LineaIncidencia> LineaIncidenciaCollection { get; set; }
		TList<LineaTabla> LineaTablaCollection { get; set; }
		TList<Relacion> RelacionCollectionGetByIdTablaForanea { get; set; }
	}
}
