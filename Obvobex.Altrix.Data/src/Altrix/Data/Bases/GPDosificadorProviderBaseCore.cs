#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPDosificadorProviderBase"/> implementation.
	/// It exposes overridable version of all the methods found on that class.
	///</summary>
	public class GPDosificadorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPDosificador, Obvobex.Altrix.Model.GPDosificadorKey>
	{	
		#region Constructors

        private string _connectionString;
        /// <summary>
        /// 
        /// </summary>
		/// <param name="connectionString"></param>
		public GPDosificadorProviderBaseCore(string connectionString)
        {
            // The connection string is only stored here. Each call opens its own database object
            // from it, so a change through the property affects only later calls.
            _connectionString = connectionString;
        }

        /// <summary>
        /// 
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            // Changing the string does not affect work already running or a transaction manager
            // already open.
            set {  _connectionString = value; }
        }

		#endregion Constructors
		
		#region Get Methods
		
		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>
		public override TList<GPDosificador> GetAll(TransactionManager transactionManager)
		{
			// Create a new database
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand for a stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_Get_List");
			IDataReader reader = null;
		
			TList<GPDosificador> rows = new TList<GPDosificador>();
			
			try
			{
				// Raise the ExecuteReader event
			    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                
				// Execute the procedure 
				if(transactionManager != null)
				{
					// With a transaction manager, the command runs on the caller's connection and
					// transaction. Otherwise the database object opens its own connection.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill drives the whole reader, so rows is complete before the requested event
				// fires.
				Fill(reader, rows);
				
				// Raise the ExecutedReader event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws. For a reader opened without a
				// transaction, this is also what lets its connection go.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fkey_GP_Dosificador_0 key.
		///		FK_GP_Dosificador_0 Description: 
		/// </summary>
		/// <param name="_idNode"></param>
		/// <remarks>
		/// Stored Procedures come back ordered by [IdDosificador] ASC
		/// </remarks>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>
		public TList<GPDosificador> GetByIdNodeFromDosificadorNodo(int _idNode)
		{
			// A null transaction manager means the call runs without a transaction.
			return GetByIdNodeFromDosificadorNodo(null, _idNode);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fkey_GP_Dosificador_0 key.
		///		FK_GP_Dosificador_0 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <remarks>
		/// Stored Procedures come back ordered by [IdDosificador] ASC
		/// </remarks>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>		
		public TList<GPDosificador> GetByIdNodeFromDosificadorNodo(TransactionManager transactionManager, int _idNode)
		{
			// Create a new database
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_GetByIdNodeFromDosificadorNodo");
			
             TList<GPDosificador> rows = new TList<GPDosificador>();
            
			// Create Parameters
			database.AddInParameter( commandWrapper, "@IdNode", DbType.Int32, (object)_idNode );
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdNodeFromDosificadorNodo", rows) );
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

 				Fill(reader, rows);
				
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdNodeFromDosificadorNodo", rows) );
			}
			
			finally
			{
				// Close the reader
				if (reader != null) reader.Close();
				
				// Dispose the command object
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, GPDosificadorKey key)
		{
			// Only IdDosificador is used from the key.
			return Delete(transactionManager, key.IdDosificador);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDosificador">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idDosificador)
		{
			return Delete(null, _idDosificador);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDosificador">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idDosificador)
		{
			// Create a new database
			SqlDatabase database = new SqlDatabase(_connectionString);

            // Create a wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_Delete");

			// Create Parameters
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, (object) _idDosificador);

			OnDataRequesting( new CommandEventArgs(commandWrapper, "Delete") );

			int results = 0;

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested( new CommandEventArgs(commandWrapper, "Delete") );


			// Zero affected rows (no row with that key) gives false. Any positive count converts
			// to true.
			if (results == 0) 
				return false;

			// return
			commandWrapper = null;
			// Convert.ToBoolean maps any count other than zero to true, so deleting more than one
			// row still returns true.
			return Convert.ToBoolean(results);

		}
		
		
		
		#endregion

		#region GetByIdTipoDosificador
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fkey_GP_Dosificador_GP_TipoDosificador1 key.
		///		FK_GP_Dosificador_GP_TipoDosificador1 Description: 
		/// </summary>
		/// <param name="_idTipoDosificador"></param>
		/// <remarks>
		/// Stored Procedures come back ordered by [IdDosificador] ASC
		/// </remarks>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>
		public TList<GPDosificador> GetByIdTipoDosificador(int _idTipoDosificador)
		{
			return GetByIdTipoDosificador(null, _idTipoDosificador);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fkey_GP_Dosificador_GP_TipoDosificador1 key.
		///		FK_GP_Dosificador_GP_TipoDosificador1 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoDosificador"></param>
		/// <remarks>
		/// Stored Procedures come back ordered by [IdDosificador] ASC
		/// </remarks>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>		
		public TList<GPDosificador> GetByIdTipoDosificador(TransactionManager transactionManager, int _idTipoDosificador)
		{
			// Create a new database
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_GetByIdTipoDosificador");
			
             TList<GPDosificador> rows = new TList<GPDosificador>();
            
			// Create Parameters
			database.AddInParameter( commandWrapper, "@IdTipoDosificador", DbType.Int32, (object)_idTipoDosificador );
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdTipoDosificador", rows) );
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

 				Fill(reader, rows);
				
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdTipoDosificador", rows) );
			}
			
			finally
			{
				// Close the reader
				if (reader != null) reader.Close();
				
				// Dispose the command object
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		
		#region GetByIdTratamiento
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fkey_GPDosificador_GPTratamiento key.
		///		FK_GPDosificador_GPTratamiento Description: 
		/// </summary>
		/// <param name="_idTratamiento"></param>
		/// <remarks>
		/// Stored Procedures come back ordered by [IdDosificador] ASC
		/// </remarks>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>
		public TList<GPDosificador> GetByIdTratamiento(System.Nullable<System.Int32> _idTratamiento)
		{
			return GetByIdTratamiento(null, _idTratamiento);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fkey_GPDosificador_GPTratamiento key.
		///		FK_GPDosificador_GPTratamiento Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTratamiento"></param>
		/// <remarks>
		/// Stored Procedures come back ordered by [IdDosificador] ASC
		/// </remarks>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>		
		public TList<GPDosificador> GetByIdTratamiento(TransactionManager transactionManager, System.Nullable<System.Int32> _idTratamiento)
		{
			// Create a new database
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_GetByIdTratamiento");
			
             TList<GPDosificador> rows = new TList<GPDosificador>();
            
			// Create Parameters
			database.AddInParameter( commandWrapper, "@IdTratamiento", DbType.Int32, (object)_idTratamiento );
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdTratamiento", rows) );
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

 				Fill(reader, rows);
				
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdTratamiento", rows) );
			}
			
			finally
			{
				// Close the reader
				if (reader != null) reader.Close();
				
				// Dispose the command object
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		
		#region GetByIdNode
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fkey_GPDosificador_OrganizacionActivo key.
		///		FK_GPDosificador_OrganizacionActivo Description: 
		/// </summary>
		/// <param name="_idNode"></param>
		/// <remarks>
		/// Stored Procedures come back ordered by [IdDosificador] ASC
		/// </remarks>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>
		public TList<GPDosificador> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Fkey_GPDosificador_OrganizacionActivo key.
		///		FK_GPDosificador_OrganizacionActivo Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <remarks>
		/// Stored Procedures come back ordered by [IdDosificador] ASC
		/// </remarks>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>		
		public TList<GPDosificador> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
		{
			// Create a new database
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a wrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_GetByIdNode");
			
             TList<GPDosificador> rows = new TList<GPDosificador>();
            
			// Create Parameters
			database.AddInParameter( commandWrapper, "@IdNode", DbType.Int32, (object)_idNode );
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdNode", rows) );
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

 				Fill(reader, rows);
				
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdNode", rows) );
			}
			
			finally
			{
				// Close the reader
				if (reader != null) reader.Close();
				
				// Dispose the command object
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		
		#region GetByIdDosificador
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row.</param>
		/// <returns>A <see cref="GPDosificador"/> class.</returns>
		public override Obvobex.Altrix.Model.GPDosificador Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDosificadorKey key)
		{
		    // Only IdDosificador is taken from the key.
		    return GetByIdDosificador(transactionManager, key.IdDosificador);
		}

        /// <summary>
        /// 	Gets a row from the DataSource based on its primary key.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idDosificador">. Primary Key.</param>
        /// <returns>A <see cref="GPDosificador"/> class.</returns>
	    public Obvobex.Altrix.Model.GPDosificador GetByIdDosificador(TransactionManager transactionManager, System.Int32 _idDosificador)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand for a stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_GetByIdDosificador");
			IDataReader reader = null;
		
			TList<GPDosificador> rows = new TList<GPDosificador>();
			
			// Create Parameters	
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32 , _idDosificador);
			try
			{
				// Raise the ExecuteReader event
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDosificador", rows));
                
				// Execute the procedure 
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				// Raise the ExecutedReader event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDosificador", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Zero rows gives null, not an exception. Two or more rows means the key did not pick
			// out a single record, and this is reported as a DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class."); 
		}
		#endregion

		#region GetByNombreAbreviado
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its abbreviated name.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_nombreAbreviado"></param>
		/// <returns>A <see cref="GPDosificador"/> class.</returns>
		public Obvobex.Altrix.Model.GPDosificador GetByNombreAbreviado(TransactionManager transactionManager, System.String _nombreAbreviado)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand for a stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_GetByNombreAbreviado");
			IDataReader reader = null;
		
			TList<GPDosificador> rows = new TList<GPDosificador>();
			
			// Create Parameters	
			database.AddInParameter(commandWrapper, "@NombreAbreviado", DbType.String , _nombreAbreviado);
			try
			{
				// Raise the ExecuteReader event
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNombreAbreviado", rows));
                
				// Execute the procedure 
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				// Raise the ExecutedReader event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNombreAbreviado", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The abbreviated name is treated as unique. A duplicate name in the table makes this
			// lookup throw, not pick one of the rows.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class."); 
		}
		#endregion

		#region Fill
		
		///<summary>
		/// Fills the <see cref="TList&lt;GPDosificador&gt;"/> object from the reader.
		///</summary>
		public static TList<GPDosificador> Fill(IDataReader reader, TList<GPDosificador> rows)
		{
            #region Get Custom Fields Information
			// Custom field definitions are fetched once per fill, not once per row. Each one must
			// name a column the procedure returns, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDosificador));
            #endregion
                    
			// disable entity events for perf
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GPDosificador c = new GPDosificador();
				// Entity events are held back while columns are assigned, so loading does not look
				// like user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return them in
				// exactly this order: index 0 is IdDosificador through index 9 is
				// OrdenDosificador. Indexes 0 to 3 are cast without a DBNull check and must never
				// be NULL.
				c.IdDosificador = (System.Int32)reader[0];
				// The original key is recorded so a later Update can find the row even if
				// IdDosificador is changed in memory.
				c.OriginalIdDosificador = c.IdDosificador;
				c.Dosificador = (System.String)reader[1];
				c.NombreAbreviado = (System.String)reader[2];
				c.IdTipoDosificador = (System.Int32)reader[3];
				c.IdNode = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
				c.PesoMax = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
				c.PesoMin = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
				c.IdTratamiento = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
				c.PesoPorImpulso = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
				c.OrdenDosificador = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
                if (customFields != null)
                {
                    #region Populate Custom Fields
					foreach ( LineaTabla field in customFields)
                    {
                        // Custom values are stored as returned, so a DBNull stays DBNull in
                        // CustomFields.
                        c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
                    }
                    #endregion
                }
				// AcceptChanges marks the freshly read entity as unchanged, so a later save does
				// not treat it as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Notifications are turned back on only if the loop finishes. An exception part way
			// through leaves them off on the list the caller passed in.
			rows.RaiseListChangedEvents = true;			
			return rows;
		}
		#endregion
		
		#region RefreshEntity

        /// <summary>
        /// Refreshes the <see cref="GPDosificador"/> object.
        /// </summary>
        public static void RefreshEntity(IDataReader reader, GPDosificador entity)
        {
			// With no row, the entity is left as it was. Only the first row is read, and any
			// further rows are ignored.
			if (!reader.Read()) return;
			
			entity.IdDosificador = (System.Int32)reader[0];
			// The original key is read by name here but by position on the line above. Both must
			// point to the same column.
			entity.OriginalIdDosificador = (System.Int32)reader["IdDosificador"];
			entity.Dosificador = (System.String)reader[1];
			entity.NombreAbreviado = (System.String)reader[2];
			entity.IdTipoDosificador = (System.Int32)reader[3];
			entity.IdNode = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
			entity.PesoMax = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.PesoMin = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.IdTratamiento = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
			entity.PesoPorImpulso = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
			entity.OrdenDosificador = (reader.IsDBNull(9))?null:(System.Int32?)reader[9];
            entity.AcceptChanges();
        }
		#endregion
		
		#region RefreshEntity
		///<summary>
		/// Refreshes the <see cref="GPDosificador"/> object.
		///</summary>
		public static void RefreshEntity(DataSet dataSet, GPDosificador entity)
		{
			
			// Only the first row of the first table is used. An empty table throws here, unlike
			// the reader overload, which just returns.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdDosificador = (System.Int32)dataRow["IdDosificador"];
			entity.OriginalIdDosificador = (System.Int32)dataRow["IdDosificador"];
			entity.Dosificador = (System.String)dataRow["Dosificador"];
			entity.NombreAbreviado = (System.String)dataRow["NombreAbreviado"];
			entity.IdTipoDosificador = (System.Int32)dataRow["IdTipoDosificador"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.PesoMax = Convert.IsDBNull(dataRow["PesoMax"]) ? null : (System.Decimal?)dataRow["PesoMax"];
			entity.PesoMin = Convert.IsDBNull(dataRow["PesoMin"]) ? null : (System.Decimal?)dataRow["PesoMin"];
			entity.IdTratamiento = Convert.IsDBNull(dataRow["IdTratamiento"]) ? null : (System.Int32?)dataRow["IdTratamiento"];
			entity.PesoPorImpulso = Convert.IsDBNull(dataRow["PesoPorImpulso"]) ? null : (System.Decimal?)dataRow["PesoPorImpulso"];
			entity.OrdenDosificador = Convert.IsDBNull(dataRow["OrdenDosificador"]) ? null : (System.Int32?)dataRow["OrdenDosificador"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		///	</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="IEntity"/> instance to load.</param>
		/// <param name="deep">Boolean. A flag to signify whether the property's child properties will get loaded
		/// when it's parent is marked for deep loading. </param>
		/// <param name="deepLoadType">Type of deep load method that we want to perform. This is 
		/// <see cref="DeepLoadType">DeepLoadType</see> Enumeration</param>
		/// <param name="childTypes">Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList"> 'Internal use only' <see cref="DeepSession"/>.</param>
		public override void DeepLoad(TransactionManager transactionManager, GPDosificador entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is ignored with no error, so callers may pass the result of a lookup
			// that found nothing.
			if (entity == null)
				return;

			#region GPTipoDosificadorIdTipoDosificadorSource	
			if (CanDeepLoad(entity, "GPTipoDosificador|IdTipoDosificadorSource", deepLoadType, innerList) 
				&& entity.IdTipoDosificadorSource == null)
			{
				entity.IdTipoDosificadorSource = DataRepository.GPTipoDosificadorProvider.GetByIdTipoDosificador(transactionManager, entity.IdTipoDosificador);
				
				if (deep && entity.IdTipoDosificadorSource != null)
				{
					// SkipChildren is set around the parent's own deep load so the shared session
					// does not walk back into child collections from there. It is cleared right
					// after, so later branches load children as normal.
					innerList.SkipChildren = true;
       				DataRepository.GPTipoDosificadorProvider.DeepLoad(transactionManager, entity.IdTipoDosificadorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPTratamientoIdTratamientoSource	
			if (CanDeepLoad(entity, "GPTratamiento|IdTratamientoSource", deepLoadType, innerList) 
				&& entity.IdTratamientoSource == null)
			{
				// A null IdTratamiento is sent as 0. Whether the source becomes null then depends
				// on the GPTratamiento provider finding no row with key 0.
				entity.IdTratamientoSource = DataRepository.GPTratamientoProvider.GetByIdTratamiento(transactionManager, entity.IdTratamiento ?? 0);
				
				if (deep && entity.IdTratamientoSource != null)
				{
					innerList.SkipChildren = true;
       				DataRepository.GPTratamientoProvider.DeepLoad(transactionManager, entity.IdTratamientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region OrganizacionActivoIdNodeSource	
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				// A null IdNode is looked up as 0, the same way as the treatment key above.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? 0);
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
       				DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Deep load child collections by IdDosificador.

			#region List<OrganizacionActivo>
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate,object>>();
			
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_DosificadorNodo", deepLoadType, innerList))
			{
				entity.IdNodeOrganizacionActivoCollection_From_DosificadorNodo = DataRepository.OrganizacionActivoProvider.GetByIdDosificadorFromDosificadorNodo(transactionManager, entity.IdDosificador);

				// Unlike the other collections, this one queues its deep load even when it is
				// empty, as long as it is not null.
				if (deep && entity.IdNodeOrganizacionActivoCollection_From_DosificadorNodo != null)
				{
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_DosificadorNodo", 
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.OrganizacionActivo >)
					DataRepository.OrganizacionActivoProvider.DeepLoad,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_DosificadorNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<GPComposicionOP>
			if (CanDeepLoad(entity, "List<GPComposicionOP>|GPComposicionOPCollection", deepLoadType, innerList))
			{
				entity.GPComposicionOPCollection = DataRepository.GPComposicionOPProvider.GetByIdDosificador(transactionManager, entity.IdDosificador);

				if (deep && entity.GPComposicionOPCollection != null && entity.GPComposicionOPCollection.Count > 0)
				{
					deepHandles.Add("GPComposicionOPCollection", 
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GPComposicionOP >)
					DataRepository.GPComposicionOPProvider.DeepLoad,
					new object[] { transactionManager, entity.GPComposicionOPCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<DosificadorNodo>
			if (CanDeepLoad(entity, "List<DosificadorNodo>|DosificadorNodoCollection", deepLoadType, innerList))
			{
				entity.DosificadorNodoCollection = DataRepository.DosificadorNodoProvider.GetByIdDosificador(transactionManager, entity.IdDosificador);

				if (deep && entity.DosificadorNodoCollection != null && entity.DosificadorNodoCollection.Count > 0)
				{
					deepHandles.Add("DosificadorNodoCollection", 
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.DosificadorNodo >)
					DataRepository.DosificadorNodoProvider.DeepLoad,
					new object[] { transactionManager, entity.DosificadorNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<GPDetalleBatch>
			if (CanDeepLoad(entity, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepLoadType, innerList))
			{
				entity.GPDetalleBatchCollection = DataRepository.GPDetalleBatchProvider.GetByIdDosificador(transactionManager, entity.IdDosificador);

				if (deep && entity.GPDetalleBatchCollection != null && entity.GPDetalleBatchCollection.Count > 0)
				{
					deepHandles.Add("GPDetalleBatchCollection", 
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GPDetalleBatch >)
					DataRepository.GPDetalleBatchProvider.DeepLoad,
					new object[] { transactionManager, entity.GPDetalleBatchCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<GPSilo>
			if (CanDeepLoad(entity, "List<GPSilo>|GPSiloCollection", deepLoadType, innerList))
			{
				entity.GPSiloCollection = DataRepository.GPSiloProvider.GetByIdDosificador(transactionManager, entity.IdDosificador);

				if (deep && entity.GPSiloCollection != null && entity.GPSiloCollection.Count > 0)
				{
					deepHandles.Add("GPSiloCollection", 
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.GPSilo >)
					DataRepository.GPSiloProvider.DeepLoad,
					new object[] { transactionManager, entity.GPSiloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			// Call deep loaded events -  shouldn't happen until all properties have been loaded
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Collection deep loads run only after every reference and collection on this
				// entity is assigned. A handler that reads sibling properties then sees the full
				// graph. Each object array must match the DeepLoad parameter order, because
				// DynamicInvoke binds by position.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}			
			deepHandles = null;
			
		}
		#endregion
		
		
        #region Find Methods

        /// <summary>
        ///	Finds rows in the datasource that match the parameters specified in the SqlFilterParameter[] array.
        ///	It also uses the <c>TransactionManager</c> to execute within it's scope.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="parameters">Out. An <see cref="SqlFilterParameterCollection"/> to filter the results.</param>
        /// <param name="orderBy">Literal SQL OrderBy statement used in the query, only specify the words after 'ORDER BY.'</param>
		/// <returns>A <see cref="TList&lt;GPDosificador&gt;"/> class.</returns>
        /// <remarks>
        /// This method works similar to the SQL WHERE statement except that you
		/// can use it to pass in multiple parameters of various data types.
        /// </remarks>
        /// <seealso cref="SqlFilterParameterCollection" />
        /// <seealso cref="SqlFilterParameter" />
        public override TList<GPDosificador> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
			// A null filter collection becomes an empty one, so Find with no parameters returns
			// every row in the order given.
			SqlFilterParameterCollection filters = null;
			
			if (parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}
			
			// Create a new database
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			// Create a SqlCommand for a stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_Find_Dynamic", typeof(GPDosificadorColumn), filters, orderBy);
			
			
			SqlFilterParameter filter;
			
			TList<GPDosificador> rows = new TList<GPDosificador>();
			
			for (int i = 0; i < filters.Count; i++)
			{
				// Each filter becomes a parameter with the filter's own name and type. The names
				// must match placeholders that the command builder wrote for the same filter
				// collection.
				filter = ((SqlFilterParameter)(filters[i]));
				// Create a new parameter based on the SqlFilterParameter item
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Find", rows) );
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
				
 				Fill(reader, rows);
				
				OnDataRequested( new CommandEventArgs(commandWrapper, "Find", rows) );
			}
			
			finally
			{
				// Close the reader
				if (reader != null) reader.Close();
				
				// Dispose the command object
				commandWrapper = null;
			}
			
			return rows;
        }
        #endregion

		#region BulkInsert
		/// <summary>
		/// Bulk Inserts all <see cref="IEntity"/> Objects into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object or null.</param>
		/// <param name="entities">A <see cref="List{IEntity}"/> to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPDosificador> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy joins the caller's transaction only when the manager is open. A closed
			// or missing manager gives a separate connection that commits by itself.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The connection and transaction are cast with "as". If the manager does not wrap
				// SqlClient objects, the values become null.
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for WriteToServer.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is the bare table name, which resolves under the connection's
			// default schema.
			bulkCopy.DestinationTableName = "GPDosificador";
			
			DataTable dt = new DataTable();
			#region Create Columns
			// IdDosificador is written explicitly. Each added entity must therefore carry its key
			// before the bulk insert.
			DataColumn IdDosificadorColumn3 = dt.Columns.Add("IdDosificador", typeof(System.Int32));
			IdDosificadorColumn3.AllowDBNull = false;
			DataColumn DosificadorColumn4 = dt.Columns.Add("Dosificador", typeof(System.String));
			DosificadorColumn4.AllowDBNull = false;
			DataColumn NombreAbreviadoColumn5 = dt.Columns.Add("NombreAbreviado", typeof(System.String));
			NombreAbreviadoColumn5.AllowDBNull = false;
			DataColumn IdTipoDosificadorColumn6 = dt.Columns.Add("IdTipoDosificador", typeof(System.Int32));
			IdTipoDosificadorColumn6.AllowDBNull = false;
			DataColumn IdNodeColumn7 = dt.Columns.Add("IdNode", typeof(System.Int32));
			IdNodeColumn7.AllowDBNull = true;
			DataColumn PesoMaxColumn8 = dt.Columns.Add("PesoMax", typeof(System.Decimal));
			PesoMaxColumn8.AllowDBNull = true;
			DataColumn PesoMinColumn9 = dt.Columns.Add("PesoMin", typeof(System.Decimal));
			PesoMinColumn9.AllowDBNull = true;
			DataColumn IdTratamientoColumn10 = dt.Columns.Add("IdTratamiento", typeof(System.Int32));
			IdTratamientoColumn10.AllowDBNull = true;
			DataColumn PesoPorImpulsoColumn11 = dt.Columns.Add("PesoPorImpulso", typeof(System.Decimal));
			PesoPorImpulsoColumn11.AllowDBNull = true;
			DataColumn OrdenDosificadorColumn12 = dt.Columns.Add("OrdenDosificador", typeof(System.Int32));
			OrdenDosificadorColumn12.AllowDBNull = true;
			#endregion
			
			#region Column Mappings
			bulkCopy.ColumnMappings.Add(@"IdDosificador", @"IdDosificador");
			bulkCopy.ColumnMappings.Add(@"Dosificador", @"Dosificador");
			bulkCopy.ColumnMappings.Add(@"NombreAbreviado", @"NombreAbreviado");
			bulkCopy.ColumnMappings.Add(@"IdTipoDosificador", @"IdTipoDosificador");
			bulkCopy.ColumnMappings.Add(@"IdNode", @"IdNode");
			bulkCopy.ColumnMappings.Add(@"PesoMax", @"PesoMax");
			bulkCopy.ColumnMappings.Add(@"PesoMin", @"PesoMin");
			bulkCopy.ColumnMappings.Add(@"IdTratamiento", @"IdTratamiento");
			bulkCopy.ColumnMappings.Add(@"PesoPorImpulso", @"PesoPorImpulso");
			bulkCopy.ColumnMappings.Add(@"OrdenDosificador", @"OrdenDosificador");
			#endregion
			
			// Only entities in the Added state are copied. Modified or unchanged ones in the same
			// list are skipped without error.
			foreach (GPDosificador entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					#region Set Values
					row["IdDosificador"] = entity.IdDosificador;
					row["Dosificador"] = entity.Dosificador;
					row["NombreAbreviado"] = entity.NombreAbreviado;
					row["IdTipoDosificador"] = entity.IdTipoDosificador;
					row["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value;
					row["PesoMax"] = entity.PesoMax.HasValue ? (object)entity.PesoMax : System.DBNull.Value;
					row["PesoMin"] = entity.PesoMin.HasValue ? (object)entity.PesoMin : System.DBNull.Value;
					row["IdTratamiento"] = entity.IdTratamiento.HasValue ? (object)entity.IdTratamiento : System.DBNull.Value;
					row["PesoPorImpulso"] = entity.PesoPorImpulso.HasValue ? (object)entity.PesoPorImpulso : System.DBNull.Value;
					row["OrdenDosificador"] = entity.OrdenDosificador.HasValue ? (object)entity.OrdenDosificador : System.DBNull.Value;
					#endregion
					dt.Rows.Add(row);
				}
			}
			
			// CheckConstraints makes the server enforce check and foreign key constraints on this
			// load. A violation fails the whole WriteToServer call, and no entity is marked
			// accepted.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked accepted only after the server write succeeds, so a failed load
			// leaves them still Added for a retry.
			foreach (GPDosificador entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdDosificador = entity.IdDosificador;
					entity.AcceptChanges();
				}
			}
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="GPDosificador"/> object into the datasource using a <see cref="SqlCommand"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GPDosificador"/> object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, GPDosificador entity)
		{
		    // Create a database
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create the SqlCommand object for the database
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_Insert");
			
			// Retrieve data from our object and add to our Command
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Insert", entity) );
			// The key is supplied by the caller. The insert procedure does not hand back a
			// generated id, and nothing here reads one.
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, entity.IdDosificador);
			database.AddInParameter(commandWrapper, "@Dosificador", DbType.String, entity.Dosificador);
			database.AddInParameter(commandWrapper, "@NombreAbreviado", DbType.String, entity.NombreAbreviado);
			database.AddInParameter(commandWrapper, "@IdTipoDosificador", DbType.Int32, entity.IdTipoDosificador);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoMax", DbType.Decimal, entity.PesoMax.HasValue ? (object)entity.PesoMax : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoMin", DbType.Decimal, entity.PesoMin.HasValue ? (object)entity.PesoMin : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTratamiento", DbType.Int32, entity.IdTratamiento.HasValue ? (object)entity.IdTratamiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoPorImpulso", DbType.Decimal, entity.PesoPorImpulso.HasValue ? (object)entity.PesoPorImpulso : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@OrdenDosificador", DbType.Int32, entity.OrdenDosificador.HasValue ? (object)entity.OrdenDosificador : System.DBNull.Value);
			
			#region Create Custom Field Params
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDosificador));
            if (customFields != null)
            {
				foreach (LineaTabla field in customFields)
				{
                    // Each custom field becomes a parameter named "@" plus the field name. The
                    // insert procedure must declare a matching parameter for every defined custom
                    // field.
                    database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
            }
            #endregion
			
			int results = 0;
			
			// Execute the query via the transactionManager if we have one
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		    
		    // After an insert, the original key equals the current key, so the next Update targets
		    // this row.
		    entity.OriginalIdDosificador = entity.IdDosificador;
			
			// AcceptChanges runs even when the procedure reports zero rows affected. The return
			// value is the only sign of that case.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));			
			
			// Any count other than zero gives true. A procedure that turns off row counts returns
			// -1, which also reads as true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// 	Updates an existing row in the datasource with the values of the <see cref="GPDosificador"/> object using a <see cref="SqlCommand"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GPDosificador"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, GPDosificador entity)
		{
		    // Create a new database
			SqlDatabase database = new SqlDatabase(_connectionString);

            // Create a SqlCommand
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDosificador_Update");
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Update", entity) );
			
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, entity.IdDosificador);
			// The row is matched on OriginalIdDosificador, while @IdDosificador carries the new
			// value. This lets the primary key itself be changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdDosificador", DbType.Int32, entity.OriginalIdDosificador);
			database.AddInParameter(commandWrapper, "@Dosificador", DbType.String, entity.Dosificador);
			database.AddInParameter(commandWrapper, "@NombreAbreviado", DbType.String, entity.NombreAbreviado);
			database.AddInParameter(commandWrapper, "@IdTipoDosificador", DbType.Int32, entity.IdTipoDosificador);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoMax", DbType.Decimal, entity.PesoMax.HasValue ? (object)entity.PesoMax : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoMin", DbType.Decimal, entity.PesoMin.HasValue ? (object)entity.PesoMin : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTratamiento", DbType.Int32, entity.IdTratamiento.HasValue ? (object)entity.IdTratamiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoPorImpulso", DbType.Decimal, entity.PesoPorImpulso.HasValue ? (object)entity.PesoPorImpulso : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@OrdenDosificador", DbType.Int32, entity.OrdenDosificador.HasValue ? (object)entity.OrdenDosificador : System.DBNull.Value);
			
			#region Fill Custom Fields Params
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDosificador));
            if (customFields != null)
            {
                foreach ( LineaTabla field in customFields)
                {
                    // Custom fields are sent on update the same way as on insert, and the
                    // procedure must accept each of them.
                    database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
                }
            }
            #endregion
			
			int results = 0;

			// Execute the command
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The original key is moved to the new key only after the command has run. If the
			// procedure throws, the entity keeps the old key and can be retried.
			entity.OriginalIdDosificador = entity.IdDosificador;
            
			OnDataRequested( new CommandEventArgs(commandWrapper, "Update", entity) );
			
			
			// The entity is marked unchanged even if no row matched. Check the returned bool to
			// detect that case.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> instance to Save.</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Type Array To Include or Exclude from Save</param>
		/// <param name="innerList"> 'Internal use only' <see cref="DeepSession"/>.</param>
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, GPDosificador entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// Just return if somehow they give us null to save...
			if(entity == null)
			{
				// A null entity counts as a failed save, not an exception.
				return false;
			}
			
			#region GPTipoDosificadorIdTipoDosificadorSource
			if (CanDeepSave(entity, "GPTipoDosificador|IdTipoDosificadorSource", deepSaveType, innerList) 
				&& entity.IdTipoDosificadorSource != null)
			{
				// The parent record is saved first, and its key is copied back so the foreign key
				// written for this row matches the saved parent.
				DataRepository.GPTipoDosificadorProvider.Save(transactionManager, entity.IdTipoDosificadorSource);
				entity.IdTipoDosificador = entity.IdTipoDosificadorSource.IdTipoDosificador; 
			}
			#endregion 
			
			#region GPTratamientoIdTratamientoSource
			if (CanDeepSave(entity, "GPTratamiento|IdTratamientoSource", deepSaveType, innerList) 
				&& entity.IdTratamientoSource != null)
			{
				DataRepository.GPTratamientoProvider.Save(transactionManager, entity.IdTratamientoSource);
				// An attached treatment source overwrites IdTratamiento. With no source attached,
				// the nullable value on the entity is kept as it is.
				entity.IdTratamiento = entity.IdTratamientoSource.IdTratamiento; 
			}
			#endregion 
			
			#region OrganizacionActivoIdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode; 
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Deep Save <c>List<OrganizacionActivo></c> 
			if (CanDeepSave(entity.IdNodeOrganizacionActivoCollection_From_DosificadorNodo, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_DosificadorNodo", deepSaveType, innerList))
			{
				// The save runs when the collection holds live items or pending deletions. With
				// both counts at zero, nothing is sent and no deep-save handle is queued.
				if (entity.IdNodeOrganizacionActivoCollection_From_DosificadorNodo.Count > 0 || entity.IdNodeOrganizacionActivoCollection_From_DosificadorNodo.DeletedItems.Count > 0)
				{
					// This collection is saved right away, not deferred like the others. Its deep
					// save is still queued, so it runs again with the later handles.
					DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeOrganizacionActivoCollection_From_DosificadorNodo);
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_DosificadorNodo",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.OrganizacionActivo >)
						DataRepository.OrganizacionActivoProvider.DeepSave,
						new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_DosificadorNodo, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <c>TList<GPComposicionOP></c> 
			if (CanDeepSave(entity.GPComposicionOPCollection, "List<GPComposicionOP>|GPComposicionOPCollection", deepSaveType, innerList)) 
			{		
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (GPComposicionOP child in entity.GPComposicionOPCollection)
				{
					// A child tied to its own parent object takes that object's key. Otherwise it
					// takes the root's key, which the root save above has already set.
					if (child.IdDosificadorSource != null)
					{
						child.IdDosificador = child.IdDosificadorSource.IdDosificador;
					}
					else
					{
						child.IdDosificador = entity.IdDosificador;
					}
				}

				if (entity.GPComposicionOPCollection.Count > 0 || entity.GPComposicionOPCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPComposicionOPCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPComposicionOP >)
						DataRepository.GPComposicionOPProvider.DeepSave,
						new object[] { transactionManager, entity.GPComposicionOPCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <c>TList<DosificadorNodo></c> 
			if (CanDeepSave(entity.DosificadorNodoCollection, "List<DosificadorNodo>|DosificadorNodoCollection", deepSaveType, innerList)) 
			{		
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (DosificadorNodo child in entity.DosificadorNodoCollection)
				{
					// As in the other collections, a child here with no source object is given
					// the root's key.
					if (child.IdDosificadorSource != null)
					{
						child.IdDosificador = child.IdDosificadorSource.IdDosificador;
					}
					else
					{
						child.IdDosificador = entity.IdDosificador;
					}

					// DosificadorNodo also carries a node key, so it is refreshed from its node
					// source when one is attached.
					if (child.IdNodeSource != null)
					{
						child.IdNode = child.IdNodeSource.IdNode;
					}
				}

				if (entity.DosificadorNodoCollection.Count > 0 || entity.DosificadorNodoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DosificadorNodoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.DosificadorNodo >)
						DataRepository.DosificadorNodoProvider.DeepSave,
						new object[] { transactionManager, entity.DosificadorNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <c>TList<GPDetalleBatch></c> 
			if (CanDeepSave(entity.GPDetalleBatchCollection, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepSaveType, innerList)) 
			{		
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (GPDetalleBatch child in entity.GPDetalleBatchCollection)
				{
					if (child.IdDosificadorSource != null)
					{
						child.IdDosificador = child.IdDosificadorSource.IdDosificador;
					}
					else
					{
						child.IdDosificador = entity.IdDosificador;
					}
				}

				if (entity.GPDetalleBatchCollection.Count > 0 || entity.GPDetalleBatchCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPDetalleBatchCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPDetalleBatch >)
						DataRepository.GPDetalleBatchProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetalleBatchCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <c>TList<GPSilo></c> 
			if (CanDeepSave(entity.GPSiloCollection, "List<GPSilo>|GPSiloCollection", deepSaveType, innerList)) 
			{		
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (GPSilo child in entity.GPSiloCollection)
				{
					if (child.IdDosificadorSource != null)
					{
						child.IdDosificador = child.IdDosificadorSource.IdDosificador;
					}
					else
					{
						child.IdDosificador = entity.IdDosificador;
					}
				}

				if (entity.GPSiloCollection.Count > 0 || entity.GPSiloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPSiloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPSilo >)
						DataRepository.GPSiloProvider.DeepSave,
						new object[] { transactionManager, entity.GPSiloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Call deep saved events - shouldn't happen until all properties have been saved
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Deferred child saves run only here, after every child collection has had its
				// parent id copied in. Each handle's object array must keep the order of the
				// DeepSave parameters, or DynamicInvoke throws at run time.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;

			return true;
		}
		#endregion

	}
}
