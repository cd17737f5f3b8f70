/*
 * Provides data access for rows of a table chosen at runtime by name, passing each read or write
 * to the provider's GenericProvider with that table name. Every operation follows one pattern: set
 * up the transaction and provider, call the provider, commit for writes, and on failure roll back
 * and let DomainUtil.HandleException decide whether to rethrow. The IEntityServiceModel members
 * expose the same operations untyped, converting results into a TList of the table's runtime .NET
 * type. GetDefaultView builds a DataTable that joins the table's rows with their extra properties
 * stored in the Propiedad table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;


namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///  The  domain-logic layer component for Genericss.
    /// </summary>
    public class GenericService : ServiceBase<GenericEntity, GenericEntityKey>, IEntityServiceModel
    {
        /// <summary>
        /// Name of the table that every provider call and GetEntityType lookup uses; the
        /// parameterless constructor leaves it null.
        /// </summary>
        private string tableName;

        public GenericService()
        {
        }

        public GenericService(string tableName)
        {
            this.tableName = tableName;
        }

        public override TList<GenericEntity> GetAll()
        {
            TList<GenericEntity> entityList = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            // Exceptions are logged and rethrown.
            try
            {
                // Reads pass no suspended flag and never commit here, so any transaction set up is
                // left to its owner.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                // Returns every row of the named table as GenericEntity instances.
                entityList = provider.GenericProvider.GetAll(this.tableName, transactionManager);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);

                // When HandleException returns false, the error is swallowed and the method
                // returns null.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

            return entityList;
        }

        /// <summary>
        ///   Gets a list of Genericss items.
        /// </summary>
        /// <param name="parameters">A IFilterParameterCollection of filters that are used to restrict the results</param>
        /// <returns>
        /// A List of <c>GenericEntity</c> class instances.
        /// </returns>
        public virtual TList<GenericEntity> Find(IFilterParameterCollection parameters)
        {
            return Find(parameters, null);
        }

        /// <summary>
        ///   Gets a list of Genericss items.
        /// </summary>
        /// <param name="parameters">A IFilterParameterCollection of parameters that are used to filter the results.</param>
        /// <param name="orderBy">A string representing the OrderBy clause. Pass an empty string or <see langword="null"/> to ignore.</param>
        /// <returns>
        /// A List of <c>GenericEntity</c> class instances.
        /// </returns>
        public virtual TList<GenericEntity> Find(IFilterParameterCollection parameters, string orderBy)
        {
            TransactionManager transactionManager = null;
            TList<GenericEntity> entityList = null;
            SqlNetTiersProvider provider = null;

            // Exceptions are logged and rethrown.
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);

                entityList = provider.GenericProvider.Find(this.tableName, transactionManager, parameters, orderBy);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

            return entityList;

        }

        /// <summary>
        /// Saves the specified entity.
        /// </summary> 
        /// <param name="entity">The <see cref="GenericEntity"/> instacne to save.</param>
        /// <returns>The saved <see cref="GenericEntity"/> entity object.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public override GenericEntity Save(GenericEntity entity)
        {
            bool isTransactionSuspended = false;
            TransactionManager transactionManager = null;

            // Exceptions are logged and rethrown.
            try
            {
                SqlNetTiersProvider provider;

                // The suspended flag set here must reach HandleTransactionCommit after the save,
                // so both calls stay paired.
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSuspended, out provider);

                provider.GenericProvider.Save(transactionManager, entity);
                this.HandleTransactionCommit(transactionManager, isTransactionSuspended);
            }
            catch (Exception ex)
            {
                // If HandleException swallows the exception, the entity is still returned as it
                // was passed in.
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

            // return it
            return entity;
        }

        /// <summary>
        /// Saves a list of <see cref="GenericEntity"/> instances backing them in a transaction.
        /// </summary>
        /// <param name="entityCollection">The list of instances to save.</param>
        /// <returns>The list of saved <see cref="GenericEntity"/> instances.</returns>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public virtual TList<GenericEntity> Save(TList<GenericEntity> entityCollection)
        {
            bool isTransactionSuspended = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            // Exceptions are logged and rethrown.
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSuspended, out provider);

                // The whole collection is saved inside the one transaction, so a failure rolls
                // back along with it every item saved before it.
                provider.GenericProvider.Save(transactionManager, entityCollection);
                this.HandleTransactionCommit(transactionManager, isTransactionSuspended);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

            return entityCollection;
        }

        [DataObjectMethod(DataObjectMethodType.Delete)]
        public override bool Delete(GenericEntity entity)
        {
            // Stays false when the delete throws and the exception is swallowed.
            bool ret = false;
            // Exceptions are logged and rethrown.
            bool isTransactionSuspended = false;
            TransactionManager transactionManager = null;

            try
            {
                SqlNetTiersProvider provider;

                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionSuspended, out provider);

                // The provider's result becomes the return value, and a commit follows only when
                // the delete did not throw.
                ret = provider.GenericProvider.Delete(transactionManager, entity);

                this.HandleTransactionCommit(transactionManager, isTransactionSuspended);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

            return ret;
        }

        [DataObjectMethod(DataObjectMethodType.Delete)]
        public virtual TList<GenericEntity> Delete(TList<GenericEntity> entityCollection)
        {
            // Exceptions are logged and rethrown.
            bool isTransactionSuspended = false;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;

            try
            {
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSuspended, out provider);

                provider.GenericProvider.Delete(transactionManager, entityCollection);
                this.HandleTransactionCommit(transactionManager, isTransactionSuspended);
            }
            catch (Exception ex)
            {
                this.HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
            }

            // Returns the same collection instance that was passed in.
            return entityCollection;
        }
        #region [ IEntityServiceModel ]
        protected IList ConvertList(IList list)
        {
            // Builds TList<T> for the table's runtime type by reflection, so callers get a typed
            // list even though GetAll returns TList<GenericEntity>.
            Type tipo = typeof(TList<>);
            Type elementType = tipo.MakeGenericType(new Type[] { this.GetEntityType() });
            IList outList = System.Activator.CreateInstance(elementType) as IList;
            // Items are copied as they are, with no conversion between types.
            foreach (object item in list) outList.Add(item);
            return outList;
        }

        public IList Get()
        {
            // Loads every row of the table, with no filter, through GetAll.
            IList list = ConvertList(GetAll());
            return list;
        }

        public virtual object Add()
        {
            Type type = GetEntityType();
            // An unknown table yields null instead of an entity.
            if (type == null) return null;
            IEntity entity = (IEntity)System.Activator.CreateInstance(type);
            if (entity != null)
            {
                // Set Default Values
                AppService.SetDefaultValues(entity);
            }
            return entity;
        }

        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException for anything that is not a GenericEntity.
            this.Save((GenericEntity)entity);
        }

        public bool DeleteEntity(object entity)
        {
            return this.Delete((GenericEntity)entity);
        }

        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            return null;
        }

        public IList Search(string whereClause)
        {
            return Search(whereClause, null);
        }

        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection filters = new SqlFilterParameterCollection();
            // The caller's where clause becomes the filter expression as given.
            filters.FilterExpression = whereClause;
            return ConvertList(this.Find(filters, orderBy));
        }
        #endregion

        #region Methods to override

        public System.Type GetEntityType()
        {
            // Resolves the table by name in the current context's repository, and a missing entry
            // returns null.
            Tabla table = AltrixContext.Current.Repository.Tables[this.tableName];
            if (table == null) return null;
            return table.GetNetType();
        }

        public static DataTable GetDefaultView(string tableName, string filter)
        {
            // Uses the table's primary key field names as the join column for the property rows.
            return GetDefaultView(tableName, AltrixContext.Current.Repository.Tables[tableName].GetPrimaryKeyFieldNames(), filter);
        }

        public static DataTable GetDefaultView(string tableName, string idPK, string filter)
        {
            // Doubling ] and ' escapes the name for use as a bracketed identifier and as a string
            // literal in the SQL below; for example, a]b becomes [a]]b].
            string tableIdentifier = tableName == null ? null : tableName.Replace("]", "]]");
            string tableLiteral = tableName == null ? null : tableName.Replace("'", "''");
            // Three result sets come back: all rows of the table, the property rows for that table
            // with Id set to EntityTracking minus its table-name prefix, and the distinct property
            // names with their type ids. Example: for table Cliente, EntityTracking Cliente|42
            // gives Id 42.
            DataSet ds = QueryService.ExecuteQuery(
                string.Format(@"
                SELECT * 
                FROM [{0}];
                SELECT REPLACE(EntityTracking, '{1}|', '' ) as Id, Propiedad.*
                FROM Propiedad
                WHERE EntityTracking LIKE '{1}|%';
                SELECT DISTINCT Propiedad, IdSysAxType
                FROM Propiedad
                WHERE EntityTracking LIKE '{1}|%';
                ", tableIdentifier, tableLiteral), filter);
            DataTable parent = ds.Tables[0];
            // Without any properties, the table's rows are returned unchanged.
            if (ds.Tables[2].Rows.Count > 0)
            {
                // Turned off so the relation added below can be created even when property rows
                // point to missing parents or the key column holds duplicates.
                ds.EnforceConstraints = false;
                foreach (DataRow rowType in ds.Tables[2].Rows)
                {
                    // Adds one column per distinct property name, typed from its type id; a name
                    // that matches an existing column makes Columns.Add throw.
                    parent.Columns.Add(rowType["Propiedad"].ToString(), AxTypeService.GetNetType((int)rowType["IdSysAxType"]));
                }
                DataTable child = ds.Tables[1];
                Type keyType = parent.Columns[idPK].DataType;
                // Id comes back as text. When the key is, say, an int column, a new typed column
                // is filled with invariant-culture conversions ("42" to 42) and renamed to Id in
                // place of the old one.
                if (child.Columns["Id"].DataType != keyType)
                {
                    DataColumn idText = child.Columns["Id"];
                    DataColumn idKey = child.Columns.Add("IdKey", keyType);
                    foreach (DataRow childRow in child.Rows)
                    {
                        childRow[idKey] = Convert.ChangeType(childRow[idText], keyType, CultureInfo.InvariantCulture);
                    }
                    child.Columns.Remove(idText);
                    idKey.ColumnName = "Id";
                }
                // Links each parent key to its property rows so that their values can be read per
                // row.
                DataRelation r = new DataRelation("Campos", parent.Columns[idPK], ds.Tables[1].Columns["Id"]);
                ds.Relations.Add(r);
                foreach (DataRow row in parent.Rows)
                {
                    // Parents without property rows keep DBNull in the added columns.
                    foreach (DataRow row1 in row.GetChildRows(r))
                    {
                        // Each property row's stored text is parsed into its typed value and
                        // written into the column of the same name on its parent row.
                        row[row1["Propiedad"].ToString()] = AxTypeService.LoadValue(AxTypeService.GetNetType((int)row1["IdSysAxType"]), row1["ValorPropiedad"].ToString());
                    }
                }
            }
            return parent;
        }
        #endregion
    }
}
