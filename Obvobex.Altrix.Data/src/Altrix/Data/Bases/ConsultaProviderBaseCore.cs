#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the base class for any <see cref="ConsultaProviderBase"/> implementation.
	///It exposes predefined Data Access methods that are commonly used.
	///</summary>
	public class ConsultaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Consulta, Obvobex.Altrix.Model.ConsultaKey>
	{		
		#region Private Fields
		
		private string _connectionString;
		#endregion
		
		#region Constructors
        /// <summary>
        ///  Initializes a new instance of the <see cref="ConsultaProviderBaseCore"/> class.
        /// </summary>
        /// <param name="connectionString">The connection String.</param>
		public ConsultaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the ConnectionString.
		/// </summary>
		/// <value>The connectionString.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Each data method reads this value when it runs, so a change applies to every later
			// call.
			set { _connectionString = value; }
		}
		#endregion
		
		#region GetAll
	
		/// <summary> 
		/// Gets all records from the Consulta_Get_List procedure.
		/// </summary>
		/// <remarks>This method will select all records in the Consulta table. For best performance, only use GetAll when you have a small amount of data in the database.</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Consulta objects.</returns>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <remarks>This method is generated from the stored procedure named Consulta_Get_List.</remarks>
		/// <exception cref="System.Configuration.Provider.ProviderException"></exception>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the current connection string on every call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Consulta_Get_List");

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// With a transaction manager, the command runs on its connection and transaction;
				// otherwise on a connection from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
  				// Fill appends to tmp, so handlers given tmp in OnDataRequesting see an empty list
  				// and, in OnDataRequested, the filled one.
  				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
		
		#region Delete Methods

        #region DeleteByIdConsulta

        /// <summary>
        ///		Deletes a <see cref="Obvobex.Altrix.Model.Consulta"/> object from the database using ConsultaKey key.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The <see cref="ConsultaKey"/> key (primary key collection) of Obvobex.Altrix.Model.Consulta object to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        /// <remarks>
        ///	Deletes based on primary key(s).
        /// </remarks>
        /// <remarks>This method is generated from the stored procedure named Consulta_Delete, and can be overridden by putting code in the partial class ConsultaProviderBase.</remarks>
        /// <exception cref="System.Configuration.Provider.ProviderException"></exception>
        public override bool Delete(TransactionManager transactionManager, ConsultaKey key)
        {
            // Only IdConsulta is taken from the key.
            return Delete(transactionManager, key.IdConsulta);
        }

        /// <summary>
        ///		Deletes a <see cref="Obvobex.Altrix.Model.Consulta"/> object from the database.
        /// </summary>
        /// <param name="_idConsulta"></param>
        /// <returns>Returns true if operation suceeded.</returns>
        /// <remarks>
        ///	Deletes based on primary key(s).
        /// </remarks>
        /// <remarks>This method is generated from the stored procedure named Consulta_Delete, and can be overridden by putting code in the partial class ConsultaProviderBase.</remarks>
        /// <exception cref="System.Configuration.Provider.ProviderException"></exception>
        public bool Delete(int _idConsulta)
        {
            return Delete(null, _idConsulta);
        }

        /// <summary>
        ///		Deletes a <see cref="Obvobex.Altrix.Model.Consulta"/> object from the database.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idConsulta"></param>
        /// <returns>Returns true if operation suceeded.</returns>
        /// <remarks>
        ///	Deletes based on primary key(s).
        /// </remarks>
        /// <remarks>This method is generated from the stored procedure named Consulta_Delete, and can be overridden by putting code in the partial class ConsultaProviderBase.</remarks>
        /// <exception cref="System.Configuration.Provider.ProviderException"></exception>
        public bool Delete(TransactionManager transactionManager, int _idConsulta)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Consulta_Delete");
            database.AddInParameter(commandWrapper, "@IdConsulta", DbType.Int32, _idConsulta);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            int results = 0;
            if (transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            // When no row is affected, the result is false.
            if (results == 0)
            {
                return false;	// no rows affected
            }

            commandWrapper = null;

            // Any non-zero affected-row count gives true.
            return Convert.ToBoolean(results);
        }
        #endregion

		#endregion
		
		#region Get By Foreign Key Methods
		#region GetByIdRegistroServidor

        /// <summary>
        ///		Gets a Obvobex.Altrix.Model.TList&lt;Consulta&gt; instance from the database using the Foreign Key IdRegistroServidor.
        /// </summary>
        /// <param name="_idRegistroServidor"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Consulta objects.</returns>
        /// <remarks>This method is generated from the stored procedure called Consulta_GetByIdRegistroServidor, and can be overridden by adding an override in the partial class.</remarks>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> GetByIdRegistroServidor(System.Nullable<Int32> _idRegistroServidor)
        {
            
            return GetByIdRegistroServidor(null,_idRegistroServidor);
        }

        /// <summary>
        ///		Gets a Obvobex.Altrix.Model.TList&lt;Consulta&gt; instance from the database using the Foreign Key IdRegistroServidor.
        /// </summary>
        /// <param name="_idRegistroServidor"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Consulta objects.</returns>
        /// <remarks>This method is generated from the stored procedure called Consulta_GetByIdRegistroServidor, and can be overridden by adding an override in the partial class.</remarks>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> GetByIdRegistroServidor(TransactionManager transactionManager, System.Nullable<Int32> _idRegistroServidor)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Consulta_GetByIdRegistroServidor");
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta>();
            // A null value is passed as-is to the foreign-key procedure. How it matches is decided
            // by Consulta_GetByIdRegistroServidor.
            database.AddInParameter(commandWrapper, "@IdRegistroServidor", System.Data.DbType.Int32, _idRegistroServidor);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRegistroServidor", tmp));
            IDataReader reader = null;
            try
            {
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRegistroServidor", tmp));
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                commandWrapper = null;
            }
            return tmp;
        }
		#endregion
		#endregion
		
		#region Get By Index Methods
		#region GetByIdConsulta

        /// <summary>
        ///		Gets a Obvobex.Altrix.Model.Consulta object from the database by its primary key(s).
        ///	In the database, the primary key(s) is/are mapped to the following table column(s).
        /// <list type="bullet">							
        ///		<item><description>IdConsulta</description></item>
        ///	</list>
        /// </summary>
        /// <param name="key">Primary Key(s) of Obvobex.Altrix.Model.Consulta object to retrieves.</param>
        /// <returns>Item</returns>
        /// <remarks>This method is generated from the stored procedure called Consulta_GetByIdConsulta, and can be overridden by adding an override in the partial class.</remarks>
        public override Obvobex.Altrix.Model.Consulta Get(TransactionManager transactionManager, ConsultaKey key)
        {
            return GetByIdConsulta(transactionManager, key.IdConsulta);
        }

        /// <summary>
        ///		Gets a Obvobex.Altrix.Model.Consulta object from the database by its primary key(s).
        ///	In the database, the primary key(s) is/are mapped to the following table column(s).
        /// <list type="bullet">							
        ///		<item><description>IdConsulta</description></item>
        ///	</list>
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idConsulta"></param>
        /// <returns>Item</returns>
        /// <remarks>This method is generated from the stored procedure called Consulta_GetByIdConsulta, and can be overridden by adding an override in the partial class.</remarks>
        public Obvobex.Altrix.Model.Consulta GetByIdConsulta(TransactionManager transactionManager, Int32 _idConsulta)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Consulta_GetByIdConsulta");
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta>();
            database.AddInParameter(commandWrapper, "@IdConsulta", DbType.Int32, _idConsulta);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdConsulta", tmp));
            IDataReader reader = null;
            try
            {
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdConsulta", tmp));
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                commandWrapper = null;
            }
            // Exactly one row returns the entity. No row returns null. More than one row throws a
            // DataException.
            if (tmp.Count == 1)
            {
                return tmp[0];
            }
            else if (tmp.Count == 0)
            {
                return null;
            }
            else
            {
                throw new DataException("Cannot find the unique instance of the class.");
            }
        }
		#endregion
		#endregion
		
		#region Fill Methods

		/// <summary>
        /// Fill a TList&lt;Consulta&gt; From a DataReader.
		/// </summary>
        /// <param name="reader">An IDataReader object.</param>
        /// <param name="rows">The collection to fill.</param>
        /// <returns> A TList&lt;Consulta&gt;.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> rows)
		{
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Consulta));
			// List change notifications are switched off for the whole read, so listeners are not
			// notified once per row. They are switched back on after the last row.
			rows.RaiseListChangedEvents = false;			
			while (reader.Read())
			{
			    Obvobex.Altrix.Model.Consulta c = new Obvobex.Altrix.Model.Consulta();
				// Entity events stay off while the fields are assigned from the reader. They are
				// turned back on only after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's result set must keep this
				// order: IdConsulta, Descripcion, GrupoConsulta, QuerySql, TipoConsulta, Nombre,
				// Relaciones, IdRegistroServidor. Columns 0 and 4 are cast without a DBNull check,
				// so they must never be null.
				c.IdConsulta = (System.Int32)reader[0];
				// The loaded key is kept as the original key. Update sends it as
				// @OriginalIdConsulta, so the row can still be found after IdConsulta is changed
				// in memory.
				c.OriginalIdConsulta = c.IdConsulta;
				c.Descripcion = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.GrupoConsulta = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.QuerySql = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.TipoConsulta = (System.Int32)reader[4];
				c.Nombre = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.Relaciones = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.IdRegistroServidor = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
                if (customFields != null)
                {
                    foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
                    {
                        // Custom fields are read by column name, not by position. Every field
                        // returned by GetCustomFields must therefore exist in the result set, or
                        // GetOrdinal throws.
                        c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
                    }
                }
                // A freshly read entity is marked unchanged, so a later Save does not treat it as
                // new or modified.
                c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity methods

        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.Consulta"/> object from an open Data.SqlClient.SqlDataReader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="entity">The entity.</param>        
       public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Consulta entity)
        {
            // When the reader has no row, the entity is left unchanged and AcceptChanges is not
            // called.
            if (!reader.Read()) return;
			
			entity.IdConsulta = (Int32)reader[0];
			entity.OriginalIdConsulta = (Int32)reader["IdConsulta"];
			entity.Descripcion = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.GrupoConsulta = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.QuerySql = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.TipoConsulta = (Int32)reader[4];
			entity.Nombre = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Relaciones = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdRegistroServidor = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
            entity.AcceptChanges();
        }
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Consulta"/> object from a DataSet.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the entity.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Consulta object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Consulta entity)
		{
			// Only the first row of the first table is used. An empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdConsulta = (Int32)dataRow["IdConsulta"];
			entity.OriginalIdConsulta = (Int32)dataRow["IdConsulta"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.GrupoConsulta = Convert.IsDBNull(dataRow["GrupoConsulta"]) ? null : (System.String)dataRow["GrupoConsulta"];
			entity.QuerySql = Convert.IsDBNull(dataRow["QuerySql"]) ? null : (System.String)dataRow["QuerySql"];
			entity.TipoConsulta = (Int32)dataRow["TipoConsulta"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.Relaciones = Convert.IsDBNull(dataRow["Relaciones"]) ? null : (System.String)dataRow["Relaciones"];
			entity.IdRegistroServidor = Convert.IsDBNull(dataRow["IdRegistroServidor"]) ? null : (System.Int32?)dataRow["IdRegistroServidor"];
			// The refreshed entity is marked unchanged, the same as after Fill.
			entity.AcceptChanges();
		}
		
		#endregion

        #region DeepLoad Methods

        /// <summary>
        ///  Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        ///	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <remarks>
        /// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for the method.</param>
        /// <param name="entity">Obvobex.Altrix.Model.Consulta object to load.</param>
        /// <param name="deep">Boolean Flag to signify if the method should Recursively DeepLoad a Node.</param>
        /// <param name="deepLoadType">Object of <see cref="DeepLoadType"/> to use for loading an object.</param>
        /// <param name="childTypes">Child Types</param>
        /// <param name="innerList">A collection of child types for easy access.</param>
        /// <exception cref="System.Configuration.Provider.ProviderException">The data could not be retrieved.</exception>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Consulta entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
        {
            if (entity == null)
                return;

            #region RegistroServidorIdRegistroServidorSource            
            // The related server record is loaded only when the deep-load rules allow it and it is
            // not already attached. A record set earlier is never replaced here.
            if (CanDeepLoad(entity, "RegistroServidor|IdRegistroServidorSource", deepLoadType, innerList) && entity.IdRegistroServidorSource == null)
            {
                // When IdRegistroServidor is null, the lookup is made with 0.
                entity.IdRegistroServidorSource = DataRepository.RegistroServidorProvider.GetByIdRegistroServidor(transactionManager, (entity.IdRegistroServidor.HasValue ? entity.IdRegistroServidor.Value : (int)0));				
                if (deep && entity.IdRegistroServidorSource != null)
                {
                    // SkipChildren stays set while the parent record is deep loaded, so that call
                    // does not load its child collections. It is cleared again right after.
                    innerList.SkipChildren = true;
                    DataRepository.RegistroServidorProvider.DeepLoad(transactionManager, entity.IdRegistroServidorSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }		
            }
            #endregion 

            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
            #region DocumentoOfficeCollection
            // RelationshipType.OneToMany
            if (CanDeepLoad(entity, "List<DocumentoOffice>|DocumentoOfficeCollection", deepLoadType, innerList)) 
            {
				// Deep load child collections  - Call GetByIdConsulta methods automatically
                entity.DocumentoOfficeCollection = DataRepository.DocumentoOfficeProvider.GetByIdConsulta(transactionManager, entity.IdConsulta);

                // Child deep loads are only queued here and run after every collection has been
                // fetched. Nothing is queued when deep is false or the collection is empty.
                if (deep && entity.DocumentoOfficeCollection.Count > 0)
                {
                    deepHandles.Add("DocumentoOfficeCollection",
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.DocumentoOffice>)DataRepository.DocumentoOfficeProvider.DeepLoad,
                    new object[] { transactionManager, entity.DocumentoOfficeCollection, deep, deepLoadType, childTypes, innerList }
                    ));
                }
            }
            #endregion 

            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                // Each queued handler receives the object array stored with it as its argument
                // list. The order and types must match DeepLoadHandle.
                pair.Key.DynamicInvoke(pair.Value as Object[]);
            }
            deepHandles = null;
        }
		#endregion 
		
		#region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.Consulta object with criteria based of the child 
        ///	property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
        /// </summary>
        /// <remarks>
        /// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for the method.</param>
        /// <param name="entity">Obvobex.Altrix.Model.Consulta object to save.</param>
        /// <param name="deepSaveType">Object of <see cref="DeepSaveType"/> which provides direction and clues to the childTypes array.</param>
        /// <param name="childTypes">Child Types</param>
        /// <param name="innerList">A collection of child types for easy access.</param>
        /// <exception cref="System.Configuration.Provider.ProviderException">The data could not be saved.</exception>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Consulta entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
        {
            if (entity == null)
                return false;

			#region Composite Parent Properties
            // The parent server record is saved before this entity, so its key, which may be newly
            // assigned, can be copied into IdRegistroServidor first.
            if (CanDeepSave(entity, "RegistroServidor|IdRegistroServidorSource", deepSaveType, innerList) && entity.IdRegistroServidorSource != null)
            {
				DataRepository.RegistroServidorProvider.Save(transactionManager, entity.IdRegistroServidorSource);
				entity.IdRegistroServidor = entity.IdRegistroServidorSource.IdRegistroServidor;
            }
			#endregion 
						
            //Save Root Entity through Provider, if not deleted
            if (!entity.IsDeleted)
                this.Save(transactionManager, entity); //save the entity

            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
            #region DocumentoOfficeCollection
			if (CanDeepSave(entity.DocumentoOfficeCollection, "List<DocumentoOffice>|DocumentoOfficeCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.DocumentoOffice tmpDocumentoOffice in entity.DocumentoOfficeCollection)
				{
					// A document linked to its own Consulta object takes that object's key;
					// otherwise it takes this entity's key.
					if(tmpDocumentoOffice.IdConsultaSource != null)
					{
						tmpDocumentoOffice.IdConsulta = tmpDocumentoOffice.IdConsultaSource.IdConsulta;
					}
					else
					{
						tmpDocumentoOffice.IdConsulta = entity.IdConsulta;
					}
				}
				// Deleted items are counted too, so removals are still saved when the collection
				// is now empty.
				if (entity.DocumentoOfficeCollection.Count > 0 || entity.DocumentoOfficeCollection.DeletedItems.Count > 0)
				{
	                deepHandles.Add("DocumentoOfficeCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.DocumentoOffice>) DataRepository.DocumentoOfficeProvider.DeepSave,
						new object[] { transactionManager, entity.DocumentoOfficeCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

        foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
        {
                    pair.Key.DynamicInvoke(pair.Value as Object[]);
        }

			// Save Root Entity through Provider, if it was deleted 
            // due to one of the collection properties having delete all items
            if (entity.IsDeleted)
                this.Save(transactionManager, entity);
            deepHandles = null;
            return true;
        }
		#endregion 

        #region Find Methods
        /// <summary>
        /// 	Finds entites using set of filter parametes.
        /// </summary>
        /// <param name="parameters">if null returns all record, otherwise uses 'Dynamic' stored procedure to filter data</param>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for the method.</param>
        /// <param name="orderBy">Optional; Custom/Additional sorting specified at runtime.</param>
        /// <remarks>This method is generated from the stored procedure named Consulta_Find_Dynamic, and can be overridden by putting code in the partial class ConsultaProviderBase.</remarks>
        /// <returns>Returns list of Obvobex.Altrix.Model.Consulta class.</returns>
        /// <exception cref="System.Configuration.Provider.ProviderException">The data could not be retrieved.</exception>
        public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
			SqlFilterParameterCollection filterParams = null;
			// A null filter becomes an empty collection, so the dynamic procedure still runs and
			// returns every row.
			if(parameters == null)
			{
				//create an empty filter so that we can utilize the 'Dynamic' stored procedure
				filterParams = new SqlFilterParameterCollection();
			}
			else
			{
				filterParams = parameters.GetParameters();
			}
			
            SqlDatabase database = new SqlDatabase(_connectionString);
            // The column type and orderBy are handed to the command builder along with the
            // filters. Sorting is applied by the dynamic procedure.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Consulta_Find_Dynamic", typeof(ConsultaColumn), filterParams, orderBy);
			SqlFilterParameter filterParam;
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Consulta>();
			
            for (int i = 0; i < filterParams.Count; i++)
            {
				filterParam = filterParams[i];
				// Each filter value goes in as a typed parameter under the filter's own name, in
				// collection order.
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
            }
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
            IDataReader reader = null;
            try
            {
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}	
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                
                commandWrapper = null;
            }
            
            return rows;
        }
        #endregion
        
        #region BulkInsert
		/// <summary>
		/// Bulk inserts a collection of Consulta objects to the database.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to be used for the method.</param>
		/// <param name="entities">A collection of Consulta objects that need to be Inserted as a batch</param>
		/// <remarks>
		/// Since the Microsoft Data Access Block does not have provision to insert a collection of entity in BATCH, we have to use the standard SqlClient Object to achieve it.
		/// The Bulk Copy Object allows us to Insert a bulk of records.
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Consulta> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// Inside an open transaction the bulk copy uses that transaction's connection and
			// transaction, so the rows commit or roll back with it. Otherwise it opens its own
			// connection from the connection string.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;		
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			//Since BulkInsert can be used to insert large amount of records, there is a possibitlity of time out is insertion takes too long.
			//given that Bulk Copy Object has a property called BulkTimeOut, set it to 6 minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Consulta";
			
			DataTable bulkData = new DataTable();
			DataColumn col0 = bulkData.Columns.Add("IdConsulta", typeof(System.Int32));
			col0.AllowDBNull = false;
			DataColumn col1 = bulkData.Columns.Add("Descripcion", typeof(System.String));
			col1.AllowDBNull = true;
			DataColumn col2 = bulkData.Columns.Add("GrupoConsulta", typeof(System.String));
			col2.AllowDBNull = true;
			DataColumn col3 = bulkData.Columns.Add("QuerySql", typeof(System.String));
			col3.AllowDBNull = true;
			DataColumn col4 = bulkData.Columns.Add("TipoConsulta", typeof(System.Int32));
			col4.AllowDBNull = false;
			DataColumn col5 = bulkData.Columns.Add("Nombre", typeof(System.String));
			col5.AllowDBNull = true;
			DataColumn col6 = bulkData.Columns.Add("Relaciones", typeof(System.String));
			col6.AllowDBNull = true;
			DataColumn col7 = bulkData.Columns.Add("IdRegistroServidor", typeof(System.Int32));
			col7.AllowDBNull = true;

			// Source and destination columns are mapped by name, so the DataTable column names
			// must match the Consulta table.
			bulkCopy.ColumnMappings.Add("IdConsulta", "IdConsulta");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("GrupoConsulta", "GrupoConsulta");
			bulkCopy.ColumnMappings.Add("QuerySql", "QuerySql");
			bulkCopy.ColumnMappings.Add("TipoConsulta", "TipoConsulta");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Relaciones", "Relaciones");
			bulkCopy.ColumnMappings.Add("IdRegistroServidor", "IdRegistroServidor");
			
			foreach(Obvobex.Altrix.Model.Consulta entity in entities)
			{
				// Only entities in the Added state are copied. Others in the list are ignored, and
				// the list may hold a mix.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = bulkData.NewRow();
				row["IdConsulta"] = entity.IdConsulta;
				row["Descripcion"] = entity.Descripcion;
				row["GrupoConsulta"] = entity.GrupoConsulta;
				row["QuerySql"] = entity.QuerySql;
				row["TipoConsulta"] = entity.TipoConsulta;
				row["Nombre"] = entity.Nombre;
				row["Relaciones"] = entity.Relaciones;
				// A null foreign key is written as DBNull so the nullable column receives NULL.
				row["IdRegistroServidor"] = entity.IdRegistroServidor.HasValue ? (object)entity.IdRegistroServidor : System.DBNull.Value;
				bulkData.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they stay in the Added state.
			foreach(Obvobex.Altrix.Model.Consulta entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdConsulta = entity.IdConsulta;
					entity.AcceptChanges();
				}
			}
		}//End BulkInsert
		#endregion
		
		#region Insert Methods
		
        /// <summary>
        ///		Inserts a Obvobex.Altrix.Model.Consulta object using a SqlCommand object.
        /// </summary>
        /// <param name="entity">Obvobex.Altrix.Model.Consulta object to insert.</param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>A boolean indicating if operation suceeded.</returns>
        /// <exception cref="System.Configuration.Provider.ProviderException"></exception>
        /// <remarks>This method is generated from the stored procedure named Consulta_Insert, and can be overridden by putting code in the partial class ConsultaProviderBase.</remarks>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Consulta entity)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Consulta_Insert");
            // Handlers of OnDataRequesting get the command before any parameters have been added.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
            database.AddInParameter(commandWrapper, "@IdConsulta", DbType.Int32, entity.IdConsulta);
            database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
            database.AddInParameter(commandWrapper, "@GrupoConsulta", DbType.String, entity.GrupoConsulta);
            database.AddInParameter(commandWrapper, "@QuerySql", DbType.String, entity.QuerySql);
            database.AddInParameter(commandWrapper, "@TipoConsulta", DbType.Int32, entity.TipoConsulta);
            database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
            database.AddInParameter(commandWrapper, "@Relaciones", DbType.String, entity.Relaciones);
            // A missing IdRegistroServidor is sent as DBNull rather than as a default integer.
            database.AddInParameter(commandWrapper, "@IdRegistroServidor", DbType.Int32, (entity.IdRegistroServidor.HasValue ? entity.IdRegistroServidor : System.Convert.DBNull));
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Consulta));
            if (customFields != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
                {
                    // Each custom field becomes a parameter named "@" plus its field name.
                    // Consulta_Insert must declare a matching parameter for each one.
                    database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
                }
            }
            int results = 0;
            if (transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
            // After the insert, the current key becomes the original key, so a following Update
            // finds this row.
            entity.OriginalIdConsulta = entity.IdConsulta;
            entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
            return Convert.ToBoolean(results);
        }
		
		#endregion
		
		#region Update Methods
		
        /// <summary>
        ///		Updates an existing <see cref="Obvobex.Altrix.Model.Consulta"/> object.
        /// </summary>
        /// <param name="entity">Obvobex.Altrix.Model.Consulta object to update.</param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a true if the update is successful.</returns>
        /// <exception cref="System.Configuration.Provider.ProviderException"></exception>
        /// <remarks>This method is generated from the stored procedure named Consulta_Update, and can be overridden by putting code in the partial class ConsultaProviderBase.</remarks>
        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Consulta entity)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Consulta_Update");
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
            database.AddInParameter(commandWrapper, "@IdConsulta", DbType.Int32, entity.IdConsulta);
            // The row is located by the original key, which lets the same call change IdConsulta
            // itself.
            database.AddInParameter(commandWrapper, "@OriginalIdConsulta", DbType.Int32, entity.OriginalIdConsulta);
            database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
            database.AddInParameter(commandWrapper, "@GrupoConsulta", DbType.String, entity.GrupoConsulta);
            database.AddInParameter(commandWrapper, "@QuerySql", DbType.String, entity.QuerySql);
            database.AddInParameter(commandWrapper, "@TipoConsulta", DbType.Int32, entity.TipoConsulta);
            database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
            database.AddInParameter(commandWrapper, "@Relaciones", DbType.String, entity.Relaciones);
            database.AddInParameter(commandWrapper, "@IdRegistroServidor", DbType.Int32, (entity.IdRegistroServidor.HasValue ? entity.IdRegistroServidor : System.Convert.DBNull));
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Consulta));
            if (customFields != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
                {
                    // Custom field parameters follow the same naming rule as in Insert and must be
                    // declared by Consulta_Update.
                    database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
                }
            }
            int results = 0;
            if (transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
            // The new key becomes the original key once the update has run, so the next Update
            // targets the row as just saved.
            entity.OriginalIdConsulta = entity.IdConsulta;
            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            entity.AcceptChanges();
            return Convert.ToBoolean(results);
        }
		
		#endregion

	} // End Class
} // End Namespace
