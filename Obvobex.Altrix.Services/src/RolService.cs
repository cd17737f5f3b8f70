using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Net.Mail;
using System.Collections.Generic;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Description of RolService.
    /// </summary>
    [CLSCompliant(true)]
    public class RolService : RolServiceBase
    {
        #region Propiedades
        #region Instance
        /// <summary>
        /// Instancia de la clase RolService
        /// </summary>
        private static RolService instance = null;

        /// <summary>
        /// Acceso a la referencia estatica a la clase que contiene la logica
        /// de negocio para la entidad Rol
        /// </summary>
        public static RolService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RolService();
                }
                return instance;
            }
        }
        #endregion
        #endregion

        #region Constructores y destructores
        /// <summary>
        /// Constructor de la clase RolService
        /// </summary>
        public RolService()
        {
        }

        #endregion

        #region Metodos publicos
        
        /// <summary>
        /// Carga los usuarios asociados a un rol y obtiene sus direcciones de correo
        /// </summary>
        /// <param name="idSysObject"></param>
        /// <remarks>El rol es efecto nos pasan debe de ser el idSysObject</remarks>
        public List<MailAddress> ResolveRecipients(long idSysObject)
        {
            // When no role has this idSysObject, the lookup gives null and the result is an empty
            // list.
            return this.ResolveRecipients(this.GetByIdSysObject(idSysObject));
        }

        /// <summary>
        /// Carga los usuarios asociados a un rol y obtiene sus direcciones de correo
        /// </summary>
        /// <remarks>El nombre de rol es efecto nos pasan debe de ser el idsysobject</remarks>
        public List<MailAddress> ResolveRecipients(string idRol)
        {
            // The lookup is by IdRol. A missing role gives an empty list.
            return this.ResolveRecipients(this.GetByIdRol(idRol));
        }

        /// <summary>
        /// Carga los usuarios asociados a un rol y obtiene sus direcciones de correo
        /// </summary>
        public List<MailAddress> ResolveRecipients(Rol rol)
        {
            List<MailAddress> recipients = new List<MailAddress>();
            if (rol == null)
            {
                return recipients;
            }
            // Loads only the users collection of the role, one level deep, so the loop below can
            // read its members.
            this.DeepLoad(rol, false, DeepLoadType.IncludeChildren, new System.Type[] { typeof(TList<Usuarios>) });
            foreach (Usuarios usuario in rol.IdUsuarioUsuariosCollection_From_RolUsuario)
            {
                // Users without a mail address or who are blocked (Bloqueado) are left out.
                if (!string.IsNullOrEmpty(usuario.EMail) && !usuario.Bloqueado)
                {
                    // IdUsuario is used as the display name. MailAddress throws FormatException on
                    // an address it cannot parse, and that ends the whole call.
                    recipients.Add(new MailAddress(usuario.EMail, usuario.IdUsuario));
                }
            }
            return recipients;
        }
        public List<string> ResolveUsers(string idRol)
        {
            // Unlike ResolveRecipients, this list also includes blocked users and users without a
            // mail address.
            return this.ResolveUsers(this.GetByIdRol(idRol));
        }
        /// <summary>
        /// Carga los usuarios asociados a un rol y obtiene sus identificadores
        /// </summary>
        public List<string> ResolveUsers(Rol rol)
        {
            List<string> usuarios = new List<string>();
            if (rol == null)
            {
                return usuarios;
            }
            // Same one-level load of the users collection as in ResolveRecipients.
            this.DeepLoad(rol, false, DeepLoadType.IncludeChildren, new System.Type[] { typeof(TList<Usuarios>) });
            foreach (Usuarios usuario in rol.IdUsuarioUsuariosCollection_From_RolUsuario)
            {
                usuarios.Add(usuario.IdUsuario);
            }
            return usuarios;
        }

        /// <summary>
        /// Se sobrecarga el método para insertar aspectos de seguridad
        /// </summary> 
        public override bool Delete(Rol entity)
        {
            bool ret = false;
            // Removing the permissions and deleting the role share one transaction. Complete is
            // reached only when both calls return without throwing.
            using (AxTransaction ts = new AxTransaction(entity))
            {
                // Eliminamos los permisos que el rol tenga en aplicaciones
                SeguridadService.Instance.Delete(entity.IdSysObject);
                // Permissions are deleted first, then the role, both keyed by the role's
                // IdSysObject.
                ret = base.Delete(entity);

                ts.Complete();
            }
            return ret;
        }
        #endregion
    } // End of class
} // End of namespace
