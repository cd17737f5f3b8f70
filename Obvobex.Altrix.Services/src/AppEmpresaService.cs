/*
 * Serves company records through the provider that AppService registers as "AdminProvider", looked
 * up again on every access. Reads return either every row or the rows whose Administracion, Baja
 * or Empresa column equals a given value. Create attaches a handler that raises the command
 * timeout only for that one call. Delete refuses the company held by the current context, and
 * Instance hands out one shared object that is built on first use.
 */
#region Using Directives
using System;
using System.IO;
using System.Security.Cryptography;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion
namespace Obvobex.Altrix.Services
{
   /// <summary>
	/// Provide instance methods that is associated with the administration of companies.
	/// </summary>
	[CLSCompliant(true)]
	public class AppEmpresaService : AppEmpresaServiceBase
	{		
        /// <summary>
        /// Stays null until the first read of Instance.
        /// </summary>
        private static AppEmpresaService instance;
		#region Constructors

		public AppEmpresaService()
		{
        }
		#endregion

        private AppEmpresaProviderBase Provider
        {
            get { return AppService.GetDatabaseProvider("AdminProvider").AppEmpresaProvider; }
        }

        public override TList<AppEmpresa> GetAll()
        {
            return Provider.GetAll();
        }

        /// <summary>
        /// Returns the <see cref="AppEmpresa"/> specified by the _idEmpresa parameter using the Provider directly.
        /// </summary>
        /// <param name="_idEmpresa"></param>
        public override AppEmpresa GetByIdEmpresa(System.String _idEmpresa)
        {
            // The null first argument fills the transaction manager slot, so no transaction is
            // supplied to this lookup.
            return Provider.GetByIdEmpresa(null, _idEmpresa);
        }

        public TList<AppEmpresa> GetEmpresas()
        {
            AppEmpresaQuery query = new AppEmpresaQuery();
            // Only rows whose Administracion equals "0" are returned; GetEmpresasActivas applies
            // the same test and also requires Baja to equal "0".
            query.AppendEquals(AppEmpresaColumn.Administracion, "0");
            return Provider.Find(query);
        }

        public TList<AppEmpresa> GetEmpresasActivas()
        {
            AppEmpresaQuery query = new AppEmpresaQuery();
            query.AppendEquals(AppEmpresaColumn.Administracion, "0");
            query.AppendEquals(AppEmpresaColumn.Baja, "0");
            return Provider.Find(query);
        }

        public AppEmpresa GetEmpresaByName(string name)
        {
            AppEmpresa result = null;

            AppEmpresaQuery query = new AppEmpresaQuery();
            query.AppendEquals(AppEmpresaColumn.Empresa, name);
            TList<AppEmpresa> lista = Provider.Find(query);
            // When several rows share the name, only the first is returned; when none match, the
            // result stays null.
            if (lista.Count > 0)
            {
                result = lista[0];
            }
            return result;
        }

        public void Create( AppEmpresa company )
        {
            // Provider is looked up on each read, so this one reference is kept to remove the
            // handler from the same object it was added to.
            AppEmpresaProviderBase appEmpresaProvider = Provider;
            try
            {
                appEmpresaProvider.DataRequesting += AppEmpresaProvider_DataRequesting;
                appEmpresaProvider.Create( company.IdEmpresa, company.Empresa, company.CIFDNI );
            }
            finally
            {
                // The finally block detaches the handler even when Create throws, so later
                // commands on this provider keep their usual timeout.
                appEmpresaProvider.DataRequesting -= AppEmpresaProvider_DataRequesting;
            }
        }

        private void AppEmpresaProvider_DataRequesting(object sender, CommandEventArgs e)
        {
            // The value is in seconds and applies to every command the provider raises while the
            // handler is attached.
            e.Command.CommandTimeout = 100;
        }

        /// <summary>
        /// Updates the specified entity.
        /// </summary>
        /// <param name="entity"><see cref="AppEmpresa"/> instance.</param>
        /// <returns>Returns the saved object.</returns>
        public override AppEmpresa Save(AppEmpresa entity)
        {
            return Provider.Save(entity);
        }

        /// <summary>
        /// Deletes a <see cref="AppEmpresa"/> object from the datasource.
        /// </summary>
        /// <param name="entity"><see cref="AppEmpresa"/> instance.</param>
        /// <returns>Returns true if operation is successful otherwise, false.</returns>
        public override bool Delete(AppEmpresa entity)
        {
            // Deleting the company that the current context holds throws an exception rather than
            // returning false.
            if (AltrixContext.Current.Company.IdEmpresa == entity.IdEmpresa)
            {
                throw new Exception("No se puede eliminar la empresa actual!");
            }

            Provider.Remove(entity.IdEmpresa);
            // Reached only after Remove returns, so failures surface as exceptions and never as a
            // false result.
            return true;
        }

        public static AppEmpresaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AppEmpresaService();
                }

                return instance;
            }
        }
	}
}
