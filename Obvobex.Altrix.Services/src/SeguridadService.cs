using System;
using System.Text;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using System.Security.Authentication;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Services.Properties;


namespace Obvobex.Altrix.Services
{
	/// <example># Define el acceso a un comando para un usuario
	/// AllowCommand(0, 1, true);</example>
	[CLSCompliant(true)]
	public class SeguridadService : SeguridadServiceBase
	{
		private static SeguridadService instance;
		public SeguridadService()
			: base()
		{
		}

		public override Seguridad Save(Seguridad entity)
		{
			Validate(entity);
			return base.Save(entity);
		}

		/// <summary>
		/// Elimina las seguridades definidas a un recurso
		/// </summary>
		/// <example>try
		/// {
		///     SeguridadService ss = SeguridadService.Instance;
		///     ss.Delete(1001);
		/// }
		/// catch( Exception ex )
		/// {
		///     Console.WriteLine(ex.ToString());
		/// }</example>
		public bool Delete(long idTarget)
		{
			// This removes the target's rights of every kind and always returns true, even when
			// nothing matched.
			Delete(Find("IdTarget = " + idTarget));

			return true;
		}
        /// <summary>
        /// Borra todos las seguridades asociados a un comando
        /// </summary>
        public void DeleteCommand(long idObject, long idTarget)
        {
            Delete(0, idObject, idTarget);
        }
        /// <summary>
        /// Borra todos las seguridades asociados a un ítem
        /// </summary>
        public void DeleteUI(long idObject, long idTarget)
        {
            Delete(3, idObject, idTarget);
        }
		/// <summary>
		/// Elimina la seguridad asociada a un objeto, para una entidad detreminada
		/// </summary>
        public void Delete(int tipoObjeto, long idObject, long idTarget)
		{
			string sql = String.Format("DELETE FROM Seguridad WHERE TipoObjeto = {0} AND IdObjeto = {1} AND IdTarget = {2}", tipoObjeto, idObject, idTarget);
			QueryService.ExecuteNonQuery(sql);
		}
        /// <summary>
        /// Otorga los permisos de acceso por comando
        /// </summary>
        public void AllowCommand(long idObject, long idTarget, bool allow)
        {
            // The flag is stored as token 1 for allowed and 0 for denied.
            Save(0, idObject, idTarget, (allow) ? 1 : 0 );
        }
        /// <summary>
        /// Otorga los permisos de acceso para una entidad y un recurso determinado
        /// </summary>
        public void AllowUI(long idObject, long idTarget, bool allow)
        {
            Save(3, idObject, idTarget, (allow) ? 1 : 0);
        }
        /// <summary>
        /// Determina si un objeto esta protegido por seguridad
        /// </summary>
        public bool IsSecurityDefined(int tipoObjeto, long idObject)
        {
            string sql = String.Format("SELECT COUNT(*) FROM Seguridad WHERE TipoObjeto = {0} AND IdObjeto = {1}", tipoObjeto, idObject);
            // True as soon as any target has a row for the object, whether it allows or denies.
            return QueryService.ExecuteScalar<int>(sql) > 0;
        }
        public void Save(int tipoObjeto, long idObject, long idTarget, int token)
        {
            Save(tipoObjeto, idObject, idTarget, token, null, 0, null);
        }

        public void Save(int tipoObjeto, long idObject, long idTarget, int? token, string filtro, int orden, string filtroRegistro)
        {
            // Removing the existing row first keeps at most one Seguridad row per kind, object and
            // target, so calling Save again replaces the earlier right instead of adding a second
            // one.
            Delete(tipoObjeto, idObject, idTarget);

            Seguridad entity = new Seguridad();
            entity.IdObjeto = idObject;
            entity.TipoObjeto = tipoObjeto;
            entity.IdTarget = idTarget;
            entity.Token = token;
            entity.Filtro = filtro;
            entity.Orden = orden;
            entity.FiltroRegistro = filtroRegistro;
            // This calls base.Save directly, so Validate is skipped here; only the overridden
            // Save(entity) validates filters.
            base.Save(entity);
        }

        private void Validate(Seguridad entity)
        {
            // Command rights (kind 0) carry no filter, so they are never checked.
            if (entity.TipoObjeto == 0) return;
            // IdObjeto is narrowed to int; a value above Int32.MaxValue throws OverflowException.
            ValidateFilterFields(entity.Filtro, entity.TipoObjeto, Convert.ToInt32(entity.IdObjeto));
        }

        private void ValidateFilterFields(string filtro, int tipo, int entidad)
        {
            if (String.IsNullOrEmpty(filtro)) return;
            Type type = null;

            // Only entity rights resolve a model type; for other kinds type stays null when the
            // filter is passed on.
            if (tipo == 1) // Entidad
            {
                Tabla tabla = new TablaService().GetByIdTabla(entidad);
                if (tabla == null)
                    throw new Exception(Resources.exc_EntityNotFound);

                // The model class name comes from the table name, e.g. table "Cliente" gives
                // "Obvobex.Altrix.Model.Cliente".
                type = EntityUtil.GetType(String.Format("Obvobex.Altrix.Model.{0}", tabla.Tabla));

                if (type == null)
                    throw new Exception(Resources.exc_EntityNotFound);
            }

            string where = AppService.GetSQLFilterExpression(type, filtro);
        }

		public virtual Model.TList<Obvobex.Altrix.Model.Seguridad> GetByTipoObjeto(int tipoObjeto)
		{
			return Find(String.Format("{0} = {1}",  SeguridadColumn.TipoObjeto, tipoObjeto));
		}

		public virtual Model.TList<Obvobex.Altrix.Model.Seguridad> GetByTipoObjetoIdTarget(int tipoObjeto, long? idTarget)
		{
			StringBuilder filter = new StringBuilder();
			filter.AppendFormat("{0} = {1}", SeguridadColumn.TipoObjeto, tipoObjeto);
			// With a null idTarget, the filter is on kind only and returns the rows for every
			// target.
			if (idTarget.HasValue)
				filter.AppendFormat(" AND {0} = {1}", SeguridadColumn.IdTarget, idTarget);

			return Find(filter.ToString());
		}

		public virtual Model.TList<Obvobex.Altrix.Model.Seguridad> GetByTipoObjetoIdObjeto(int tipoObjeto, long idObjeto)
		{
			StringBuilder filter = new StringBuilder();
			filter.AppendFormat("{0} = {1}", SeguridadColumn.TipoObjeto, tipoObjeto);
			filter.AppendFormat(" AND {0} = {1}", SeguridadColumn.IdObjeto, idObjeto);

			return Find(filter.ToString());
		}

        /// <summary>
        /// Obtiene todos los objetos sobre los que un usuario posee acceso
        /// </summary>
        public Obvobex.Altrix.Model.TList<Seguridad> GetByUser(long idUser)
        {
            // Kind 1 means entity rights, so this lists only a user's entity rows, not commands or
            // screen items.
            return GetByTipoObjetoIdTarget(1, idUser);
        }

        public Obvobex.Altrix.Model.Seguridad GetByUserEntity(long idUser, long idEntity)
        {
            return base.GetByTipoObjetoIdObjetoIdTarget(1, idEntity, idUser);
        }

        /// <summary>
        /// Obtiene todas las seguridades definidas sobre entidades
        /// </summary>
        public Obvobex.Altrix.Model.TList<Seguridad> GetEntities()
        {
            return GetByTipoObjeto(1);
        }

        /// <summary>
        /// Obtiene todas las seguridades definidas sobre comandos
        /// </summary>
        public Obvobex.Altrix.Model.TList<Seguridad> GetCommands()
        {
            return GetByTipoObjeto(0);
        }

        public void CopyProfile(long fromTarget, long toTarget)
        {
            // A profile copied onto itself returns early; otherwise the DELETE below would wipe
            // the source rows before the INSERT reads them.
            if (fromTarget == toTarget) return;

            // The target loses every right it had, of every kind, before the copy; the copy
            // replaces them rather than merging.
            QueryService.ExecuteNonQuery("DELETE FROM Seguridad WHERE IdTarget = " + toTarget);

            // The INSERT gives no column list, so the selected columns must match the table's
            // column order exactly; IdTarget is replaced by toTarget.
            string sql =
            String.Format(@"INSERT INTO Seguridad 
                SELECT TipoObjeto, IdObjeto, {0}, Token, Filtro, Orden, FiltroRegistro
                FROM Seguridad
                WHERE IdTarget = {1}", toTarget, fromTarget);

            QueryService.ExecuteNonQuery(sql);
        }

		#region Properties

		public new static SeguridadService Instance
		{
			get
			{
				// The shared instance is created on first use and reused afterwards.
				if (instance == null)
					instance = new SeguridadService();
				return instance;
			}
		}

		#endregion Properties

	}
}
