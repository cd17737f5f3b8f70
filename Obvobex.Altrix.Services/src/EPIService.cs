/*
 * Lists the EPI records linked to one employee by limiting EPI ids to those that LineaEPI holds
 * for that employee. It also exposes a shared instance that is created lazily.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An represents an instance of the EPI service class.
	///</summary>
	/// <remarks>
	/// This is where you put your custom code.</remarks>
	[CLSCompliant(true)]
	public class EPIService : EPIServiceBase
	{
        private static EPIService instance;
        
        public EPIService()
        {
        }

        /// <summary>
        /// Metodo para obtener EPI de un trabajador
        /// </summary>
        /// <param name="idEmpleado">Identificador del empleado</param>
        /// <returns>Listado de EPI</returns>
        public TList<EPI> GetByIdEmpleado(string idEmpleado)
        {
            EPIQuery query = new EPIQuery(true);
            // Doubles each single quote so that the id stays inside the quoted SQL literal. For
            // example, ab'c becomes ab''c.
            string safeIdEmpleado = idEmpleado == null ? null : idEmpleado.Replace("'", "''");
            string sc = String.Format("SELECT IdEPI FROM LineaEPI WHERE IdEmpleado = '{0}'", safeIdEmpleado);

            // Adds an IN-subquery condition, so Find returns only EPI rows whose IdEPI appears
            // among the LineaEPI ids for this employee.
            query.AppendInQuery(EPIColumn.IdEPI, sc);

            return Find(query);
        }

        public static EPIService Instance
        {
            get
            {
                // Built on the first access and reused by every later caller.
                if (instance == null)
                {
                    instance = new EPIService();
                }
                return instance;
            }
        }

        static EPIService()
        {
        }
    }
}
