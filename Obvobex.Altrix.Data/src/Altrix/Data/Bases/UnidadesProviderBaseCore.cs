using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base provider class for <see cref="UnidadesProvider"/> providers compatible with Microsoft SQL 2000 , Microsoft SQL 2005 .
	///</summary>	
	public partial class UnidadesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Unidades, Obvobex.Altrix.Model.UnidadesKey>
	{	
		#region Constructor
		/// <summary>
		///  Used internally, to initialize a new <see cref="UnidadesProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to use.</param>		
		public UnidadesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Shared by every call on this instance: each method builds a fresh SqlDatabase from the
		/// current value, so a change applies to the next call and not to one already running.
		/// </summary>
		string _connectionString = null;
		///<summary>
		/// Gets or sets the connection string used by this provider.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
				
		#endregion Properties

		#region Methods
		
		#region GetAll

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Unidades objects.</returns>
		public override TList<Unidades> GetAll(TransactionManager transactionManager)
		{
            Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Unidades_Get_List");

			IDataReader reader = null;
			TList<Unidades> rows = new TList<Unidades>();

			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                // With a transaction manager the command joins that transaction. Otherwise it runs
                // on its own against the connection string, so reads outside a transaction do not
                // see uncommitted work from one.
                if (transactionManager != null)
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
                }
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing the reader releases the connection even when Fill throws. The reader
				// stays null if execution itself failed, hence the null check.
				if (reader != null)
					reader.Close();

				commandWrapper = null;
			}

			return rows;
		} 
		
		#endregion

		#region GetByIdUnidadDestino

		/// <summary>
		///       Gets rows from the datasource based on the IX_ConversionUnidades_IdUnidadDestino index.
		///    </summary>
		/// <param name="_idUnidadDestino"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Unidades objects.</returns>
		public TList<Unidades> GetByIdUnidadDestinoFromConversionUnidades(System.String _idUnidadDestino)
		{
			// Passing a null transaction manager runs the query outside any transaction.
			return GetByIdUnidadDestinoFromConversionUnidades(null, _idUnidadDestino);
		}


		/// <summary>
		///       Gets rows from the datasource based on the IX_ConversionUnidades_IdUnidadDestino index.
		///    </summary>
		/// <param name="_idUnidadDestino"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Unidades objects.</returns>
		public TList<Unidades> GetByIdUnidadDestinoFromConversionUnidades(TransactionManager transactionManager, System.String _idUnidadDestino)
		{
		     Database database = new SqlDatabase(this._connectionString);
		     
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Unidades_GetByIdUnidadDestinoFromConversionUnidades");
			TList<Unidades> rows = new TList<Unidades>();

		    // The conversion-table lookups take the unit identifier as a string. Passing null
		    // sends a null parameter, and what matches is up to the stored procedure.
		    database.AddInParameter(commandWrapper, "@IdUnidadDestino", System.Data.DbType.String, _idUnidadDestino);

		    // The requesting event is raised before the try block, so a handler exception here
		    // escapes before any command runs and no reader is opened.
		    this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadDestinoFromConversionUnidades", rows));
			IDataReader reader = null;

			try 
			{
                if (transactionManager != null)
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadDestinoFromConversionUnidades", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		} 
		#endregion
		
		#region GetByIdUnidadOrigen

		/// <summary>
		///       Gets rows from the datasource based on the IX_ConversionUnidades_IdUnidadOrigen index.
		///    </summary>
		/// <param name="_idUnidadOrigen"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Unidades objects.</returns>
		public TList<Unidades> GetByIdUnidadOrigenFromConversionUnidades(System.String _idUnidadOrigen)
		{
			return GetByIdUnidadOrigenFromConversionUnidades(null, _idUnidadOrigen);
		}


		/// <summary>
		///       Gets rows from the datasource based on the IX_ConversionUnidades_IdUnidadOrigen index.
		///    </summary>
		/// <param name="_idUnidadOrigen"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Unidades objects.</returns>
		public TList<Unidades> GetByIdUnidadOrigenFromConversionUnidades(TransactionManager transactionManager, System.String _idUnidadOrigen)
		{
		     Database database = new SqlDatabase(this._connectionString);
		     
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Unidades_GetByIdUnidadOrigenFromConversionUnidades");
			TList<Unidades> rows = new TList<Unidades>();

		    database.AddInParameter(commandWrapper, "@IdUnidadOrigen", System.Data.DbType.String, _idUnidadOrigen);

		    this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadOrigenFromConversionUnidades", rows));
			IDataReader reader = null;

			try 
			{
                if (transactionManager != null)
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadOrigenFromConversionUnidades", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		} 
		#endregion
		
		#region Delete

		/// <summary>
		/// Delete a row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.UnidadesKey key)
		{
			// The composite key is reduced to IdUnidadBase, its only column used here, so a null
			// key throws NullReferenceException.
			return Delete(transactionManager, key.IdUnidadBase);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idUnidadBase">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.String _idUnidadBase)
		{
			return Delete(null, _idUnidadBase);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idUnidadBase)
		{
		    Database database = new SqlDatabase(this._connectionString);
		    
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Unidades_Delete");

			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, _idUnidadBase);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;

            if (transactionManager != null)
            {
                results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
            }

	        // The requested event fires only after the command succeeds. An exception from
	        // ExecuteNonQuery skips it, and there is no finally here.
	        this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
            // Zero affected rows means nothing was deleted, and the method reports false. Any
            // non-zero count, including a negative one, converts to true.
            if(results == 0) return false;
            commandWrapper = null;
	        return Convert.ToBoolean(results);
		} 
		
		#endregion
		
		#region GetByIdDominioUnidad

		/// <summary>
		///       Gets rows from the datasource based on the IX_Unidades_IdDominioUnidad index.
		///    </summary>
		/// <param name="_idDominioUnidad"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Unidades objects.</returns>
		public TList<Unidades> GetByIdDominioUnidad(System.Int32? _idDominioUnidad)
		{
			return GetByIdDominioUnidad(null, _idDominioUnidad);
		}


		/// <summary>
		///       Gets rows from the datasource based on the IX_Unidades_IdDominioUnidad index.
		///    </summary>
		/// <param name="_idDominioUnidad"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Unidades objects.</returns>
		public TList<Unidades> GetByIdDominioUnidad(TransactionManager transactionManager, System.Int32? _idDominioUnidad)
		{
		     Database database = new SqlDatabase(this._connectionString);
		     
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Unidades_GetByIdDominioUnidad");
			TList<Unidades> rows = new TList<Unidades>();

		    // A null domain id is passed as a null Int32 parameter, not as zero.
		    database.AddInParameter(commandWrapper, "@IdDominioUnidad", System.Data.DbType.Int32, _idDominioUnidad);

		    this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDominioUnidad", rows));
			IDataReader reader = null;

			try 
			{
                if (transactionManager != null)
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDominioUnidad", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		} 
		#endregion
		
		#region GetByIdUnidadBase

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Unidades Get(TransactionManager transactionManager, Obvobex.Altrix.Model.UnidadesKey key)
		{
			// Get by key delegates to the primary-key lookup, so it returns null rather than
			// throwing when the unit does not exist.
			return GetByIdUnidadBase(transactionManager, key.IdUnidadBase);
		}

		/// <summary>
		///       Gets a row from the DataSource based on its primary key.
		///    </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Unidades"/> class, or null if none is found.</returns>
		public Unidades GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
		     Database database = new SqlDatabase(this._connectionString);
		     
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Unidades_GetByIdUnidadBase");
			TList<Unidades> rows = new TList<Unidades>();

		    database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, _idUnidadBase);

		    this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			IDataReader reader = null;

			try 
			{
                if (transactionManager != null)
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}

			// A primary-key lookup returns null when nothing matches and the single entity on one
			// match. More than one row means the key is not unique in the source, which is
			// reported as a DataException.
			if (rows.Count == 1) 
				return rows[0];
		    else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class."); 
		} 
		
		#endregion
		
		#endregion

		#region Helper Functions
		
		///<summary>
		/// Fill a TList&lt;Unidades&gt; From a DataReader.
		///</summary>
		/// <param name="reader">The data reader to read rows from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>The filled collection.</returns>
		public static TList<Unidades> Fill(IDataReader reader, TList<Unidades> rows)
		{
			// Custom-field definitions are read once per fill, not per row. Each one must name a
			// column present in the result set, because GetOrdinal fails on a missing name and the
			// fill aborts partway through.
			TList<LineaTabla> _tmpLineaTablaCollectionGetByTableName = EntityTypeDescriptorProvider.GetCustomFields(typeof(Unidades));
			
			// List-change notifications stay off while rows are added, so bound listeners do not
			// get one event per row. They are turned back on only after the loop ends, so an
			// exception while reading leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Unidades c = new Unidades();
				// Entity events are suppressed while fields are assigned, so loading a row does
				// not look like a user edit.
				c.SuppressEntityEvents = true;
				// IdUnidadBase, IdSysObject and IdSysInternal are cast with no DBNull check, so a
				// null in any of them throws InvalidCastException. Unidad, Abreviatura and
				// IdDominioUnidad may be null and map to null.
				c.IdUnidadBase = (System.String)reader[((int)UnidadesColumn.IdUnidadBase - 1)];
				// The original key records the value as loaded, so a later change to IdUnidadBase
				// can still be matched to the stored row.
				c.OriginalIdUnidadBase = c.IdUnidadBase;
				c.Unidad = (reader.IsDBNull(((int)UnidadesColumn.Unidad - 1))) ? null : (System.String)reader[((int)UnidadesColumn.Unidad - 1)];
				c.Abreviatura = (reader.IsDBNull(((int)UnidadesColumn.Abreviatura - 1))) ? null : (System.String)reader[((int)UnidadesColumn.Abreviatura - 1)];
				c.IdSysObject = (System.Int64)reader[((int)UnidadesColumn.IdSysObject - 1)];
				c.IdSysInternal = (System.Boolean)reader[((int)UnidadesColumn.IdSysInternal - 1)];
				c.IdDominioUnidad = (reader.IsDBNull(((int)UnidadesColumn.IdDominioUnidad - 1))) ? null : (System.Int32?)reader[((int)UnidadesColumn.IdDominioUnidad - 1)];
				if(_tmpLineaTablaCollectionGetByTableName != null)
				{
                    foreach(LineaTabla prop in _tmpLineaTablaCollectionGetByTableName)
                    {
						// The raw value is stored as returned, so a database null arrives as
						// DBNull.Value rather than null.
						c.CustomFields[prop.Campo] = reader.GetValue(reader.GetOrdinal(prop.Campo));
                    }
                }
				// Marks the freshly loaded entity as unchanged, so the assignments above do not
				// count as pending edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Unidades"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Unidades entity)
		{
			// An empty reader leaves the entity untouched, with no error and no AcceptChanges.
			// Only the first row is read, and any further rows are ignored.
			if (!reader.Read()) return;
			entity.IdUnidadBase = (System.String)reader[((int)UnidadesColumn.IdUnidadBase - 1)];
			// This takes the key by column name while the line above takes it by ordinal. Both
			// must resolve to the same column for the entity and its original key to agree.
			entity.OriginalIdUnidadBase = (System.String)reader["IdUnidadBase"];
			entity.Unidad = (reader.IsDBNull(((int)UnidadesColumn.Unidad - 1))) ? null : (System.String)reader[((int)UnidadesColumn.Unidad - 1)];
			entity.Abreviatura = (reader.IsDBNull(((int)UnidadesColumn.Abreviatura - 1))) ? null : (System.String)reader[((int)UnidadesColumn.Abreviatura - 1)];
			entity.IdSysObject = (System.Int64)reader[((int)UnidadesColumn.IdSysObject - 1)];
			entity.IdSysInternal = (System.Boolean)reader[((int)UnidadesColumn.IdSysInternal - 1)];
			entity.IdDominioUnidad = (reader.IsDBNull(((int)UnidadesColumn.IdDominioUnidad - 1))) ? null : (System.Int32?)reader[((int)UnidadesColumn.IdDominioUnidad - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Unidades"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Unidades entity)
		{
			// The first row of the first table is assumed to exist. An empty DataSet or table
			// throws rather than returning. Custom fields are not refreshed by either
			// RefreshEntity overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.OriginalIdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.Unidad = Convert.IsDBNull(dataRow["Unidad"]) ? null : (System.String)dataRow["Unidad"];
			entity.Abreviatura = Convert.IsDBNull(dataRow["Abreviatura"]) ? null : (System.String)dataRow["Abreviatura"];
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.IdDominioUnidad = Convert.IsDBNull(dataRow["IdDominioUnidad"]) ? null : (System.Int32?)dataRow["IdDominioUnidad"];
			entity.AcceptChanges();
		}
		#endregion
	}
}
