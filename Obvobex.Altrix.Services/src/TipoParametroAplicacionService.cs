/*
 * Gives out one shared TipoParametroAplicacionService object, which is created the first time
 * Instance is read and returned on every later read; the class adds nothing else to its base
 * service.
 */
#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The service instance of the <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> Entity.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoParametroAplicacionService : TipoParametroAplicacionServiceBase
	{
        /// <summary>
        /// Stays null until Instance is first read, then keeps that same object for every later
        /// read.
        /// </summary>
        static TipoParametroAplicacionService instance;
        public static TipoParametroAplicacionService Instance
        {
            get
            {
                if (instance == null)
                    instance = new TipoParametroAplicacionService();
                return instance;
            }
        }
	}
}
