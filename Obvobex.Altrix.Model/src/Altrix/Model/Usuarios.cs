using System;
using System.Security.Principal;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// An object representation of the 'usuarios' table. [No description found]
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]

    public class Usuarios: UsuariosBase
   {

        /// <summary>
        /// All fields and behaviour come from UsuariosBase; this type adds nothing of its own.
        /// </summary>
        public Usuarios() : base()
        {
        }
    }
}
