/*
 * Decides whether a user may read, add, update, delete or execute a securable object (an entity
 * table, a command or a report), and returns the row filters attached to that permission. Every
 * public check goes through UserRights. UserRights gives administrators full access. For other
 * users it looks up the Seguridad records for the object in the permissions loaded for the user.
 * When none of those records targets the user directly, it combines the records of the user's
 * roles. Permission lists, role lists and per-type filtered lists are cached in instance fields
 * keyed by target id and object type until Initialize or CleanAllUserRoles clears them. When no
 * record settles a question, the Strategy object supplies the default answer; Strategy is this
 * instance unless another one is assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using log4net;


namespace Obvobex.Altrix.Common.Core.Services
{
    /// <summary>
    /// Implements the authorization checks, the initialization hook and the default strategy in one
    /// class, so one instance answers the checks and, through Strategy, also the fallbacks. Most
    /// checks come in pairs: one overload takes an explicit user or target id, and the other fills
    /// in IdCurrentUser and forwards to it.
    /// </summary>
    public class AuthorizationService : IAuthorizationService, IInitializeService, IAuthorizationServiceStategy
    {
        /// <summary>
        /// Roles of the current principal, built lazily by UserRoles from the principal's role
        /// names. Null means not built yet, and Initialize sets it back to null.
        /// </summary>
        protected List<Rol> currentRoles;
        /// <summary>
        /// Every role known to RolService, loaded once through AllRols and used to turn the
        /// principal's role names into Rol objects.
        /// </summary>
        private List<Rol> allRols;
        /// <summary>
        /// Roles per user id, used for users other than the authenticated current one and for web
        /// calls. GetUserRoles fills it, and only CleanAllUserRoles removes entries.
        /// </summary>
        protected Dictionary<long, List<Rol>> allUserRoles = new Dictionary<long, List<Rol>>();
        /// <summary>
        /// Cached administrator flag for the current user. UserIsAdmin fills it and Initialize
        /// resets it.
        /// </summary>
        private bool? currentUserIsAdmin;
        private Dictionary<long, bool?> userIsAdmin = new Dictionary<long, bool?>();

        /// <summary>
        /// Data service that loads Seguridad records, either all of them or those for a single
        /// target id.
        /// </summary>
        private SeguridadService _servicio;
        /// <summary>
        /// Every Seguridad record, loaded on first use of PermisosInternal. It is the source list
        /// whenever no target id applies.
        /// </summary>
        private List<Obvobex.Altrix.Model.Seguridad> _permisos;
        /// <summary>
        /// Per object type, the records of that type taken from the full list. Used by
        /// GetFilteredRights when nobody is authenticated.
        /// </summary>
        private Dictionary<int, List<Obvobex.Altrix.Model.Seguridad>> permisosFiltrados = new Dictionary<int, List<Obvobex.Altrix.Model.Seguridad>>();
        /// <summary>
        /// Keyed first by target id and then by object type, holding the records of that type from
        /// the target's own list. Built by GetFilteredRights(tipo, idAuth).
        /// </summary>
        private Dictionary<long, Dictionary<int, List<Obvobex.Altrix.Model.Seguridad>>> permisosUsuariosFiltrados = new Dictionary<long, Dictionary<int, List<Obvobex.Altrix.Model.Seguridad>>>();
        /// <summary>
        /// Records loaded by target id and keyed by that id. The same cache serves user ids and
        /// role ids, because GetRolRights passes a role's IdSysObject where a user id would go.
        /// </summary>
        private Dictionary<long, List<Obvobex.Altrix.Model.Seguridad>> permisosUsuariosRoles = new Dictionary<long, List<Obvobex.Altrix.Model.Seguridad>>();

        public AuthorizationService()
        {
            // Each instance creates its own data service and keeps its own caches, so nothing
            // loaded here is shared with other instances.
            _servicio = new SeguridadService();
        }

        #region "Métodos privados"

        /// <summary>
        /// Lazily loads and caches every Seguridad record. The list stays in memory until
        /// Initialize sets _permisos back to null.
        /// </summary>
        private List<Seguridad> PermisosInternal
        {

            get
            {
                if (_permisos == null)
                {
                    _permisos = _servicio.GetAll().ToList();
                }
                return _permisos;
            }

        }

        /// <summary>
        /// Lazily loads every role once. UserRoles searches this list by IdRol to resolve the
        /// principal's role names.
        /// </summary>
        private List<Rol> AllRols
        {

            get
            {
                if (allRols == null)
                {
                    allRols = RolService.Instance.GetAll().ToList();
                }
                return allRols;
            }

        }
        #endregion

        #region IAuthorizationServiceStategy
        /// <summary>
        /// Replaceable source of the default answers used when no Seguridad record decides a check
        /// or when an object has no records at all.
        /// </summary>
        private IAuthorizationServiceStategy strategy;
        public IAuthorizationServiceStategy Strategy
        {
            get
            {
                // Falls back to this instance, so the GetDefault methods at the end of the class
                // apply until another strategy is assigned. Assigning null restores that
                // behaviour.
                return strategy ?? this;
            }
            set
            {
                strategy = value;
            }
        }
        #endregion IAuthorizationServiceStategy

        #region IAuthorizationService

        /// <summary>
        /// Returns the records for one target id, or every record when the id is null. The list for
        /// an id is loaded once through GetByIdTarget and then served from permisosUsuariosRoles.
        /// </summary>
        private List<Seguridad> GetPermisosUsuario(long? idUsuario)
        {
            if (!idUsuario.HasValue)
            {
                return PermisosInternal;
            }

            // The check uses ContainsKey, so a target whose load returned an empty list is still
            // cached and is not loaded again.
            if (!permisosUsuariosRoles.ContainsKey(idUsuario.Value))
            {
                permisosUsuariosRoles[idUsuario.Value] = _servicio.GetByIdTarget(idUsuario.Value).ToList();
            }

            return permisosUsuariosRoles[idUsuario.Value];

        }

        public List<Seguridad> Permisos
        {
            get { return PermisosInternal; }
        }

        /// <summary>
        /// When nobody is authenticated, a new empty list is returned and the current user id is
        /// never read from the context.
        /// </summary>
        public List<Seguridad> PermisosUsuario
        {

            get
            {
                if (!IsAuthenticated)
                {
                    return new List<Seguridad>();
                }

                return GetPermisosUsuario(IdCurrentUser);

            }

        }

        /// <summary>
        /// Resets the lazily loaded data so the next call reloads it from the services.
        /// allUserRoles is left as it is; CleanAllUserRoles removes entries from it one user at a
        /// time.
        /// </summary>
        public virtual void Initialize()
        {
            allRols = null;
            currentRoles = null;
            _permisos = null;
            currentUserIsAdmin = null;
            // New dictionaries are assigned instead of clearing the old ones, so lists handed out
            // before the reset keep their contents.
            permisosFiltrados = new Dictionary<int, List<Obvobex.Altrix.Model.Seguridad>>();
            permisosUsuariosFiltrados = new Dictionary<long, Dictionary<int, List<Obvobex.Altrix.Model.Seguridad>>>();
            permisosUsuariosRoles = new Dictionary<long, List<Obvobex.Altrix.Model.Seguridad>>();
        }

        public bool CanRead(int tipoObjeto, long idObjeto)
        {
            return CanRead(tipoObjeto, idObjeto, IdCurrentUser);
        }

        /// <summary>
        /// Returns the CanRead flag of the record that UserRights yields. Only a null result falls
        /// through to Strategy.GetDefaultCanRead, which returns true in this class. UserRights
        /// takes the user before the object, which is the reverse of this method's argument order.
        /// </summary>
        public bool CanRead(int tipoObjeto, long idObjeto, long idTarget)
        {
            Obvobex.Altrix.Model.Seguridad _sec = UserRights(tipoObjeto, idTarget, idObjeto);
            if (_sec != null)
            {
                return _sec.CanRead;
            }
            return Strategy.GetDefaultCanRead(tipoObjeto, idObjeto, idTarget);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Añadir en ciertos objetos.
        /// </summary>
        /// <param name="tipoObjeto">Tipo de objeto, Constantes.Objetos</param>
        /// <param name="idObjeto">Id del objeto.</param>
        /// <returns>True cuando el cliente tiene autorización.</returns>
        public bool CanAdd(int tipoObjeto, long idObjeto)
        {
            return CanAdd(tipoObjeto, idObjeto, IdCurrentUser);
        }

        /// <summary>
        /// Same resolution as CanRead, using the CanAdd flag of the computed record and
        /// Strategy.GetDefaultCanAdd when UserRights returns null.
        /// </summary>
        public bool CanAdd(int tipoObjeto, long idObjeto, long idTarget)
        {
            Obvobex.Altrix.Model.Seguridad _sec = UserRights(tipoObjeto, idTarget, idObjeto);
            if (_sec != null)
            {
                return _sec.CanAdd;
            }

            return Strategy.GetDefaultCanAdd(tipoObjeto, idObjeto, idTarget);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Borrar ciertos objetos.
        /// </summary>
        /// <param name="tipoObjeto">Tipo de objeto, Constantes.Objetos</param>
        /// <param name="idObjeto">Id del objeto.</param>
        /// <returns>True cuando el cliente tiene autorización.</returns>
        public bool CanDelete(int tipoObjeto, long idObjeto)
        {
            return CanDelete(tipoObjeto, idObjeto, IdCurrentUser);
        }

        /// <summary>
        /// Same resolution as CanRead, using the CanDelete flag and Strategy.GetDefaultCanDelete as
        /// the fallback.
        /// </summary>
        public bool CanDelete(int tipoObjeto, long idObjeto, long idTarget)
        {
            Obvobex.Altrix.Model.Seguridad _sec = UserRights(tipoObjeto, idTarget, idObjeto);
            if (_sec != null)
            {
                return _sec.CanDelete;
            }
            return Strategy.GetDefaultCanDelete(tipoObjeto, idObjeto, idTarget);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Actualizar ciertos objetos.
        /// </summary>
        /// <param name="tipoObjeto">Tipo de objeto, Constantes.Objetos</param>
        /// <param name="idObjeto">Id del objeto.</param>
        /// <returns>True cuando el cliente tiene autorización.</returns>
        public bool CanUpdate(int tipoObjeto, long idObjeto)
        {
            return CanUpdate(tipoObjeto, idObjeto, IdCurrentUser);
        }

        /// <summary>
        /// Same resolution as CanRead, using the CanUpdate flag and Strategy.GetDefaultCanUpdate as
        /// the fallback.
        /// </summary>
        public bool CanUpdate(int tipoObjeto, long idObjeto, long idTarget)
        {
            Obvobex.Altrix.Model.Seguridad _sec = UserRights(tipoObjeto, idTarget, idObjeto);
            if (_sec != null)
            {
                return _sec.CanUpdate;
            }
            return Strategy.GetDefaultCanUpdate(tipoObjeto, idObjeto, idTarget);
        }

        /// <summary>
        /// Throws a plain Exception with the localized data-access-denied text when the flag is
        /// false. Every other CheckCanRead overload computes the flag and ends here.
        /// </summary>
        public void CheckCanRead(bool userCan)
        {
            if (!userCan)
            {
                throw new Exception(Properties.Resources.exc_DataAccessDenied);
            }
        }


        /// <summary>
        /// Determina si un usuario tiene autorización para Leer ciertos objetos.
        /// </summary>
        /// <param name="tipoObjeto">Tipo de objeto, Constantes.Objetos</param>
        /// <param name="idObjeto">Id del objeto.</param>
        public void CheckCanRead(int tipoObjeto, long idObjeto, long idTarget)
        {
            // Argument order is passed straight through: object type, object id, then target id.
            CheckCanRead(CanRead(tipoObjeto, idObjeto, idTarget));
        }

        public void CheckCanRead(int tipoObjeto, long idObjeto)
        {
            CheckCanRead(tipoObjeto, idObjeto, IdCurrentUser);
        }

        /// <summary>
        /// Same pattern as CheckCanRead(bool), with the add-specific message.
        /// </summary>
        public void CheckCanAdd(bool userCan)
        {
            if (!userCan)
            {
                throw new Exception(Properties.Resources.exc_AddNewAccessDenied);
            }
        }

        /// <summary>
        /// Determina si un usuario tiene autorización para Añadir ciertos objetos.
        /// </summary>
        /// <param name="tipoObjeto">Tipo de objeto, Constantes.Objetos</param>
        /// <param name="idObjeto">Id del objeto.</param>
        public void CheckCanAdd(int tipoObjeto, long idObjeto, long idTarget)
        {
            CheckCanAdd(CanAdd(tipoObjeto, idObjeto, idTarget));
        }

        public void CheckCanAdd(int tipoObjeto, long idObjeto)
        {

            CheckCanAdd(tipoObjeto, idObjeto, IdCurrentUser);

        }

        /// <summary>
        /// Same pattern as CheckCanRead(bool), with the delete-specific message.
        /// </summary>
        public void CheckCanDelete(bool userCan)
        {
            if (!userCan)
            {
                throw new Exception(Properties.Resources.exc_DeleteAccessDenied);
            }
        }

        /// <summary>
        /// Determina si un usuario tiene autorización para Borrar ciertos objetos.
        /// </summary>
        /// <param name="tipoObjeto">Tipo de objeto, Constantes.Objetos</param>
        /// <param name="idObjeto">Id del objeto.</param>
        public void CheckCanDelete(int tipoObjeto, long idObjeto, long idTarget)
        {
            CheckCanDelete(CanDelete(tipoObjeto, idObjeto, idTarget));
        }

        public void CheckCanDelete(int tipoObjeto, long idObjeto)
        {
            CheckCanDelete(tipoObjeto, idObjeto, IdCurrentUser);
        }

        /// <summary>
        /// Same pattern as CheckCanRead(bool), with the update-specific message.
        /// </summary>
        public void CheckCanUpdate(bool userCan)
        {
            if (!userCan)
            {
                throw new Exception(Properties.Resources.exc_UpdateAccessDenied);
            }
        }

        /// <summary>
        /// Determina si un usuario tiene autorización para Actualizar ciertos objetos.
        /// </summary>
        /// <param name="tipoObjeto">Tipo de objeto, Constantes.Objetos</param>
        /// <param name="idObjeto">Id del objeto.</param>
        public void CheckCanUpdate(int tipoObjeto, long idObjeto, long idTarget)
        {
            CheckCanUpdate(CanUpdate(tipoObjeto, idObjeto, idTarget));
        }

        public void CheckCanUpdate(int tipoObjeto, long idObjeto)
        {
            CheckCanUpdate(tipoObjeto, idObjeto, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Ver ciertas entidades.
        /// </summary>
        /// <param name="entityType">El tipo de entidad.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanRead(Type entityType, long idUser)
        {
            // A null type is allowed without any lookup. Otherwise the type's simple Name is used
            // as the table name, so an entity class is only secured when its name matches a table
            // in the repository.
            if (entityType == null)
            {
                return true;
            }
            return CanRead(entityType.Name, idUser);
        }

        public bool CanRead(Type entityType)
        {
            return CanRead(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Ver ciertas entidades.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanRead(string table, long idUser)
        {
            // Looks the name up in the repository's tables. When the lookup yields null, the table
            // is treated as unsecured and reading is allowed.
            Tabla tabla = AltrixApp.Repository.Tables[table];
            if (tabla == null)
            {
                return true;
            }
            // The cast to long selects the (long idTable, long idUser) overload, which checks the
            // table id as an Entidad object.
            return CanRead((long)tabla.IdTabla, idUser);
        }

        public bool CanRead(string table)
        {
            return CanRead(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Ver ciertas entidades.
        /// </summary>
        /// <param name="idTable">El id de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanRead(long idTable, long idUser)
        {
            // An entity check is an object check of type Entidad, with the table id as the object
            // id. For example, table 12 and user 7 become CanRead(Entidad, 12, 7), which then
            // calls UserRights(Entidad, 7, 12).
            return CanRead((int)TipoObjetoSecurizable.Entidad, idTable, idUser);
        }

        public bool CanRead(long idTable)
        {
            return CanRead(idTable, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Ver ciertas entidades.
        /// </summary>
        /// <param name="entityType">El tipo de entidad.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanRead(Type entityType, long idUser)
        {
            CheckCanRead(CanRead(entityType, idUser));
        }

        public void CheckCanRead(Type entityType)
        {
            CheckCanRead(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Ver ciertas entidades.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanRead(string table, long idUser)
        {
            CheckCanRead(CanRead(table, idUser));
        }

        public void CheckCanRead(string table)
        {
            CheckCanRead(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Ver ciertas entidades.
        /// </summary>
        /// <param name="idTable">El id de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanRead(long idTable, long idUser)
        {
            CheckCanRead(CanRead(idTable, idUser));
        }

        public void CheckCanRead(long idTable)
        {
            CheckCanRead(idTable, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Añadir ciertas entidades.
        /// </summary>
        /// <param name="entityType">El tipo de entidad.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanAdd(Type entityType, long idUser)
        {
            // Same resolution as the read overloads: a null type allows adding, otherwise the type
            // name is used as the table name.
            if (entityType == null)
            {
                return true;
            }
            return CanAdd(entityType.Name, idUser);
        }

        public bool CanAdd(Type entityType)
        {
            return CanAdd(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Añadir ciertas entidades.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanAdd(string table, long idUser)
        {
            // A table the repository does not resolve allows adding; a known table is checked by
            // its IdTabla as an Entidad object.
            Tabla tabla = AltrixApp.Repository.Tables[table];
            if (tabla == null)
            {
                return true;
            }
            return CanAdd((long)tabla.IdTabla, idUser);
        }

        public bool CanAdd(string table)
        {
            return CanAdd(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Añadir ciertas entidades.
        /// </summary>
        /// <param name="idTable">El id de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanAdd(long idTable, long idUser)
        {
            return CanAdd((int)TipoObjetoSecurizable.Entidad, idTable, idUser);
        }

        public bool CanAdd(long idTable)
        {
            return CanAdd(idTable, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Añadir ciertas entidades.
        /// </summary>
        /// <param name="entityType">El tipo de entidad.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanAdd(Type entityType, long idUser)
        {
            CheckCanAdd(CanAdd(entityType, idUser));
        }

        public void CheckCanAdd(Type entityType)
        {
            CheckCanAdd(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Añadir ciertas entidades.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanAdd(string table, long idUser)
        {
            CheckCanAdd(CanAdd(table, idUser));
        }

        public void CheckCanAdd(string table)
        {
            CheckCanAdd(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Añadir ciertas entidades.
        /// </summary>
        /// <param name="idTable">El id de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanAdd(long idTable, long idUser)
        {
            CheckCanAdd(CanAdd(idTable, idUser));
        }

        public void CheckCanAdd(long idTable)
        {
            CheckCanAdd(idTable, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Actualizar ciertas entidades.
        /// </summary>
        /// <param name="entityType">El tipo de entidad.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanUpdate(Type entityType, long idUser)
        {
            // Same resolution as the read overloads: a null type allows updating, otherwise the
            // type name is used as the table name.
            if (entityType == null)
            {
                return true;
            }
            return CanUpdate(entityType.Name, idUser);
        }

        public bool CanUpdate(Type entityType)
        {
            return CanUpdate(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Actualizar ciertas entidades.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanUpdate(string table, long idUser)
        {
            // A table the repository does not resolve allows updating; a known table is checked by
            // its IdTabla.
            Tabla tabla = AltrixApp.Repository.Tables[table];
            if (tabla == null)
            {
                return true;
            }
            return CanUpdate((long)tabla.IdTabla, idUser);
        }

        public bool CanUpdate(string table)
        {
            return CanUpdate(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Actualizar ciertas entidades.
        /// </summary>
        /// <param name="idTable">El id de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanUpdate(long idTable, long idUser)
        {
            return CanUpdate((int)TipoObjetoSecurizable.Entidad, idTable, idUser);
        }

        public bool CanUpdate(long idTable)
        {
            return CanUpdate(idTable, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Actualizar ciertas entidades.
        /// </summary>
        /// <param name="entityType">El tipo de entidad.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanUpdate(Type entityType, long idUser)
        {
            CheckCanUpdate(CanUpdate(entityType, idUser));
        }

        public void CheckCanUpdate(Type entityType)
        {
            CheckCanUpdate(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Actualizar ciertas entidades.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanUpdate(string table, long idUser)
        {
            CheckCanUpdate(CanUpdate(table, idUser));
        }

        public void CheckCanUpdate(string table)
        {
            CheckCanUpdate(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Actualizar ciertas entidades.
        /// </summary>
        /// <param name="idTable">El id de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanUpdate(long idTable, long idUser)
        {
            CheckCanUpdate(CanUpdate(idTable, idUser));
        }

        public void CheckCanUpdate(long idTable)
        {
            CheckCanUpdate(idTable, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Borrar ciertas entidades.
        /// </summary>
        /// <param name="entityType">El tipo de entidad.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanDelete(Type entityType, long idUser)
        {
            // Same resolution as the read overloads: a null type allows deleting, otherwise the
            // type name is used as the table name.
            if (entityType == null)
            {
                return true;
            }
            return CanDelete(entityType.Name, idUser);
        }

        public bool CanDelete(Type entityType)
        {
            return CanDelete(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Borrar ciertas entidades.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanDelete(string table, long idUser)
        {
            // A table the repository does not resolve allows deleting; a known table is checked by
            // its IdTabla.
            Tabla tabla = AltrixApp.Repository.Tables[table];
            if (tabla == null)
            {
                return true;
            }
            return CanDelete((long)tabla.IdTabla, idUser);
        }

        public bool CanDelete(string table)
        {
            return CanDelete(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Borrar ciertas entidades.
        /// </summary>
        /// <param name="idTable">El id de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public bool CanDelete(long idTable, long idUser)
        {
            return CanDelete((int)TipoObjetoSecurizable.Entidad, idTable, idUser);
        }

        public bool CanDelete(long idTable)
        {
            return CanDelete(idTable, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Borrar ciertas entidades.
        /// </summary>
        /// <param name="entityType">El tipo de entidad.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanDelete(Type entityType, long idUser)
        {
            CheckCanDelete(CanDelete(entityType, idUser));
        }

        public void CheckCanDelete(Type entityType)
        {
            CheckCanDelete(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Borrar ciertas entidades.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanDelete(string table, long idUser)
        {
            CheckCanDelete(CanDelete(table, idUser));
        }

        public void CheckCanDelete(string table)
        {
            CheckCanDelete(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para Borrar ciertas entidades.
        /// </summary>
        /// <param name="idTable">El id de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public void CheckCanDelete(long idTable, long idUser)
        {
            CheckCanDelete(CanDelete(idTable, idUser));
        }

        public void CheckCanDelete(long idTable)
        {
            CheckCanDelete(idTable, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización sobre las entidades.
        /// </summary>
        /// <param name="entityType">El tipo de entidad.</param>
        /// <param name="idUser">El id del usuario.</param>
        public string AuthorizationFilter(Type entityType, long idUser)
        {
            // A null type returns an empty filter, which adds no restriction.
            if (entityType == null)
            {
                return string.Empty;
            }
            return AuthorizationFilter(entityType.Name, idUser);
        }

        public string AuthorizationFilter(Type entityType)
        {
            return AuthorizationFilter(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización sobre las entidades.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public string AuthorizationFilter(string table, long idUser)
        {
            // A table the repository does not resolve returns an empty filter rather than a
            // denial.
            Tabla tabla = AltrixApp.Repository.Tables[table];
            if (tabla == null)
            {
                return string.Empty;
            }
            return AuthorizationFilter((long)tabla.IdTabla, idUser);
        }

        public string AuthorizationFilter(string table)
        {
            return AuthorizationFilter(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización sobre las entidades.
        /// </summary>
        /// <param name="idTable">El id tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public string AuthorizationFilter(long idTable, long idUser)
        {
            // Returns the Filtro text of the user's entity permission, or empty when UserRights
            // yields null. CreateSeguridad sets no Filtro, so administrators and unsecured tables
            // get whatever a new Seguridad holds by default.
            Seguridad permission = UserEntityRights(idUser, idTable);
            if (permission != null)
            {
                return permission.Filtro;
            }
            return String.Empty;
        }

        public string AuthorizationFilter(long idTable)
        {
            return AuthorizationFilter(idTable, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización sobre los registros de la tabla.
        /// </summary>
        /// <param name="entityType">El tipo de entidad tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public string RegistryAuthorizationFilter(Type entityType, long idUser)
        {
            if (entityType == null)
            {
                return string.Empty;
            }
            return RegistryAuthorizationFilter(entityType.Name, idUser);
        }

        public string RegistryAuthorizationFilter(Type entityType)
        {
            return RegistryAuthorizationFilter(entityType, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización sobre los registros de la tabla.
        /// </summary>
        /// <param name="table">El nombre de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public string RegistryAuthorizationFilter(string table, long idUser)
        {
            Tabla tabla = AltrixApp.Repository.Tables[table];
            if (tabla == null)
            {
                return string.Empty;
            }
            return RegistryAuthorizationFilter(tabla.IdTabla, idUser);
        }

        public string RegistryAuthorizationFilter(string table)
        {
            return RegistryAuthorizationFilter(table, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización sobre los registros de la tabla.
        /// </summary>
        /// <param name="idTable">El id de la tabla.</param>
        /// <param name="idUser">El id del usuario.</param>
        public string RegistryAuthorizationFilter(long idTable, long idUser)
        {
            // Same lookup as AuthorizationFilter, but returns the record-level FiltroRegistro
            // instead of Filtro.
            Seguridad permission = UserEntityRights(idUser, idTable);
            if (permission != null)
            {
                return permission.FiltroRegistro;
            }
            return String.Empty;
        }

        public string RegistryAuthorizationFilter(long idTable)
        {
            return RegistryAuthorizationFilter(idTable, IdCurrentUser);
        }

        public string AuthorizationReportFilter(long idReport, long idUser)
        {
            // Reports use the same lookup with type Informe and return the Filtro of the resulting
            // permission.
            Seguridad permission = UserReportRights(idUser, idReport);
            if (permission != null)
            {
                return permission.Filtro;
            }
            return String.Empty;
        }

        public string AuthorizationReportFilter(long idReport)
        {
            return AuthorizationReportFilter(idReport, IdCurrentUser);
        }

        public string AuthorizationFilter(int tipoObjeto, long idObjeto, long idTarget)
        {
            // Generic form for any object type. An empty string means no filter or no permission
            // record.
            Seguridad permission = UserRights(tipoObjeto, idTarget, idObjeto);
            if (permission != null)
            {
                return permission.Filtro;
            }
            return String.Empty;
        }

        public string AuthorizationFilter(int tipoObjeto, long idObjeto)
        {
            return AuthorizationFilter(tipoObjeto, idObjeto, IdCurrentUser);
        }

        /// <summary>
        /// Determina si un cliente tiene autorización para ejecutar ciertas opciones de menú.
        /// </summary>
        /// <param name="idCommand">El id de comando.</param>
        /// <param name="idUser">El id del usuario.</param>
        /// <param name="webCall">Indica si la consulta es de la WEB y no se cargará el usuario actual.</param>
        public bool CanExecute(long idCommand, long idUser, bool webCall = false)
        {

            // Commands go through UserRights with type Comando. The webCall flag is passed down to
            // the administrator and role lookups so that the current principal's roles are not
            // used.
            Seguridad _sec = UserCommandRights(idUser, idCommand, webCall);

            if (_sec != null)
            {
                // Permission to execute a command is read from the record's CanRead flag.
                return _sec.CanRead;
            }

            // With no deciding record the default is to deny, because GetDefaultCanExecute returns
            // false, unlike the defaults for data operations, which return true.
            return Strategy.GetDefaultCanExecute((int)TipoObjetoSecurizable.Comando, idCommand, idUser);
        }

        public bool CanExecute(long idCommand)
        {
            return CanExecute(idCommand, IdCurrentUser);
        }

        public void CheckCanExecute(bool userCan)
        {
            if (!userCan)
            {
                // Uses the same data-access-denied message as CheckCanRead.
                throw new Exception(Properties.Resources.exc_DataAccessDenied);
            }
        }


        public void CheckCanExecute(long idCommand, long idUser)
        {
            CheckCanExecute(CanExecute(idCommand, idUser));
        }

        public void CheckCanExecute(long idCommand)
        {
            CheckCanExecute(idCommand, IdCurrentUser);
        }

        /// <summary>
        /// Obtiene el conjunto de permisos establecidos para un objeto.
        /// </summary>
        /// <param name="tipo">Tipo de objeto, Constantes.Objetos.</param>
        /// <param name="idObject">Id del objeto.</param>
        /// <returns>Listado de permisos.</returns>
        public Seguridad GetRights(int tipo, long idObject)
        {
            return GetRights(tipo, idObject, IdCurrentUser);
        }

        public Seguridad GetRights(int tipo, long idObject, long idTarget)
        {
            // Only a single match counts. Zero records, or several records for the same type,
            // object and target, give null.
            List<Seguridad> lst = GetAllRights(tipo, idObject, idTarget);
            if (lst.Count == 1)
            {
                return lst[0];
            }
            return null;
        }

        /// <summary>
        /// Builds a Seguridad that exists only as a computed answer and is not loaded from the data
        /// service. Token carries the granted access, and SuppressEntityEvents is set before the
        /// other properties.
        /// </summary>
        private Seguridad CreateSeguridad(int _tipoObjeto, long _idObjeto, long _idTarget, int _token)
        {
            Seguridad _sec = new Seguridad();
            _sec.SuppressEntityEvents = true;
            _sec.TipoObjeto = _tipoObjeto;
            _sec.IdObjeto = _idObjeto;
            _sec.IdTarget = _idTarget;
            _sec.Token = _token;
            return _sec;
        }


        /// <summary>
        /// Obtiene la seguridad del usuario sobre dado objeto.
        /// </summary>
        /// <param name="tipo">Tipo de objeto, Constantes.Objetos.</param>
        /// <param name="idObject">Id del objeto a obtener los permisos del usuario actual.</param>
        /// <returns>Objeto Permiso con los derechos del usuario.</returns>
        public Obvobex.Altrix.Model.Seguridad UserRights(int tipo, long idUser, long idObject, bool webCall = false)
        {
            if (IsAdmin(idUser, webCall))
            {
                return CreateSeguridad(tipo, idObject, idUser, (int)Seguridad.AccesoEntidad.Todo);
            }

            // Collects every record of this type on this object, for any target, from the list
            // loaded for idUser.
            List<Seguridad> objectRights = GetObjectRights(tipo, idObject, idUser);
            if (objectRights.Count == 0)
            {
                return CreateSeguridad(tipo, idObject, idUser, Strategy.GetDefaultObjectRights(tipo, idObject));
            }
            // A record that targets the user directly wins outright. Role records are only
            // consulted when there is no such record.
            Seguridad sec = AuthRights(tipo, idUser, idObject, objectRights);
            if (sec == null)  //Si no hay ningún permiso sobre el objeto
            {
                Seguridad newSec = CreateSeguridad(tipo, idObject, idUser, (int)Seguridad.AccesoEntidad.Todo);
                if (AddRolesRights(newSec, objectRights, webCall))
                {
                    return newSec;
                }
            }
            return sec;
        }

        public Obvobex.Altrix.Model.Seguridad UserRights(int tipo, long idObject)
        {
            return UserRights(tipo, IdCurrentUser, idObject);
        }

        /// <summary>
        /// Starts with the records that target the user directly, then merges in the records of
        /// every role the user belongs to, for all object types.
        /// </summary>
        public List<Obvobex.Altrix.Model.Seguridad> UserRights(long idUser)
        {
            return GetUserRolesAllRights(idUser, null, GetAllRights(null, null, idUser));
        }

        public List<Obvobex.Altrix.Model.Seguridad> UserRights()
        {
            return UserRights(IdCurrentUser);
        }

        /// <summary>
        /// Obtiene la seguridad del usuario sobre la entidad indicada.
        /// </summary>
        /// <param name="idTable">Id de la entidad.</param>
        /// <returns>Derechos del usuario sobre dicha entidad.</returns>
        public Seguridad UserEntityRights(long idUser, long idTable)
        {
            // Argument order changes here: UserRights expects the type, then the user, then the
            // object.
            return UserRights((int)TipoObjetoSecurizable.Entidad, idUser, idTable);
        }

        /// <summary>
        /// Obtiene la seguridad del usuario sobre la entidad indicada.
        /// </summary>
        /// <param name="table">Nombre de la entidad.</param>
        /// <returns>Derechos del usuario sobre dicha entidad.</returns>
        public Seguridad UserEntityRights(long idUser, string table)
        {
            // A table the repository does not resolve gives null, and no default record is built.
            Tabla tabla = AltrixApp.Repository.Tables[table];
            if (tabla == null)
            {
                return null;
            }
            return UserEntityRights(idUser, tabla.IdTabla);
        }

        /// <summary>
        /// Obtiene la seguridad del usuario sobre la entidad indicada.
        /// </summary>
        /// <param name="table">Nombre de la entidad.</param>
        /// <returns>Derechos del usuario sobre dicha entidad.</returns>
        public Seguridad UserEntityRights(string table)
        {
            // Resolves the name in the same way for the current user; an unknown table gives null.
            Tabla tabla = AltrixApp.Repository.Tables[table];
            if (tabla == null)
            {
                return null;
            }
            return UserEntityRights(tabla.IdTabla);
        }

        /// <summary>
        /// Obtiene la seguridad del usuario sobre la entidad indicada.
        /// </summary>
        /// <param name="idTable">Id de la entidad.</param>
        /// <returns>Derechos del usuario sobre dicha entidad.</returns>
        public Seguridad UserEntityRights(long idTable)
        {
            return UserEntityRights(IdCurrentUser, idTable);
        }

        /// <summary>
        /// Obtiene el conjunto de permisos establecidos en todas las entidades.
        /// </summary>
        /// <returns>Conjunto de permisos establecidos en todas las entidades.</returns>
        public List<Seguridad> UserEntitiesRights(long idUser)
        {
            // Same merge as UserRights(long), limited to Entidad records both for the user and for
            // the user's roles.
            return GetUserRolesAllRights(idUser, (int)TipoObjetoSecurizable.Entidad, GetAllRights((int)TipoObjetoSecurizable.Entidad, null, idUser));
        }

        public List<Seguridad> UserEntitiesRights()
        {
            return UserEntitiesRights(IdCurrentUser);
        }

        /// <summary>
        /// Obtiene la seguridad del usuario sobre la opción indicada.
        /// </summary>
        /// <param name="idUser">El id del usuario.</param>
        /// <param name="command">El id de comando.</param>
        /// <param name="webCall">Indica si la consulta es de la WEB y no se cargará el usuario actual.</param>
        public Seguridad UserCommandRights(long idUser, long command, bool webCall = false)
        {
            return UserRights((int)TipoObjetoSecurizable.Comando, idUser, command, webCall);
        }

        public Seguridad UserCommandRights(long command)
        {
            return UserCommandRights(IdCurrentUser, command);
        }

        /// <summary>
        /// Obtiene el conjunto de permisos establecidos en todas las opciones.
        /// </summary>
        /// <returns>Conjunto de permisos establecidos en todas las opciones.</returns>
        public List<Seguridad> UserCommandsRights(long idUser)
        {
            // Unlike the entity list, command rights are only the records that target the user;
            // role records are not merged in.
            return GetAllRights((int)TipoObjetoSecurizable.Comando, null, idUser);
        }

        public List<Seguridad> UserCommandsRights()
        {
            return UserCommandsRights(IdCurrentUser);
        }

        public Seguridad UserReportRights(long idUser, long idReport)
        {
            return UserRights((int)TipoObjetoSecurizable.Informe, idUser, idReport);
        }

        public Seguridad UserReportRights(long idReport)
        {
            return UserReportRights(IdCurrentUser, idReport);
        }

        public List<Seguridad> UserReportsRights(long idUser)
        {
            // Report rights are also only the records that target the user; no role records are
            // merged in.
            return GetAllRights((int)TipoObjetoSecurizable.Informe, null, idUser);
        }

        public List<Seguridad> UserReportsRights()
        {
            return UserReportsRights(IdCurrentUser);
        }
        #endregion

        #region métodos privados

        public List<Seguridad> GetFilteredRights(int tipo)
        {
            // An authenticated caller is served from the per-user cache for the current user. An
            // anonymous caller gets records of the type taken from the full list.
            if (IsAuthenticated)
            {
                return GetFilteredRights(tipo, IdCurrentUser);
            }
            if (!permisosFiltrados.ContainsKey(tipo))
            {
                // Anonymous lists are cached per type, built from every record because
                // GetPermisosUsuario(null) returns PermisosInternal.
                permisosFiltrados[tipo] = GetAllRights(tipo, null, null);
            }
            return permisosFiltrados[tipo];
        }

        public List<Seguridad> GetFilteredRights(int tipo, long idAuth)
        {
            // Two-level cache, first by target id and then by type. For example, target 7 and type
            // Entidad are stored under [7][Entidad] after one filtering pass over target 7's
            // loaded records.
            if (!permisosUsuariosFiltrados.ContainsKey(idAuth))
            {
                permisosUsuariosFiltrados.Add(idAuth, new Dictionary<int, List<Seguridad>>());
            }

            if (!permisosUsuariosFiltrados[idAuth].ContainsKey(tipo))
            {
                // idAuth chooses which loaded list to read but is not applied as a filter. Every
                // record of the type in that list is kept, whatever its IdTarget.
                permisosUsuariosFiltrados[idAuth][tipo] = GetAllRights(tipo, null, null, GetPermisosUsuario(idAuth));
            }

            return permisosUsuariosFiltrados[idAuth][tipo];
        }

        /// <summary>
        /// Uses the current user's list when authenticated, otherwise the full list. The object
        /// filter then keeps records for every target.
        /// </summary>
        public List<Seguridad> GetObjectRights(int tipo, long idObject)
        {
            List<Seguridad> permisos = GetFilteredRights(tipo);
            return GetAllRights(tipo, idObject, null, permisos);
        }

        public List<Seguridad> GetObjectRights(int tipo, long idObject, long idAuth)
        {
            List<Seguridad> permisos = GetFilteredRights(tipo, idAuth);
            return GetAllRights(tipo, idObject, null, permisos);
        }

        public List<Seguridad> GetAllRights(int? tipo, long? idObject, long? idAuth)
        {
            return GetAllRights(tipo, idObject, idAuth, GetPermisosUsuario(idAuth));
        }

        /// <summary>
        /// Linear filter in which each null criterion is skipped. For example, tipo Entidad,
        /// idObject 12 and idAuth null keep every Entidad record on object 12 for any target. The
        /// result is a new list, but its elements are the same Seguridad instances as in the source
        /// list.
        /// </summary>
        public List<Seguridad> GetAllRights(int? tipo, long? idObject, long? idAuth, List<Seguridad> objectRights)
        {
            List<Seguridad> lstAux = new List<Seguridad>();
            foreach (Seguridad objectRight in objectRights)
            {
                if (tipo != null && objectRight.TipoObjeto != tipo.Value)
                {
                    continue;
                }
                if (idAuth != null && objectRight.IdTarget != idAuth.Value)
                {
                    continue;
                }
                if (idObject != null && objectRight.IdObjeto != idObject.Value)
                {
                    continue;
                }
                lstAux.Add(objectRight);
            }
            return lstAux;
        }


        /// <summary>
        /// Obtiene los derechos del usuario sobre los roles.
        /// </summary>
        /// <param name="tipo">Tipo de objeto, Constantes.Objetos.</param>
        /// <returns>Lista de objetos Seguridad.</returns>
        private List<Obvobex.Altrix.Model.Seguridad> GetUserRolesAllRights(long idUser, int? tipo, List<Obvobex.Altrix.Model.Seguridad> rightsList)
        {
            List<Seguridad> rolRights;
            // A user id the cache does not resolve returns only the direct rights that were passed
            // in, with no role merge.
            Obvobex.Altrix.Model.Usuarios user = AxCache.GetEntity<Obvobex.Altrix.Model.Usuarios>("IdSysObject", idUser, false);
            if (user == null)
            {
                return rightsList;
            }

            // Roles are read from the role-user relation through RolService, not from the
            // principal, so this works for any user id.
            TList<Obvobex.Altrix.Model.Rol> userRols = RolService.Instance.GetByIdUsuarioFromRolUsuario(user.IdUsuario);
            foreach (Rol rol in userRols)
            {
                // Each role's rights come from the list loaded with the role's IdSysObject as the
                // target id, cached like a user's list.
                rolRights = GetRolRights(rol, tipo);
                if (rolRights == null || rolRights.Count == 0)
                {
                    continue;
                }

                foreach (Seguridad rolRight in rolRights)
                {
                    // Contains and IndexOf rely on Seguridad's own equality, so a role record
                    // counts as already present when it equals an entry in the list.
                    if (rightsList.Contains(rolRight) == false)
                    {
                        rightsList.Add(rolRight);
                    }
                    else
                    {
                        Seguridad sec = rightsList[rightsList.IndexOf(rolRight)];
                        // A matching entry that targets the user directly is left unchanged. Any
                        // other matching entry is merged with the role record in place by
                        // AddRights, which narrows its Token.
                        if (sec.IdTarget != idUser)  //No es el derecho del propio usuario
                        {
                            AddRights(sec, rolRight);
                        }
                    }
                }
            }
            return rightsList;
        }

        private List<Seguridad> GetRolRights(Rol rol, int? tipo)
        {
            return GetAllRights(tipo, null, rol.IdSysObject);
        }


        /// <summary>
        /// Applies role records to userSec and reports whether any role had a record for the
        /// object. The role with IdRol "Usuario" is held back and applied only when no other role
        /// contributed, so it acts as the fallback role.
        /// </summary>
        private bool AddRolesRights(Seguridad userSec, List<Seguridad> objectRights, bool webCall = false)
        {
            bool retVal = false;
            Rol usuarioRol = null;
            // Uses userSec.IdTarget, the user id that CreateSeguridad stored, to look up the
            // roles. webCall decides whether the principal's roles may be used.
            List<Rol> rols = GetUserRoles(userSec.IdTarget, webCall);
            foreach (Rol rol in rols)
            {
                if (rol.IdRol == "Usuario")
                {
                    usuarioRol = rol;
                    continue;
                }
                // The |= keeps retVal true once any role has contributed, and AddRolRights is
                // still called for every remaining role, so each role narrows the result.
                retVal |= AddRolRights(userSec, rol, objectRights);
            }
            if (retVal == false && usuarioRol != null)
            {
                retVal |= AddRolRights(userSec, usuarioRol, objectRights);
            }
            return retVal;
        }

        private bool AddRolRights(Seguridad userSec, Rol rol, List<Seguridad> objectRights)
        {
            if (userSec == null) return false;

            // Looks for exactly one record on the object whose target is the role's IdSysObject,
            // within the records already collected for the object.
            Seguridad sec = AuthRights(userSec.TipoObjeto, rol.IdSysObject, userSec.IdObjeto, objectRights);
            if (sec == null)  //Si no hay ningún permiso sobre el objeto
            {
                return false;
            }
            // AddRights changes userSec's fields in place, which is how the caller's record
            // receives the role's rights.
            userSec = AddRights(userSec, sec);
            return true;
        }

        /// <summary>
        /// Merges newSec into userSec and returns userSec itself. If either side is null, the other
        /// is returned unchanged.
        /// </summary>
        private Seguridad AddRights(Seguridad userSec, Seguridad newSec)
        {
            if (userSec == null)
            {
                return newSec;
            }
            if (newSec == null)
            {
                return userSec;
            }

            Seguridad retVal = userSec;
            // Tokens are combined with a bitwise AND, so a right survives only if both records
            // grant it. For example, 7 & 5 gives 5. A missing Token counts as 0, which removes
            // every right.
            retVal.Token = userSec.Token.GetValueOrDefault(0) & newSec.Token.GetValueOrDefault(0);

            // The record with the higher Orden supplies both filters and its Orden. When newSec's
            // Orden is equal or lower, it only fills filters that userSec leaves null or empty.
            if (newSec.Orden > userSec.Orden)
            {
                retVal.Filtro = newSec.Filtro;
                retVal.Orden = newSec.Orden;
                retVal.FiltroRegistro = newSec.FiltroRegistro;
            }
            else
            {
                if (String.IsNullOrEmpty(userSec.Filtro))
                {
                    retVal.Filtro = newSec.Filtro;
                }
                if (String.IsNullOrEmpty(userSec.FiltroRegistro))
                {
                    retVal.FiltroRegistro = newSec.FiltroRegistro;
                }
            }
            return retVal;
        }


        /// <summary>
        /// Obtiene la seguridad del objeto sobre el autorizado.
        /// </summary>
        /// <param name="tipo">Tipo de objeto, Constantes.Objetos.</param>
        /// <param name="idAuth">Id del Autorizado/Denegado.</param>
        /// <param name="idObject">Id del Objeto a consultar.</param>
        /// <returns>Objeto Seguridad del objeto para el autorizado o nulo si no tiene ninguna.</returns>
        private Seguridad AuthRights(int tipo, long idAuth, long idObject, List<Seguridad> objectRights)
        {
            // Requires exactly one record for this target and object. Zero or several matches give
            // null, and callers then try the role records.
            List<Seguridad> lst = GetAllRights(tipo, idObject, idAuth, objectRights);
            if (lst.Count == 1)
            {
                return lst[0];
            }
            return null;
        }

        #endregion

        #region métodos para manejar los IdCurrentUser

        public virtual Int64 IdCurrentUser
        {
            get
            {
                // The current user's IdSysObject is the id that the records use as target and that
                // keys the per-user caches.
                return AltrixApp.Context.User.IdSysObject;
            }
        }

        /// <summary>
        /// Indica si el cliente está conectado.
        /// </summary>
        private bool IsAuthenticated
        {
            get
            {
                return AltrixApp.Context.IsAuthenticated;
            }
        }

        /// <summary>
        /// Chequea si el usuario es administrador.
        /// </summary>
        /// <param name="idUser">Id del usuario.</param>
        /// <param name="webCall">Indica si la consulta es de la WEB y no se cargará el usuario actual.</param>
        protected virtual bool IsAdmin(long idUser, bool webCall = false)
        {
            // For the authenticated current user, and only outside web calls, membership comes
            // from the principal's roles. Every other case loads the roles by user id through
            // GetUserRoles.
            if (IsAuthenticated && webCall == false && idUser == IdCurrentUser)
            {
                return IsInRol("Administrador");
            }
            return IsInRol(idUser, "Administrador", webCall);
        }

        /// <summary>
        /// Obtiene si el usuario logueado es administrador.
        /// </summary>
        protected virtual bool UserIsAdmin
        {
            get
            {
                // Computed once for an authenticated caller and kept until Initialize sets it back
                // to null.
                if (!currentUserIsAdmin.HasValue && IsAuthenticated)
                {
                    currentUserIsAdmin = IsAdmin(IdCurrentUser);
                }
                return currentUserIsAdmin.Value;
            }
        }

        /// <summary>
        /// Obtiene la lista de roles del usuario indicado.
        /// </summary>
        /// <param name="idUser">Id del usuario.</param>
        /// <param name="webCall">Indica si la consulta es de la WEB y no se cargará el usuario actual.</param>
        protected virtual List<Rol> GetUserRoles(long idUser, bool webCall = false)
        {
            //Control del usuario actual
            if (IsAuthenticated && webCall == false && idUser == IdCurrentUser)
            {
                return UserRoles;
            }
            // Roles for users other than the principal are loaded from the role-user relation on
            // first request and then cached per user id.
            if (!allUserRoles.ContainsKey(idUser))
            {
                Obvobex.Altrix.Model.Usuarios user = AxCache.GetEntity<Obvobex.Altrix.Model.Usuarios>("IdSysObject", idUser, true);
                // The empty list is not stored, so a user that is not found is looked up again on
                // the next call.
                if (user == null)
                {
                    return new List<Rol>(); // No existe, le quitamos todos los derechos
                }
                allUserRoles.Add(idUser, RolService.Instance.GetByIdUsuarioFromRolUsuario(user.IdUsuario).ToList());
            }
            return allUserRoles[idUser];
        }

        /// <summary>
        /// Obtiene la lista de roles del usuario actual.
        /// </summary>
        public virtual List<Rol> UserRoles
        {
            get
            {
                // Built once from the role names of the current AltrixPrincipal. The cast requires
                // the context principal to be of that type.
                if (currentRoles == null)
                {
                    currentRoles = new List<Rol>();
                    foreach (string rol in ((Obvobex.Altrix.Common.Core.Security.AltrixPrincipal)AltrixContext.Current.Principal).Roles)
                    {
                        // Role names that match no known role are skipped, so they grant nothing.
                        Rol rolAux = AllRols.Find(p => p.IdRol == rol);
                        if (rolAux != null)
                        {
                            currentRoles.Add(rolAux);
                        }
                    }
                }
                return currentRoles;
            }
        }

        /// <summary>
        /// Indica si el usuario actual pertenece a cierto rol.
        /// </summary>
        /// <param name="idRol">Id del rol.</param>
        public virtual bool IsInRol(string idRol)
        {
            // IdRol is compared with ordinal string equality, so the letter case must match, for
            // example "Administrador".
            return UserRoles.Find(p => p.IdRol == idRol) != null;
        }

        /// <summary>
        /// Indica si el usuario indicado pertenece a cierto rol.
        /// </summary>
        /// <param name="idUser">Id del usuario.</param>
        /// <param name="idRol">Id del rol.</param>
        /// <param name="webCall">Indica si la consulta es de la WEB y no se cargará el usuario actual.</param>
        public virtual bool IsInRol(long idUser, string idRol, bool webCall = false)
        {
            // Uses the cached or principal role list that GetUserRoles selects for this user and
            // webCall combination.
            return GetUserRoles(idUser, webCall).Find(p => p.IdRol == idRol) != null;
        }

        /// <summary>
        /// Elimina un usuario del cache.        
        /// </summary>
        /// <param name="idUser">Id del usuario.</param>
        public virtual void CleanAllUserRoles(long idUser)
        {
            // After removal, the next GetUserRoles call for this user reloads the roles from
            // RolService.
            if (allUserRoles.ContainsKey(idUser))
            {
                allUserRoles.Remove(idUser);
            }
        }
        #endregion

        #region IAuthorizationServiceStategy

        /// <summary>
        /// Defaults reached through Strategy when no record decides a check: commands are denied,
        /// while read, add, delete and update are allowed.
        /// </summary>
        public bool GetDefaultCanExecute(int tipoObjeto, long idObjeto, long idTarget)
        {
            return false;
        }

        public bool GetDefaultCanRead(int tipoObjeto, long idObjeto, long idTarget)
        {
            return true;
        }

        public bool GetDefaultCanAdd(int tipoObjeto, long idObjeto, long idTarget)
        {
            return true;
        }

        public bool GetDefaultCanDelete(int tipoObjeto, long idObjeto, long idTarget)
        {
            return true;
        }

        public bool GetDefaultCanUpdate(int tipoObjeto, long idObjeto, long idTarget)
        {
            return true;
        }

        public int GetDefaultObjectRights(int tipoObjeto, long idObjeto)
        {
            return (int)Seguridad.AccesoEntidad.Todo;
        }

        #endregion IAuthorizationServiceStategy        

    }

}
