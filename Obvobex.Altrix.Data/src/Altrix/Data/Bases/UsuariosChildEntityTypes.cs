using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	#region UsuariosChildEntityTypes

	/// <summary>
	/// Enumerate the child properties of Obvobex.Altrix.Model.Usuarios type.
	/// </summary>
	public enum UsuariosChildEntityTypes
	{
		///<summary>
		/// Represents the Empresas property.
		///</summary>
		[ChildEntityType(typeof(Empresas))]
		Empresas,
		///<summary>
		/// Represents the GUI property.
		///</summary>
		[ChildEntityType(typeof(GUI))]
		GUI,
		///<summary>
		/// Represents the LineaAnaliticaCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<LineaAnalitica>))]
		LineaAnaliticaCollection,
		///<summary>
		/// Represents the TransporteCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Transporte>))]
		TransporteCollection,
		///<summary>
		/// Represents the SATCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<SAT>))]
		SATCollection,
		///<summary>
		/// Represents the DiscusionCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Discusion>))]
		DiscusionCollection,
		///<summary>
		/// Represents the AccionesSATCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<AccionesSAT>))]
		AccionesSATCollection,
		///<summary>
		/// Represents the NotificacionIncidenciaCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<NotificacionIncidencia>))]
		NotificacionIncidenciaCollection,
		///<summary>
		/// Represents the TagEntidadCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<TagEntidad>))]
		TagEntidadCollection,
		///<summary>
		/// Represents the PropuestaMejoraCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<PropuestaMejora>))]
		PropuestaMejoraCollection,
		///<summary>
		/// Represents the Preferencias property.
		///</summary>
		[ChildEntityType(typeof(Preferencias))]
		Preferencias,
		///<summary>
		/// Represents the AlbaranCompraCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollection,
		///<summary>
		/// Represents the HistoricoParametroCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<HistoricoParametro>))]
		HistoricoParametroCollection,
		///<summary>
		/// Represents the SGAExpedicionPedidoCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<SGAExpedicionPedido>))]
		SGAExpedicionPedidoCollection,
		///<summary>
		/// Represents the SettingCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Setting>))]
		SettingCollection,
		///<summary>
		/// Represents the AuditTableCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<AuditTable>))]
		AuditTableCollection,
		///<summary>
		/// Represents the RepresentantesCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Representantes>))]
		RepresentantesCollection,
		///<summary>
		/// Represents the AuditSchemaCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<AuditSchema>))]
		AuditSchemaCollection,
		///<summary>
		/// Represents the OFCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<OF>))]
		OFCollection,
		///<summary>
		/// Represents the SeguimientoTareaCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<SeguimientoTarea>))]
		SeguimientoTareaCollection,
		///<summary>
		/// Represents the DocumentoCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Documento>))]
		DocumentoCollection,
		///<summary>
		/// Represents the MuestraCalidadCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<MuestraCalidad>))]
		MuestraCalidadCollectionGetByIdUsuarioMuestroteca,
		///<summary>
		/// Represents the SGARecepcionPedidoCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<SGARecepcionPedido>))]
		SGARecepcionPedidoCollection,
		///<summary>
		/// Represents the LineaOTMCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
		///<summary>
		/// Represents the EmpleadosCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Empleados>))]
		EmpleadosCollection,
		///<summary>
		/// Represents the OTMCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<OTM>))]
		OTMCollection,
		///<summary>
		/// Represents the SGAOrdenReetiquetadoCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<SGAOrdenReetiquetado>))]
		SGAOrdenReetiquetadoCollection,
		///<summary>
		/// Represents the ParteOFCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<ParteOF>))]
		ParteOFCollection,
		///<summary>
		/// Represents the AuditCommandCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<AuditCommand>))]
		AuditCommandCollection,
		///<summary>
		/// Represents the SeguimientoComercialCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<SeguimientoComercial>))]
		SeguimientoComercialCollection,
		///<summary>
		/// Represents the IdRolRolCollection_From_RolUsuario property.
		///</summary>
		[ChildEntityType(typeof(TList<Rol>))]
		IdRolRolCollection_From_RolUsuario,
		///<summary>
		/// Represents the SGAOrdenMovimientoCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<SGAOrdenMovimiento>))]
		SGAOrdenMovimientoCollection,
		///<summary>
		/// Represents the MuestraCalidadCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<MuestraCalidad>))]
		MuestraCalidadCollectionGetByIdTomadorMuestra,
		///<summary>
		/// Represents the ArchivoCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Archivo>))]
		ArchivoCollection,
		///<summary>
		/// Represents the IdNotificacionNotificacionCollection_From_EstadoNotificacion property.
		///</summary>
		[ChildEntityType(typeof(TList<Notificacion>))]
		IdNotificacionNotificacionCollection_From_EstadoNotificacion,
		///<summary>
		/// Represents the ComentarioDiscusionCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<ComentarioDiscusion>))]
		ComentarioDiscusionCollection,
		///<summary>
		/// Represents the ContratosCompraCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<ContratosCompra>))]
		ContratosCompraCollection,
		///<summary>
		/// Represents the DocumentoOfficeCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<DocumentoOffice>))]
		DocumentoOfficeCollectionGetByIdRevisor,
		///<summary>
		/// Represents the RolUsuarioCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<RolUsuario>))]
		RolUsuarioCollection,
		///<summary>
		/// Represents the EstadoNotificacionCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<EstadoNotificacion>))]
		EstadoNotificacionCollection,
		///<summary>
		/// Represents the ComentariosCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<Comentarios>))]
		ComentariosCollection,
		///<summary>
		/// Represents the DocumentoOfficeCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<DocumentoOffice>))]
		DocumentoOfficeCollectionGetByIdAutor,
		///<summary>
		/// Represents the PedidosCompraCollection property.
		///</summary>
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollection,
	} // End enum

	#endregion UsuariosChildEntityTypes
} // End namespace
