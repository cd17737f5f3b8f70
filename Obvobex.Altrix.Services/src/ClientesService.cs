/*
 * Provides the client service: saving and deleting clients together with their company record,
 * logging a comment when risk fields change, and building the data sets for risk, mailing,
 * planning and estimates. Delete and Save run their steps inside one AxTransaction, so the company
 * record, the client and its dependents commit or fail together. Save also notifies the ERP after
 * the commit, and restores the version stamp if anything throws. The query methods build SQL text
 * and pass it to QueryService, or they reshape the data sets that other services return. A single
 * shared instance is exposed through Instance.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Utilities;
using System.Data;
using Obvobex.Altrix.Services.Factory.Utilities;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	[System.CLSCompliant(true)]
	public partial class ClientesService: ClientesServiceBase
	{
        /// <summary>
        /// Backing field for Instance; it stays null until the first read of Instance creates the
        /// service.
        /// </summary>
        private static ClientesService instance = null;
		/// <summary>
		/// Initializes a new instance of the <see cref="ClientesService"/> class.
		/// </summary>
		public ClientesService()
		{
		}

        /// <summary>
        /// Removes the company record, then the client, then the document texts filed under the
        /// client's DocType and IdCliente, all in one transaction.
        /// </summary>
        public override bool Delete(Clientes entity)
        {
            using (AxTransaction tr = new AxTransaction(entity))
            {
                new EmpresasService().Delete(entity);
                
                bool res = base.Delete(entity);
                TextoDocumentoService.Instance.DeleteByDocument(entity.DocType, entity.IdCliente, null);

                // Reached only if none of the three deletes threw; an exception leaves the
                // transaction uncompleted when the using block disposes it.
                tr.Complete();
                return res;
            }
        }

        public override Clientes Save(Clientes entity)
        {
            try
            {
                using (AxTransaction tr = new AxTransaction(entity))
                {
                    // Gestion de la eliminación de copias
                    entity.IdSysStampOriginal = entity.IdSysStamp;

                    // The company part of the entity is saved through EmpresasService first,
                    // inside the same transaction as the client save below.
                    EmpresasService.Instance.Save(entity);

                    // New clients have no earlier values to compare against, so the risk comment
                    // is built only for existing ones, from the OriginalData values.
                    if (!entity.IsNew)
                    {
                        // Genero comentario si modifico datos de riesgo
                        StringBuilder commMsg = new StringBuilder();
                        if (entity.IsPropertyChanged(ClientesColumn.SujetoAtradius))
                        {
                            if (entity.SujetoAtradius)
                                commMsg.Append("Se ha activado el campo Sujeto Atradius para venta de polvo");
                            else
                                commMsg.Append("Se ha desactivado el campo Sujeto Atradius para venta de polvo");
                        }
                        // Placeholder {2} adds ", " only when text is already in the builder; for
                        // example, enabling the flag and changing IdAtradius from A to B gives
                        // "...venta de polvo, IdAtradius de A a B".
                        if (entity.IsPropertyChanged(ClientesColumn.IdAtradius))
                            commMsg.AppendFormat("{2}IdAtradius de {0} a {1}", entity.OriginalData.IdAtradius, entity.IdAtradius, commMsg.Length > 0 ? ", " : string.Empty);

                        if (entity.IsPropertyChanged(ClientesColumn.LimiteCESCESolicitado))
                            commMsg.AppendFormat("{2}Límite solicitado de {0} a {1} para venta de polvo", entity.OriginalData.LimiteCESCESolicitado, entity.LimiteCESCESolicitado, commMsg.Length > 0 ? ", " : string.Empty);

                        if (entity.IsPropertyChanged(ClientesColumn.LimiteCESCEConcedido))
                            commMsg.AppendFormat("{2}Límite concedido de {0} a {1} para venta de polvo", entity.OriginalData.LimiteCESCEConcedido, entity.LimiteCESCEConcedido, commMsg.Length > 0 ? ", " : string.Empty);

                        if (entity.IsPropertyChanged(ClientesColumn.LimiteCreditoInterno))
                            commMsg.AppendFormat("{2}Límite de crédito interno de {0} a {1} para venta de polvo", entity.OriginalData.LimiteCreditoInterno, entity.LimiteCreditoInterno, commMsg.Length > 0 ? ", " : string.Empty);

                        if (entity.IsPropertyChanged(ClientesColumn.LimiteCESCESolicitadoVM))
                            commMsg.AppendFormat("{2}Límite solicitado de {0} a {1} para venta de manteca", entity.OriginalData.LimiteCESCESolicitadoVM, entity.LimiteCESCESolicitadoVM, commMsg.Length > 0 ? ", " : string.Empty);

                        if (entity.IsPropertyChanged(ClientesColumn.LimiteCESCEConcedidoVM))
                            commMsg.AppendFormat("{2}Límite concedido de {0} a {1} para venta de manteca", entity.OriginalData.LimiteCESCEConcedidoVM, entity.LimiteCESCEConcedidoVM, commMsg.Length > 0 ? ", " : string.Empty);

                        if (entity.IsPropertyChanged(ClientesColumn.LimiteCreditoInternoVM))
                            commMsg.AppendFormat("{2}Límite de crédito interno de {0} a {1} para venta de manteca", entity.OriginalData.LimiteCreditoInternoVM, entity.LimiteCreditoInternoVM, commMsg.Length > 0 ? ", " : string.Empty);

                        if (commMsg.Length > 0)
                        {
                            // The prefix is added only when at least one risk field changed, and
                            // the comment is filed against the client's IdSysEmpresa.
                            commMsg.Insert(0, "Se ha modificado información del riesgo: ");
                            ComentariosService.Inserta(entity.IdSysEmpresa, commMsg.ToString());
                        }
                    }

                    // Read before base.Save, so the decision uses the change state the entity had
                    // when Save was called; a new client or any change to the billing name or
                    // address triggers the copies step.
                    bool updateCopies = entity.IsNew || entity.IsPropertyChanged(ClientesColumn.DireccionFactura) || entity.IsPropertyChanged(ClientesColumn.CodigoPostalFactura) || entity.IsPropertyChanged(ClientesColumn.MunicipioFactura) || 
                                        entity.IsPropertyChanged(ClientesColumn.ProvinciaFactura) || entity.IsPropertyChanged(ClientesColumn.RazonSocialFactura);
                    Clientes ret = base.Save(entity);

                    if (updateCopies)
                        PreparaCopias(entity.IdCliente);

                    // The transaction is completed before the ERP call, so a failure in that call
                    // cannot undo the saved client.
                    tr.Complete();

                    try
                    {
                        // INTEGRACION ERP
                        ERPIntegration.InformaCliente(entity);
                    }
                    catch (Exception ex)
                    {
                        // The ERP error is logged with the inner exception when there is one, and
                        // then swallowed, so Save still returns the saved client.
                        AltrixApp.Logger.Error("Error informando cliente para INTEGRACION ERP:" + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty), ex.InnerException != null ? ex.InnerException : ex);
                    }

                    return ret;
                }
            }
            catch (Exception)
            {
                // Mantenemos el campo de versionamiento para que el siguiente Save pueda hacer la comprobación correctamente
                entity.IdSysStamp = entity.IdSysStampOriginal;
                // Rethrows after IdSysStamp has been put back to the value copied at the start of
                // Save.
                throw;
            }
        }

        /// <summary>
        /// Copies the main name and address into the billing fields in memory only; nothing is
        /// saved, and a null client is ignored.
        /// </summary>
        public void CopiaDireccion(Clientes cliente)
        {
            if (cliente != null)
            {
                cliente.RazonSocialFactura = cliente.RazonSocial;
                cliente.DireccionFactura = cliente.Direccion;
                cliente.CodigoPostalFactura = cliente.CodigoPostal;
                cliente.MunicipioFactura = cliente.Municipio;
                cliente.ProvinciaFactura = cliente.Provincia;
            }
        }

        public override DataSet GetRisk(string idCliente, DateTime? hasta, bool? addPedido, bool? addEstimacion, string idNegocio)
        {
            DataSet ds;

            // The current command timeout is kept so it can be restored after the risk query.
            int defaultTimeout = ConnectionScope.Current.DataProvider.DefaultCommandTimeout;
            try
            {
                // The risk query runs with a 180 second timeout for this call only.
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = 180;
                ds = base.GetRisk(idCliente, hasta, addPedido, addEstimacion, idNegocio);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the connection's timeout never keeps the 180
                // value.
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = defaultTimeout;
            }

                        
            // Turns off constraint enforcement, so the keys and constraints created by adding the
            // relations below are not checked against the rows already loaded.
            ds.EnforceConstraints = false;

            // Table 0 holds one row per client; tables 1 (documents) and 2 (pending approval) link
            // to it by IdCliente.
            DataRelation documentos = new DataRelation("Documentos", ds.Tables[0].Columns["IdCliente"], ds.Tables[1].Columns["IdCliente"]);
            DataRelation pendiente = new DataRelation("Pendiente Aprobar", ds.Tables[0].Columns["IdCliente"], ds.Tables[2].Columns["IdCliente"]);
            ds.Relations.Add(documentos);
            ds.Relations.Add(pendiente);
            ds.Tables[1].Columns.Add("%Deuda", typeof(decimal));

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                decimal deuda = (decimal)row["Deuda"];

                // Clients with zero or negative debt are skipped, which avoids dividing by zero;
                // their documents keep a null %Deuda.
                if (deuda > 0)
                {
                    foreach(DataRow child in row.GetChildRows(documentos))
                    {
                        // Each document's share of the client's debt: ImportePendiente 250 against
                        // Deuda 1000 gives 25.
                        child["%Deuda"] = (decimal)child["ImportePendiente"] / deuda * 100;                    
                    }

                }

            }
            // Accepts the computed %Deuda values, so they are not left as pending row changes.
            ds.Tables[1].AcceptChanges();

            return ds;
        }

        /// <summary>
        /// The first part returns clients with a non-blank email. The second returns contacts
        /// sharing IdSysEmpresa with clients that have no email. UNION drops duplicate rows, and
        /// filter is handed to QueryService.
        /// </summary>
        public DataSet GetClientsForMailing(string filter)
        {
            string query = @"select IdSysEmpresa, IdCliente Identificador, RazonSocial, EMail, null IdContacto, null Contacto from clientes
where email is not null and ltrim(rtrim(email)) != ''
UNION
select c.IdSysEmpresa, c.IdCliente, c.RazonSocial, ct.EMail, IdContacto, Nombre + ' ' + Apellidos Contacto 
from clientes c INNER JOIN Contactos ct ON ct.IdSysEmpresa = c.IdSysEmpresa
where c.email is null and ct.email is not null  and ltrim(rtrim(ct.email)) != ''";

            return QueryService.ExecuteQuery(query, filter);
        }

        public DataSet GetPlanningBalance()
        {
            // With no client and no representative given, all clients not hidden from planning are
            // returned.
            return GetPlanningBalance(null, null);
        }

        public DataSet GetPlanningBalance(string idCliente)
        {
            return GetPlanningBalance(idCliente, null);
        }

        public DataSet GetPlanningBalanceByIdRepresentante(string idRepresentante)
        {
            return GetPlanningBalance(null, idRepresentante);
        }

        public DataSet GetPlanningBalance(string idCliente, string idRepresentante)
        {
            // The zero columns are fixed placeholders in the result, one per planning figure, so
            // every row has the same shape.
            StringBuilder q = new StringBuilder(@"
                SELECT Continente, Pais, Representante, Clientes.IdCliente, Clientes.RazonSocial, 0 as Potencial, Clientes.IdSysEmpresa, 
                    0 DN_Ant_q_All, 0 DN_Ant_p_All, 0 DN_Ant_i_All,
		            0 CT_Act_q_All, 0 CT_Act_p_All, 0 CT_Act_i_All,	
		            0 DN_Act_q_All, 0 DN_Act_p_All, 0 DN_Act_i_All, 0 DN_Act_d_All
                FROM Clientes 
	            LEFT JOIN Paises ON Paises.IdPais = Clientes.IdPais
	            LEFT JOIN Continente ON Continente.IdContinente = Paises.IdContinente
                LEFT JOIN Representantes ON Representantes.IdRepresentante = Clientes.IdRepresentante2
                WHERE Clientes.OcultarEnPlanning = 0");

            if (!string.IsNullOrEmpty(idCliente))
            {
                // Single quotes are doubled so the value stays inside the SQL string literal.
                q.AppendFormat(" AND IdCliente = '{0}'", idCliente.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(idRepresentante))
            {
                q.AppendFormat(" AND Clientes.IdRepresentante2 = '{0}'", idRepresentante.Replace("'", "''"));
            }
               
            return QueryService.ExecuteQuery(q.ToString());
        }

        public DataSet GetEstimacionesContratos(string idCliente)
        {
            Clientes cl = GetByIdCliente(idCliente);

            return GetEstimacionesContratos(cl);
        }

        public DataSet GetEstimacionesContratos(Clientes cliente)
        {
            // Uses the contracts already attached to the client, and queries ContratosService only
            // when that collection was not loaded.
            TList<Contratos> cs = cliente.ContratosCollectionGetByIdCliente;

            if (!cs.IsLoaded)
            {
                cs = ContratosService.Instance.GetByIdCliente(cliente.IdCliente);
            }

            return GetEstimacionesContratos(cliente.IdSysEmpresa, cs);
        }

        /// <summary>
        /// Builds one data set from contracts table, estimate header and estimate detail, linked by
        /// relations.
        /// </summary>
        private DataSet GetEstimacionesContratos(long idSysEmpresa, TList<Contratos> contratos)
        {
            DataSet dsE = EstimacionService.Instance.GetEstimacionesPivotadas("CC", idSysEmpresa);
            DataSet dsC = contratos.ToDataSet(false);
            DataSet ret = new DataSet();

            DataTable tablaC = dsC.Tables[0];
            // A DataTable can belong to only one DataSet, so each table is removed from its source
            // before being added to ret.
            dsC.Tables.Remove(tablaC);
            ret.Tables.Add(tablaC);

            DataRelation rel = dsE.Relations[0];
            // The relation must leave dsE before its tables can be removed from it.
            dsE.Relations.Remove(rel);

            tablaC = dsE.Tables[0];
            dsE.Tables.Remove(tablaC);
            ret.Tables.Add(tablaC);

            tablaC = dsE.Tables[1];
            dsE.Tables.Remove(tablaC);
            ret.Tables.Add(tablaC);

            // Links each contract (IdDocument) to its estimates (IdDocumento) in the second table.
            ret.Relations.Add(new DataColumn[] { ret.Tables[0].Columns["IdDocument"]}, new DataColumn[] { ret.Tables[1].Columns["IdDocumento"]});
            ret.Relations.Add(rel);
            // Once rel is removed, dsE's other relation sits at index 0; it is moved together with
            // its tables.
            ret.Relations.Add(dsE.Relations[0]);

            return ret;

        }

        public DataSet GetClientesForEstimation(string idCliente, string idRepresentante)
        {
            // A missing id becomes the literal null, so coalesce compares the column with itself
            // and that filter has no effect; clients with no IdRepresentante2 are always included.
            string sql = string.Format(
@"SELECT Continente, Pais, Representante, Clientes.IdCliente, Clientes.RazonSocial, 0 as Potencial, Clientes.IdSysEmpresa, OcultarEnPlanning, Clientes.Bloqueado
FROM Clientes
LEFT JOIN Paises ON Paises.IdPais = Clientes.IdPais
LEFT JOIN Continente ON Continente.IdContinente = Paises.IdContinente
LEFT JOIN Representantes ON Representantes.IdRepresentante = Clientes.IdRepresentante2
where Clientes.IdCliente = coalesce({0}, Clientes.IdCliente) AND 
(Clientes.IdRepresentante2 is null or Representantes.IdRepresentante = coalesce({1}, Representantes.IdRepresentante))
ORDER BY Continente, Pais, Representante, Clientes.RazonSocial ", idCliente != null ? "'" + idCliente.Replace("'", "''") + "'" : "null", idRepresentante != null ? "'" + idRepresentante.Replace("'", "''") + "'" : "null");
            return QueryService.ExecuteQuery(sql);
        }

		#region Singleton

		/// <summary>
		/// Gets the instance. 
		/// </summary>
		/// <value>The instance.</value>
		public static ClientesService Instance
		{
			get
			{
				// Created on first access and reused after that.
				if (instance == null)
				{
					instance = new ClientesService();
				}
				return instance;
			}
		}
		#endregion
	}

}
