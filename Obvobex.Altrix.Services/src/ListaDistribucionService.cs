/*
 * Turns a distribution list, found by id, by top-level name or given directly, into a list of mail
 * addresses. Every public ResolveRecipients overload ends in the private recursive one. That
 * method deep-loads the list's elements and maps each one by its type code: a literal address, a
 * user's address, a role's recipients from RolService, or a nested list resolved in turn. A shared
 * instance is also exposed through Instance.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class ListaDistribucionService : ListaDistribucionServiceBase
    {
        /// <summary>
        /// Backing field for Instance, created on its first read.
        /// </summary>
        private static ListaDistribucionService instance;

        public ListaDistribucionService()
            : base()
        {
        }        

        public List<MailAddress> ResolveRecipients(long idListaDistribucion)
        {
            return this.ResolveRecipients(base.GetByIdListaDistribucion(idListaDistribucion));
        }

        public List<MailAddress> ResolveRecipients(string listName)
        {
            return this.ResolveRecipients(this.GetByNombre(listName));
        }

        public ListaDistribucion GetByNombre(string name)
        {
            ListaDistribucionQuery filtro = new ListaDistribucionQuery(true);
            filtro.AppendEquals(ListaDistribucionColumn.Nombre, name);
            // Only matches top-level lists, those with no parent list.
            filtro.AppendIsNull(ListaDistribucionColumn.IdListaDistribucionPadre);

            var returnValue = base.Find(filtro);
            // If several top-level lists share the name, the first one Find returns is used. If
            // none match, null is returned, which ResolveRecipients turns into an empty list.
            if (returnValue.Count > 0)
            {
                return returnValue[0];
            }
            else
            {
                return null;
            }
        }
        

        public List<MailAddress> ResolveRecipients(ListaDistribucion distribucion)
        {
            return this.ResolveRecipients(distribucion, new HashSet<long>());
        }

        /// <summary>
        /// listasEnCurso holds the nested lists being resolved on the current path.
        /// </summary>
        private List<MailAddress> ResolveRecipients(ListaDistribucion distribucion, HashSet<long> listasEnCurso)
        {
            List<MailAddress> recipients = new List<MailAddress>();
            if (distribucion == null)
            {
                return recipients;
            }
            // Fills ListaDistribucionCollection with the list's elements, which the loop below
            // reads.
            this.DeepLoad(distribucion, false, DeepLoadType.IncludeChildren, typeof(TList<ListaDistribucion>));

            UsuariosService svc = new UsuariosService();
            foreach (var item in distribucion.ListaDistribucionCollection)
            {
                // Element type codes other than 0 to 3 add no recipients, since the switch has no
                // default branch.
                switch (item.TipoElementoDistribucion)
                {
                    case 0:
                        // For type 0 the element's Nombre is taken as the address text itself.
                        recipients.Add(new MailAddress(item.Nombre));
                        break;
                    case 1:
                        Usuarios usr = svc.GetByIdSysObject(item.IdSysRelObject.Value);
                        // A user is skipped when not found, when the address is empty or when the
                        // user is blocked. Otherwise the user id becomes the display name.
                        if (usr != null && !string.IsNullOrEmpty(usr.EMail) && !usr.Bloqueado)
                        {
                            recipients.Add(new MailAddress(usr.EMail, usr.IdUsuario	 ));
                        }
                        break;
                    case 2:
                        recipients.AddRange(new RolService().ResolveRecipients(item.IdSysRelObject.Value));
                        break;
                    case 3:
                        // Nested lists are resolved recursively; a list already being resolved
                        // on the current path is skipped. Duplicate addresses are kept.
                        long idHija = item.IdSysRelObject.Value;
                        if (listasEnCurso.Add(idHija))
                        {
                            recipients.AddRange(ResolveRecipients(base.GetByIdListaDistribucion(idHija), listasEnCurso));
                            // Removing the id after the branch returns lets the same list be
                            // resolved again in a sibling branch. For example, list A holding B
                            // twice resolves B twice.
                            listasEnCurso.Remove(idHija);
                        }
                        break;

                }

            }
            return recipients;
        }

        public static ListaDistribucionService Instance
        {
            get
            {
                // The first read creates the object, and later reads return that same one.
                if (instance == null)
                {
                    instance = new ListaDistribucionService();
                }
                return instance;
            }
        }

    }
}
