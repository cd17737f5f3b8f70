using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region TablaChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of Tabla type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)TablaChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum TablaChildEntityTypes
	{
		/// <summary>
		/// Member of the Formularios property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formularios))]
		Formularios,
		/// <summary>
		/// Member of the DiscusionCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Discusion>))]
		DiscusionCollection,
		/// <summary>
		/// Member of the PlantillaIncidenciaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaIncidencia>))]
		PlantillaIncidenciaCollection,
		/// <summary>
		/// Member of the RelacionCollectionGetByIdTabla collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Relacion>))]
		RelacionCollectionGetByIdTabla,
		/// <summary>
		/// Member of the PropiedadTablaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PropiedadTabla>))]
		PropiedadTablaCollection,
		/// <summary>
		/// Member of the CosteProyectoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CosteProyecto>))]
		CosteProyectoCollection,
		/// <summary>
		/// Member of the LineaCosteIncidenciaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaCosteIncidencia>))]
		LineaCosteIncidenciaCollection,
		/// <summary>
		/// Member of the IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentrosProductivos>))]
		IdSysCentroProductivoCentrosProductivosCollection_From_TraspasoTablasCentroProductivo,
		/// <summary>
		/// Member of the ObjetoNoConformidadCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ObjetoNoConformidad>))]
		ObjetoNoConformidadCollection,
		/// <summary>
		/// Member of the ComisionistaCollectionGetByIdTabla collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Comisionista>))]
		ComisionistaCollectionGetByIdTabla,
		/// <summary>
		/// Member of the NotificacionesItemsCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NotificacionesItems>))]
		NotificacionesItemsCollection,
		/// <summary>
		/// Member of the PersonalizacionTablaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PersonalizacionTabla>))]
		PersonalizacionTablaCollection,
		/// <summary>
		/// Member of the SilosAlternativosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SilosAlternativos>))]
		SilosAlternativosCollection,
		/// <summary>
		/// Member of the PaletCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Palet>))]
		PaletCollection,
		/// <summary>
		/// Member of the MuestraCalidadCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>))]
		MuestraCalidadCollection,
		/// <summary>
		/// Member of the CentroCosteDocumentoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroCosteDocumento>))]
		CentroCosteDocumentoCollection,
		/// <summary>
		/// Member of the AuditSchemaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AuditSchema>))]
		AuditSchemaCollection,
		/// <summary>
		/// Member of the ItemsDelegacionCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ItemsDelegacion>))]
		ItemsDelegacionCollection,
		/// <summary>
		/// Member of the IndiceCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Indice>))]
		IndiceCollection,
		/// <summary>
		/// Member of the LineaPlantillaIncidenciaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaIncidencia>))]
		LineaPlantillaIncidenciaCollection,
		/// <summary>
		/// Member of the RepresentanteDocumentoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RepresentanteDocumento>))]
		RepresentanteDocumentoCollection,
		/// <summary>
		/// Member of the TablaGrupoPropiedadesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TablaGrupoPropiedades>))]
		TablaGrupoPropiedadesCollection,
		/// <summary>
		/// Member of the IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GrupoPropiedades>))]
		IdGrupoPropiedadesGrupoPropiedadesCollection_From_TablaGrupoPropiedades,
		/// <summary>
		/// Member of the SyncMasterCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SyncMaster>))]
		SyncMasterCollection,
		/// <summary>
		/// Member of the ComisionistaCollectionGetByIdTabla2 collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Comisionista>))]
		ComisionistaCollectionGetByIdTabla2,
		/// <summary>
		/// Member of the TraspasoTablasCentroProductivoCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TraspasoTablasCentroProductivo>))]
		TraspasoTablasCentroProductivoCollection,
		/// <summary>
		/// Member of the ImagesCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Images>))]
		ImagesCollection,
		/// <summary>
		/// Member of the LineaIncidenciaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaIncidencia>))]
		LineaIncidenciaCollection,
		/// <summary>
		/// Member of the LineaTablaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla>))]
		LineaTablaCollection,
		/// <summary>
		/// Member of the RelacionCollectionGetByIdTablaForanea collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Relacion>))]
		RelacionCollectionGetByIdTablaForanea,
	}

	#endregion TablaChildEntityTypes
}
