using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component type implementation of the 'RolUsuario' table.
	/// Encapsulates the data in the form of business entities (strong typed objects).
	/// Encapsulates the insert/update/delete of the strongly typed business entity with a transactional support.
	///</summary>
	[CLSCompliant(true)]
	public class RolUsuarioService : RolUsuarioServiceBase
	{
        #region static

        static RolUsuarioService instance;
        public RolUsuarioService():base() { }

        public static Obvobex.Altrix.Model.RolUsuario CreateRolUsuarioAltrix(string idUsuario)
        {
            // The role is built with the fixed role name "Usuario" and true as the third argument
            // for the given user id.
            return CreateRolUsuario(idUsuario,"Usuario",true); 
        }

        /// <summary>
        /// Indica la instancia de este servicios dentro del Aplicativo Actual
        /// </summary>
        public static RolUsuarioService Instance
        {
            get {
                // The instance is created lazily on first access and then reused for every later
                // call.
                if (instance == null)
                    instance = new RolUsuarioService();
                return instance;
            }
        }

        #endregion

    }
}
