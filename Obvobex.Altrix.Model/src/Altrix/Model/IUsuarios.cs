/*
 * Declares the contract of a Usuarios entity keyed by the string IdUsuario: account fields such as
 * login dates, culture, PIN and photo, a Clone method returning object, TList collections of
 * entities that refer to the user, and one single Preferencias reference. Some element types are
 * reached through more than one property, told apart only by the suffix after GetBy.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with Usuarios entity.
	///</summary>
	public interface IUsuarios{
		string IdUsuario { get; set; }
		/// <summary>
		/// Same string type as IdUsuario; the interface leaves their relation to the
		/// implementation.
		/// </summary>
		string OriginalIdUsuario { get; set; }
		string Password { get; set; }
		/// <summary>
		/// Both login dates are nullable, so a user with neither set is representable and readers
		/// must handle null.
		/// </summary>
		DateTime? UltimoLogin { get; set; }
		DateTime? CaducidadLogin { get; set; }
		string IdCulture { get; set; }
		int IdGUI { get; set; }
		long IdSysObject { get; set; }
		bool Bloqueado { get; set; }
		string EMail { get; set; }
		bool IdSysInternal { get; set; }
		/// <summary>
		/// PIN is an int?, so leading zeros in a typed PIN are not kept, and null means none is
		/// set.
		/// </summary>
		int? PIN { get; set; }
		string Nombre { get; set; }
		byte[] Foto { get; set; }
		string IdUsuarioAD { get; set; }
		long? IdSysEmpresa { get; set; }
		object Clone();
		TList<LineaAnalitica> LineaAnaliticaCollection { get; set; }
		TList<Transporte> TransporteCollection { get; set; }
		TList<SAT> SATCollection { get; set; }
		TList<Discusion> DiscusionCollection { get; set; }
		TList<AccionesSAT> AccionesSATCollection { get; set; }
		TList<NotificacionIncidencia> NotificacionIncidenciaCollection { get; set; }
		TList<TagEntidad> TagEntidadCollection { get; set; }
		TList<PropuestaMejora> PropuestaMejoraCollection { get; set; }
		/// <summary>
		/// The only non-collection relation here: a single Preferencias object rather than a TList.
		/// </summary>
		Preferencias Preferencias { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollection { get; set; }
		TList<HistoricoParametro> HistoricoParametroCollection { get; set; }
		TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection { get; set; }
		TList<Setting> SettingCollection { get; set; }
		TList<AuditTable> AuditTableCollection { get; set; }
		TList<Representantes> RepresentantesCollection { get; set; }
		TList<AuditSchema> AuditSchemaCollection { get; set; }
		TList<OF> OFCollection { get; set; }
		TList<SeguimientoTarea> SeguimientoTareaCollection { get; set; }
		TList<Documento> DocumentoCollection { get; set; }
		/// <summary>
		/// MuestraCalidad has two lists, this one and
		/// MuestraCalidadCollectionGetByIdTomadorMuestra.
		/// </summary>
		TList<MuestraCalidad> MuestraCalidadCollectionGetByIdUsuarioMuestroteca { get; set; }
		TList<SGARecepcionPedido> SGARecepcionPedidoCollection { get; set; }
		TList<LineaOTM> LineaOTMCollection { get; set; }
		TList<Empleados> EmpleadosCollection { get; set; }
		TList<OTM> OTMCollection { get; set; }
		TList<SGAOrdenReetiquetado> SGAOrdenReetiquetadoCollection { get; set; }
		TList<ParteOF> ParteOFCollection { get; set; }
		TList<AuditCommand> AuditCommandCollection { get; set; }
		TList<SeguimientoComercial> SeguimientoComercialCollection { get; set; }
		/// <summary>
		/// Holds Rol objects reached through RolUsuario, while RolUsuarioCollection holds the
		/// RolUsuario rows themselves.
		/// </summary>
		TList<Rol> IdRolRolCollection_From_RolUsuario { get; set; }
		TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection { get; set; }
		TList<MuestraCalidad> MuestraCalidadCollectionGetByIdTomadorMuestra { get; set; }
		TList<Archivo> ArchivoCollection { get; set; }
		TList<Notificacion> IdNotificacionNotificacionCollection_From_EstadoNotificacion { get; set; }
		TList<ComentarioDiscusion> ComentarioDiscusionCollection { get; set; }
		TList<ContratosCompra> ContratosCompraCollection { get; set; }
		/// <summary>
		/// DocumentoOffice is listed twice, ending in IdRevisor here and IdAutor below.
		/// </summary>
		TList<DocumentoOffice> DocumentoOfficeCollectionGetByIdRevisor { get; set; }
		TList<RolUsuario> RolUsuarioCollection { get; set; }
		TList<EstadoNotificacion> EstadoNotificacionCollection { get; set; }
		TList<Comentarios> ComentariosCollection { get; set; }
		TList<DocumentoOffice> DocumentoOfficeCollectionGetByIdAutor { get; set; }
		TList<PedidosCompra> PedidosCompraCollection { get; set; }
	}//End of Usuarios
}
