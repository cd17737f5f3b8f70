/*
 * Base principal that wraps an identity supplied by a subclass and grants no roles: IsInRole
 * returns false for every role unless a subclass overrides it.
 */
using System;
using System.Security.Principal;

namespace Obvobex.Altrix.Core.Security
{
    /// <summary>
    /// Clase Base para definir los nuevos principales del sistema
    /// </summary>
    [Serializable]
    public class AltrixPrincipalBase : IPrincipal
    {
        private IIdentity identity;

        protected AltrixPrincipalBase(IIdentity identity)
        {
            this.identity = identity;
        }

        public virtual IIdentity Identity
        {
            get { return identity; }
        }

        public virtual bool IsInRole(string role)
        {
            return false;
        }
    }

}
