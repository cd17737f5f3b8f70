/*
 * Manages notifications as each user sees them, keeping per-user read and deletion dates in
 * EstadoNotificacion rows instead of on the shared Notificacion. Deleting a notification only
 * stamps the current user's status row with a deletion date. Purge later removes status rows and
 * the notification itself once every resolved recipient has deleted it. ResolveUsers turns the
 * semicolon-separated Para field into user ids through users, roles and distribution lists, and
 * Purge compares its count against the deleted rows. MarcaLeido records reading the same way, and
 * the query methods map the base class's DataSets into Notificacion lists.
 */
namespace Obvobex.Altrix.Services
{
	using System;
	using System.Data;
	using System.IO;
	using System.Net.Mail;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Services.Utilities;
	using Obvobex.Altrix.Model;


	/// <summary>
	/// Custom Layer: Datalayer Class for 'Notificacion'.
	/// </summary>
	[CLSCompliant(true)]
	public class NotificacionService : NotificacionServiceBase
	{
		//-----------------------------------------------------------------

        public NotificacionService()
        {
        }
        /// <summary>
        /// Skips the store when the entity already carries a deletion date; otherwise copies the
        /// date returned by internalDelete, so the result is true when the user's status row ends
        /// up deleted.
        /// </summary>
        public override bool Delete(Notificacion entity)
        {
            if (!entity.FechaBorrado.HasValue) entity.FechaBorrado = internalDelete(entity.IdNotificacion);
            return entity.FechaBorrado.HasValue;
        }

        /// <summary>
        /// Works only from the id, so unlike the entity overload it always looks up the current
        /// user's status row; a row that is already deleted still yields true.
        /// </summary>
        public override bool Delete(long _idNotificacion)
        {
            return internalDelete(_idNotificacion).HasValue;
        }

        /// <summary>
        /// Deletes each entity for the current user and returns the same collection, whose items
        /// now carry their FechaBorrado values.
        /// </summary>
        public override TList<Notificacion> Delete(TList<Notificacion> entityCollection)
        {
            foreach (Notificacion entity in entityCollection)
                Delete(entity);
            return entityCollection;
        }

        /// <summary>
        /// Returns the existing deletion date without saving if the row is already deleted, the new
        /// date when Save returns an entity, or null when Save returns null.
        /// </summary>
        private DateTime? internalDelete(long _idNotificacion)
        {
            EstadoNotificacion estadoNotificacion = EstadoNotificacionService.Instance.GetByIdNotificacionIdUsuario(_idNotificacion, AltrixContext.Current.IdUsuario);
            if (estadoNotificacion == null)
            {
                // With no status row yet, the new row gets a read date as well as the deletion
                // date.
                estadoNotificacion = AppService.Create<EstadoNotificacion>();
                estadoNotificacion.IdNotificacion = _idNotificacion;
                estadoNotificacion.IdUsuario = AltrixContext.Current.IdUsuario;
                estadoNotificacion.FechaLectura = DateTime.Now;
            }
            if (estadoNotificacion.FechaBorrado.HasValue) return estadoNotificacion.FechaBorrado;
            estadoNotificacion.FechaBorrado = DateTime.Now;
            return EstadoNotificacionService.Instance.Save(estadoNotificacion) != null ? estadoNotificacion.FechaBorrado : (DateTime?)null;
        }

        /// <summary>
        /// Only notifications this user has already deleted are considered, and a notification row
        /// is removed only when no resolved recipient still keeps it.
        /// </summary>
        public void Purge(string idUsuario)
        {
            // The user id is quoted by doubling apostrophes before it is joined into the filter.
            DataSet ds = QueryService.ExecuteQuery(@"select e.*, n.* from estadonotificacion e inner join notificacion n on n.idnotificacion = e.idnotificacion", "e.idusuario = '" + (idUsuario ?? string.Empty).Replace("'", "''") + "' AND E.FECHABORRADO IS NOT NULL");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each notification gets its own transaction, completed after that notification's
                // deletes.
                using (AxTransaction tr = new AxTransaction())
                {
                    // When Para is exactly this user, compared case-insensitively, no one else can
                    // hold the notification, so its status row and the notification are removed at
                    // once.
                    if (row["Para"].ToString().ToLower() == idUsuario.ToLower())
                    {
                        // Borrar sin averiguar más
                        EstadoNotificacionService.Instance.Delete((long)row["IdNotificacion"], (string)row["IdUsuario"]);
                        base.Delete((long)row["IdNotificacion"]);
                    }
                    else
                    {
                        // Example: Para "u1;Grp" resolving to three users needs three deleted
                        // status rows for this notification; with only two, the rows and the
                        // notification stay.
                        List<string> users = ResolveUsers(row["Para"].ToString());
                        int count = QueryService.ExecuteScalar<int>(@"select count(*) from estadonotificacion e
inner join notificacion n on n.idnotificacion = e.idnotificacion
where e.IdNotificacion = " + row["IdNotificacion"] + " AND E.FECHABORRADO IS NOT NULL");
                        if (count == users.Count)
                        {
                            // All status rows for the notification are removed before the
                            // notification row itself.
                            QueryService.ExecuteNonQuery("DELETE EstadoNotificacion WHERE IdNotificacion=" + row["IdNotificacion"].ToString());
                            base.Delete((long)row["IdNotificacion"]);
                        }
                    }
                    tr.Complete();
                }
            }
        }

        /// <summary>
        /// Each ';' token is tried first as a user id, then as a role. Only if the role adds nobody
        /// is it tried as the name of a top-level distribution list, whose direct children of type
        /// Usuario contribute their names. Null or empty input gives an empty list, unmatched
        /// tokens add nothing, and repeated users are not merged.
        /// </summary>
        public List<string> ResolveUsers(string para)
        {
            List<string> users = new List<string>();
            if (string.IsNullOrEmpty(para)) return users;
            string[] destinos = para.Split(new char[] { ';' });
            foreach (string destino in destinos)
            {
                Usuarios usuario = UsuariosService.Instance.GetByIdUsuario(destino);
                if (usuario != null) users.Add(usuario.IdUsuario);
                else
                {
                    // Comparing against the count taken before the role lookup shows whether that
                    // lookup found anyone.
                    int c = users.Count;
                    users.AddRange(RolService.Instance.ResolveUsers(destino));
                    if (users.Count == c)
                    {
                        long? idListaDistribucionPadre = QueryService.ExecuteScalar<long?>("SELECT TOP 1 IdListaDistribucion FROM ListaDistribucion where Nombre='" + destino.Replace("'", "''") + "' AND IdListaDistribucionPadre IS NULL");
                        if (idListaDistribucionPadre.HasValue)
                        {
                            TList<ListaDistribucion> list = ListaDistribucionService.Instance.GetByIdListaDistribucionPadre(idListaDistribucionPadre.Value);
                            foreach (ListaDistribucion ldi in list)
                                if (ldi.TipoElementoDistribucion == (long)TipoListaDistribucionEnum.Usuario) users.Add(ldi.Nombre);
                        }
                    }
                }
            }
            return users;
        }

        /// <summary>
        /// Does nothing if the entity already has a read date. Otherwise the status row of
        /// entity.IdUsuario, or of the current user when that is null, gets a read date, and the
        /// entity receives the stored value.
        /// </summary>
        public void MarcaLeido(Notificacion entity)
        {
            if (!entity.FechaLectura.HasValue)
            {
                using (AxTransaction tr = new AxTransaction(entity))
                {
                    EstadoNotificacion estadoNotificacion = EstadoNotificacionService.Instance.GetByIdNotificacionIdUsuario(entity.IdNotificacion, entity.IdUsuario ?? AltrixContext.Current.IdUsuario);
                    if (estadoNotificacion == null)
                    {
                        // A missing status row is created with the receipt time set to now,
                        // whereas internalDelete sets the read date on creation.
                        estadoNotificacion = AppService.Create<EstadoNotificacion>();
                        estadoNotificacion.IdNotificacion = entity.IdNotificacion;
                        estadoNotificacion.IdUsuario = entity.IdUsuario ?? AltrixContext.Current.IdUsuario;
                        estadoNotificacion.FechaRecepcion = DateTime.Now;
                    }
                    // An existing read date is kept and not saved again, so the first read time is
                    // what the entity receives.
                    if (!estadoNotificacion.FechaLectura.HasValue)
                    {
                        estadoNotificacion.FechaLectura = DateTime.Now;
                        EstadoNotificacionService.Instance.Save(estadoNotificacion);
                    }
                    entity.FechaLectura = estadoNotificacion.FechaLectura;
                    tr.Complete();
                }
            }
        }

        public TList<Notificacion> ReadNotifications(string idUsuario, DateTime? Fecha)
        {
            return ConvertToList(base.ReadNotifications(idUsuario, Fecha));
        }

        public TList<Notificacion> GetWithStatus(string idUsuario, DateTime? Fecha)
        {
            return ConvertToList(base.GetWithStatus(idUsuario, Fecha));
        }

        /// <summary>
        /// Rows whose IdNotificacion is DBNull, whose ToString is empty, are skipped. Fecha, De,
        /// Para, the two type columns and FechaRecepcion are cast directly and must hold values,
        /// while the other text and date columns map DBNull to null.
        /// </summary>
        private TList<Notificacion> ConvertToList(DataSet ds)
        {
            TList<Notificacion> items = new TList<Notificacion>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Notificacion entity = new Notificacion();
                if (!string.IsNullOrEmpty(row["IdNotificacion"].ToString()))
                {
                    entity.IdNotificacion = (long)row["IdNotificacion"];
                    entity.Fecha = (DateTime)row["Fecha"];
                    entity.De = (string)row["De"];
                    entity.Para = (string)row["Para"];
                    entity.Asunto = row["Asunto"] == DBNull.Value ? null : (string)row["Asunto"];
                    entity.Cuerpo = row["Cuerpo"] == DBNull.Value ? null : (string)row["Cuerpo"];
                    entity.TipoNotificacion = (int)row["TipoNotificacion"];
                    entity.ModoNotificacion = (int)row["ModoNotificacion"];
                    entity.CommandName = row["CommandName"] == DBNull.Value ? null : (string)row["CommandName"];
                    entity.FechaRecepcion = (DateTime)row["FechaRecepcion"];
                    entity.FechaLectura = row["FechaLectura"] == DBNull.Value ? (DateTime?)null : (DateTime)row["FechaLectura"];
                    entity.FechaBorrado = row["FechaBorrado"] == DBNull.Value ? (DateTime?)null : (DateTime)row["FechaBorrado"];
                    items.Add(entity);
                }
            }
            return items;
        }

        /// <summary>
        /// Hides the base class's Instance; the service is created on first access and the same
        /// object is returned afterwards.
        /// </summary>
        public new static NotificacionService Instance
        {
            get {
                if (instance == null)
                    instance = new NotificacionService();
                return instance;
            }
        }
        /// <summary>
        /// Holds the single service object that every caller gets through Instance.
        /// </summary>
        private static NotificacionService instance;

		//-----------------------------------------------------------------		
    }
}
