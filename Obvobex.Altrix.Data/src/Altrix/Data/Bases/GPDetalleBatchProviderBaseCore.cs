#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="GPDetalleBatchProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the database through "Get" methods.
	/// It also contains 3 standard methods used to Loads an entity from the DataBase: 
	/// <see cref="Get(TransactionManager, Obvobex.Altrix.Model.GPDetalleBatchKey)"/>, 
	/// <see cref="Find(TransactionManager, IFilterParameterCollection, string)"/> and 
	/// <see cref="GetAll(TransactionManager)"/>.
	/// </summary>
	/// <seealso cref="GPDetalleBatchProviderBase"/>
	/// <seealso cref="GPDetalleBatchProvider"/>
	/// <seealso cref="DataRepository"/>
	public class GPDetalleBatchProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPDetalleBatch, Obvobex.Altrix.Model.GPDetalleBatchKey>
	{
		/// <summary>
		/// 	Gets or sets the ConnectionString.
		/// </summary>
        string _connectionString;
        public GPDetalleBatchProviderBaseCore(string connectionString) { _connectionString=connectionString; }
        /// <summary>
        /// The connection string is not validated here. An empty or wrong value only fails when a
        /// command is executed.
        /// </summary>
        public string ConnectionString { get { return _connectionString; } set { _connectionString=value; } }
		
		#region GetAll
		
		/// <summary>
		/// 	Retrieves all rows from the underlying database table.
		/// 	
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="transactionManager">
		/// <see cref="TransactionManager"/> object used to specify the <see cref="System.Data.IsolationLevel"/> and pass
		/// the <see cref="TransactionManager"/> object for transactional support.
		/// </param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the current connection string on every call, so a
			// change to ConnectionString applies to the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>();

			try
			{
				// The requesting event fires before execution, and the requested event fires only
				// after Fill succeeds. A failed read raises the first event but not the second.
				this.OnDataRequesting(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "GetAll", entityList));
			
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new Obvobex.Altrix.Data.CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if(reader != null)
				{
					// The reader is closed in finally, so an exception in Fill or in an event
					// handler still releases it.
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleBatchKey key)
		{
			// The key object is reduced to its single column, IdDetalleBatch.
			return Delete(transactionManager, key.IdDetalleBatch);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idDetalleBatch">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idDetalleBatch)
		{
			// A null transaction manager makes the call run on its own connection, outside any
			// transaction.
			return Delete(null, _idDetalleBatch);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetalleBatch">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idDetalleBatch)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_Delete");
			database.AddInParameter(commandWrapper, "@IdDetalleBatch", DbType.Int64, _idDetalleBatch);
			// Handlers see the command before it runs, with its parameter already added, so they
			// can inspect or change it.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			// With a transaction manager the command runs on its connection and transaction.
			// Otherwise it runs directly against the database built from the connection string.
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// results is the row count reported for the delete. Zero means no row had that key,
			// and the method returns false.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Convert.ToBoolean treats any non-zero count as true, so 1 or 2 affected rows both
			// give true, and so would a reported -1.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Custom Methods (Idx)
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given formula.
		/// 
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given formula.
		/// 
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetByIdSysFormula(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_GetByIdSysFormula");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> entityList=new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>();
			// The parameter is nullable. A null formula id is passed to the procedure as a null
			// value, and how it matches is decided by the procedure.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", entityList));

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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", entityList));
			}
			finally
			{
				if(reader!=null)
					reader.Close();
					
				commandWrapper=null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given article.
		/// 
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given article.
		/// 
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetByIdSysArticulo(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_GetByIdSysArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> entityList=new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>();
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", entityList));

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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", entityList));
			}
			finally
			{
				if(reader!=null)
					reader.Close();
					
				commandWrapper=null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given dosing unit.
		/// 
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="_idDosificador"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetByIdDosificador(System.Nullable<System.Int32> _idDosificador)
		{
			return GetByIdDosificador(null, _idDosificador);
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given dosing unit.
		/// 
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDosificador"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetByIdDosificador(TransactionManager transactionManager, System.Nullable<System.Int32> _idDosificador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_GetByIdDosificador");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> entityList=new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>();
			// A null dosing unit id is sent as a null parameter value.
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, _idDosificador);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDosificador", entityList));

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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDosificador", entityList));
			}
			finally
			{
				if(reader!=null)
					reader.Close();
					
				commandWrapper=null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given silo.
		/// 
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetByIdSysSilo(System.Nullable<System.Int32> _idSysSilo)
		{
			return GetByIdSysSilo(null, _idSysSilo);
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given silo.
		/// 
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSilo"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetByIdSysSilo(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysSilo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_GetByIdSysSilo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> entityList=new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>();
			// A null silo id is sent as a null parameter value.
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, _idSysSilo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", entityList));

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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", entityList));
			}
			finally
			{
				if(reader!=null)
					reader.Close();
					
				commandWrapper=null;
			}
			
			return entityList;
		}
		
		/// <summary> 
		/// 	Retrieves a row from the DataSource using the supplied <see cref="GPDetalleBatchKey"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>
		/// Returns a <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object.
		/// </returns>
		/// <remarks>
		/// Retrieves a row from the DataSource based on its primary key (PK).
		/// </remarks>
		public override Obvobex.Altrix.Model.GPDetalleBatch Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleBatchKey key)
		{
			// Get by key is the single-row lookup by IdDetalleBatch, so it returns null when no
			// row exists.
			return GetByIdDetalleBatch(transactionManager, key.IdDetalleBatch);
		}
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that belong to the given batch.
		/// 
		/// 	Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBatch"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> GetByIdBatch(TransactionManager transactionManager, System.Int32 _idBatch)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_GetByIdBatch");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> entityList=new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>();
			database.AddInParameter(commandWrapper, "@IdBatch", DbType.Int32, _idBatch);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBatch", entityList));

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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBatch", entityList));
			}
			finally
			{
				if(reader!=null)
					reader.Close();
					
				commandWrapper=null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key (PK).
		/// 
		/// 	Returns a <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object, or null if none is found.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetalleBatch"></param>
		/// <remarks>Select based on primary key(s).</remarks>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object.</returns>
		public Obvobex.Altrix.Model.GPDetalleBatch GetByIdDetalleBatch(TransactionManager transactionManager, System.Int64 _idDetalleBatch)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_GetByIdDetalleBatch");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> entityList=new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>();
			database.AddInParameter(commandWrapper, "@IdDetalleBatch", DbType.Int64, _idDetalleBatch);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetalleBatch", entityList));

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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetalleBatch", entityList));
			}
			finally
			{
				if(reader!=null)
					reader.Close();
					
				commandWrapper=null;
			}
			
			// The lookup is by primary key, so no row gives null and one row gives that entity.
			// More than one row means the key was not unique, and a DataException is thrown.
			if (entityList == null || entityList.Count == 0)
				return null;
			else if (entityList.Count == 1)
				return entityList[0];
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion

		#region Helper Functions
		/// <summary>
		/// 	Fills a <see cref="Obvobex.Altrix.Model.TList&lt;GPDetalleBatch&gt;"/> from a <see cref="IDataReader" />.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> returned from a Stored Procedures.</param>
		/// <param name="rows">The collection to fill with data from <paramref name="reader"/>.</param>
		/// <returns>
		/// A collection of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> objects.
		/// </returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> rows)
		{
			// Custom field definitions are looked up once per fill, not once per row. A null
			// result means only the fixed columns are mapped.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDetalleBatch));
		
            // bind all values to their matching property in the class
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GPDetalleBatch c = new GPDetalleBatch();
				// Entity events stay suppressed while the properties are set, so filling a row
				// does not look like a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return them in
				// exactly this order, 0 to 18. Non-nullable columns are cast directly, so a DBNull
				// in any of them throws InvalidCastException.
				c.IdDetalleBatch = (System.Int64)reader[0];//Orig Column Name IdDetalleBatch DataType Int64 
				// OriginalIdDetalleBatch records the key as it was loaded. Update sends it as
				// @OriginalIdDetalleBatch, so the row can still be found after IdDetalleBatch is
				// changed in memory.
				c.OriginalIdDetalleBatch = c.IdDetalleBatch;
				c.IdBatch = (System.Int32)reader[1];//Orig Column Name IdBatch DataType Int32 
				c.IdDosificador = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];//Orig Column Name IdDosificador DataType Int32 
				c.Orden = (System.Int32)reader[3];//Orig Column Name Orden DataType Int32 
				c.IdSysArticulo = (System.Int64)reader[4];//Orig Column Name IdSysArticulo DataType Int64 
				c.IdLote = (reader.IsDBNull(5)) ? null : (System.String)reader[5];//Orig Column Name IdLote DataType String 
				c.Unidades = (System.Decimal)reader[6];//Orig Column Name Unidades DataType Decimal 
				c.UnidadesProg = (System.Decimal)reader[7];//Orig Column Name UnidadesProg DataType Decimal 
				c.ColaInicial = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];//Orig Column Name ColaInicial DataType Decimal 
				c.ColaFinal = (reader.IsDBNull(9)) ? null : (System.Decimal?)reader[9];//Orig Column Name ColaFinal DataType Decimal 
				c.Tolerancia = (reader.IsDBNull(10)) ? null : (System.Decimal?)reader[10];//Orig Column Name Tolerancia DataType Decimal 
				c.Margen = (reader.IsDBNull(11)) ? null : (System.Decimal?)reader[11];//Orig Column Name Margen DataType Decimal 
				c.Afinado = (reader.IsDBNull(12)) ? null : (System.Decimal?)reader[12];//Orig Column Name Afinado DataType Decimal 
				c.IdSysSilo = (reader.IsDBNull(13)) ? null : (System.Int32?)reader[13];//Orig Column Name IdSysSilo DataType Int32 
				c.Fecha = (System.DateTime)reader[14];//Orig Column Name Fecha DataType DateTime 
				c.Manual = (System.Boolean)reader[15];//Orig Column Name Manual DataType Boolean 
				c.IdGPArticulo = (reader.IsDBNull(16)) ? null : (System.Int64?)reader[16];//Orig Column Name IdGPArticulo DataType Int64 
				c.IdSysFormula = (reader.IsDBNull(17)) ? null : (System.Int64?)reader[17];//Orig Column Name IdSysFormula DataType Int64 
				c.NumeroEstacion = (reader.IsDBNull(18)) ? null : (System.Int32?)reader[18];//Orig Column Name NumeroEstacion DataType Int32 
				
				if (customFields != null)
				{
					// Custom fields are read by column name, not position. GetOrdinal throws if
					// the result set has no column with that name, so every configured custom
					// field must be returned by the procedure.
					foreach (LineaTabla customField in customFields)
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
				}
				
				// AcceptChanges marks the freshly read entity as unchanged. Without it every
				// loaded row would count as modified, and a later Save would write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object from the <see cref="IDataReader" />.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPDetalleBatch entity)
		{
			// Only the next row of the reader is used. If there is none the entity is left
			// untouched, and AcceptChanges is not called.
			if (!reader.Read())
				return;

			entity.IdDetalleBatch = (System.Int64)reader[0];//Orig Column Name IdDetalleBatch DataType Int64 
			// The original key is read by column name here and the current key by position. Both
			// must refer to the same column.
			entity.OriginalIdDetalleBatch = (System.Int64)reader["IdDetalleBatch"];
			entity.IdBatch = (System.Int32)reader[1];//Orig Column Name IdBatch DataType Int32 
			entity.IdDosificador = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];//Orig Column Name IdDosificador DataType Int32 
			entity.Orden = (System.Int32)reader[3];//Orig Column Name Orden DataType Int32 
			entity.IdSysArticulo = (System.Int64)reader[4];//Orig Column Name IdSysArticulo DataType Int64 
			entity.IdLote = (reader.IsDBNull(5)) ? null : (System.String)reader[5];//Orig Column Name IdLote DataType String 
			entity.Unidades = (System.Decimal)reader[6];//Orig Column Name Unidades DataType Decimal 
			entity.UnidadesProg = (System.Decimal)reader[7];//Orig Column Name UnidadesProg DataType Decimal 
			entity.ColaInicial = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];//Orig Column Name ColaInicial DataType Decimal 
			entity.ColaFinal = (reader.IsDBNull(9)) ? null : (System.Decimal?)reader[9];//Orig Column Name ColaFinal DataType Decimal 
			entity.Tolerancia = (reader.IsDBNull(10)) ? null : (System.Decimal?)reader[10];//Orig Column Name Tolerancia DataType Decimal 
			entity.Margen = (reader.IsDBNull(11)) ? null : (System.Decimal?)reader[11];//Orig Column Name Margen DataType Decimal 
			entity.Afinado = (reader.IsDBNull(12)) ? null : (System.Decimal?)reader[12];//Orig Column Name Afinado DataType Decimal 
			entity.IdSysSilo = (reader.IsDBNull(13)) ? null : (System.Int32?)reader[13];//Orig Column Name IdSysSilo DataType Int32 
			entity.Fecha = (System.DateTime)reader[14];//Orig Column Name Fecha DataType DateTime 
			entity.Manual = (System.Boolean)reader[15];//Orig Column Name Manual DataType Boolean 
			entity.IdGPArticulo = (reader.IsDBNull(16)) ? null : (System.Int64?)reader[16];//Orig Column Name IdGPArticulo DataType Int64 
			entity.IdSysFormula = (reader.IsDBNull(17)) ? null : (System.Int64?)reader[17];//Orig Column Name IdSysFormula DataType Int64 
			entity.NumeroEstacion = (reader.IsDBNull(18)) ? null : (System.Int32?)reader[18];//Orig Column Name NumeroEstacion DataType Int32 
			// After the refresh the entity counts as unchanged, so the values just read become the
			// new baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPDetalleBatch entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// instead of returning quietly.
			DataRow row = dataSet.Tables[0].Rows[0];
			// Here every column is read by name, so the column order in the DataSet does not
			// matter, unlike the reader-based overloads.
			entity.IdDetalleBatch = (System.Int64)row["IdDetalleBatch"];
			entity.OriginalIdDetalleBatch = (System.Int64)row["IdDetalleBatch"];
			entity.IdBatch = (System.Int32)row["IdBatch"];
			entity.IdDosificador = Convert.IsDBNull(row["IdDosificador"]) ? null : (System.Int32?)row["IdDosificador"];
			entity.Orden = (System.Int32)row["Orden"];
			entity.IdSysArticulo = (System.Int64)row["IdSysArticulo"];
			entity.IdLote = Convert.IsDBNull(row["IdLote"]) ? null : (System.String)row["IdLote"];
			entity.Unidades = (System.Decimal)row["Unidades"];
			entity.UnidadesProg = (System.Decimal)row["UnidadesProg"];
			entity.ColaInicial = Convert.IsDBNull(row["ColaInicial"]) ? null : (System.Decimal?)row["ColaInicial"];
			entity.ColaFinal = Convert.IsDBNull(row["ColaFinal"]) ? null : (System.Decimal?)row["ColaFinal"];
			entity.Tolerancia = Convert.IsDBNull(row["Tolerancia"]) ? null : (System.Decimal?)row["Tolerancia"];
			entity.Margen = Convert.IsDBNull(row["Margen"]) ? null : (System.Decimal?)row["Margen"];
			entity.Afinado = Convert.IsDBNull(row["Afinado"]) ? null : (System.Decimal?)row["Afinado"];
			entity.IdSysSilo = Convert.IsDBNull(row["IdSysSilo"]) ? null : (System.Int32?)row["IdSysSilo"];
			entity.Fecha = (System.DateTime)row["Fecha"];
			entity.Manual = (System.Boolean)row["Manual"];
			entity.IdGPArticulo = Convert.IsDBNull(row["IdGPArticulo"]) ? null : (System.Int64?)row["IdGPArticulo"];
			entity.IdSysFormula = Convert.IsDBNull(row["IdSysFormula"]) ? null : (System.Int64?)row["IdSysFormula"];
			entity.NumeroEstacion = Convert.IsDBNull(row["NumeroEstacion"]) ? null : (System.Int32?)row["NumeroEstacion"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntityParentChildren"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the hierarchy one level deep down. 
		/// This will load only the object(s) that the current object has reference to.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object to load.</param>
		/// <param name="deep">Boolean value used to determine whether to cascade the properties and collections until last level in the storeHierarchy in the entity.</param>
		/// <param name="deepLoadType">
		/// <see cref="Obvobex.Altrix.Data.DeepLoadType" /> Enumeration to determine whether to <see cref="EntityKeepSelectedFields"/> <c>or</c> <see cref="EntityExcludeSelectedFields"/> the list of Types provided.<br/>
		/// 	Here you can either choose: <c>EntityKeepSelectedFields</c> which is all types that derive from IEntityParentChildren you want to 
		///     keep into the DeepLoad or <c>EntityExcludeSelectedFields</c> in which case those Types are discarded and not loaded in the DeepLoad.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Obvobex.Altrix.Data.DeepLoadType" /> List of Type Objects that you want to Keep or Exclude in the DeepLoad Operation. Only Types that derive 
		/// from IEntityParentChildren are valid.  All Invalid types will be skipped.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleBatch entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

            #region Formula_SourceFormula
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaSource == null)
			{
				object[] pkItems = new object[1];
				// A null formula id becomes 0 before the lookup, so the formula with id 0 is
				// requested instead of skipping the load. With id 7 the lookup is for 7.
				pkItems[0] = entity.IdSysFormula ?? default(long);
				Formula tmpEntity = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, pkItems[0] == null? (long)0: (Int64)pkItems[0]);
				entity.IdSysFormulaSource = tmpEntity;
				
				// Recursion only happens when deep is true and the lookup found a row. A missing
				// parent leaves the Source property null.
				if (deep && entity.IdSysFormulaSource != null)
				{
					// SkipChildren is set only around the nested deep load. It tells the parent
					// provider not to descend into its own child collections, and it is cleared
					// again right after.
					innerList.SkipChildren = true;
					
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
						
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPArticulo_SourceArticulo
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				object[] pkItems = new object[1];
				// IdSysArticulo is not nullable, so the article lookup always uses the stored
				// value.
				pkItems[0] = entity.IdSysArticulo;
				GPArticulo tmpEntity = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, (Int64)pkItems[0]);
				entity.IdSysArticuloSource = tmpEntity;
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
						
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPBatch_SourceBatch
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "GPBatch|IdBatchSource", deepLoadType, innerList) 
				&& entity.IdBatchSource == null)
			{
				object[] pkItems = new object[1];
				// IdBatch is not nullable, so the batch is always looked up by its stored id.
				pkItems[0] = entity.IdBatch;
				GPBatch tmpEntity = DataRepository.GPBatchProvider.GetByIdBatch(transactionManager, (Int32)pkItems[0]);
				entity.IdBatchSource = tmpEntity;
				
				if (deep && entity.IdBatchSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.GPBatchProvider.DeepLoad(transactionManager, entity.IdBatchSource, deep, deepLoadType, childTypes, innerList);
						
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPDosificador_SourceDosificador
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "GPDosificador|IdDosificadorSource", deepLoadType, innerList) 
				&& entity.IdDosificadorSource == null)
			{
				object[] pkItems = new object[1];
				// A null dosing unit id is turned into 0 for the lookup, the same way as the
				// formula id.
				pkItems[0] = entity.IdDosificador ?? default(int);
				GPDosificador tmpEntity = DataRepository.GPDosificadorProvider.GetByIdDosificador(transactionManager, pkItems[0] == null? (int)0: (Int32)pkItems[0]);
				entity.IdDosificadorSource = tmpEntity;
				
				if (deep && entity.IdDosificadorSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.GPDosificadorProvider.DeepLoad(transactionManager, entity.IdDosificadorSource, deep, deepLoadType, childTypes, innerList);
						
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region GPSilo_SourceSilo
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloSource", deepLoadType, innerList) 
				&& entity.IdSysSiloSource == null)
			{
				object[] pkItems = new object[1];
				// A null silo id is turned into 0 for the lookup.
				pkItems[0] = entity.IdSysSilo ?? default(int);
				GPSilo tmpEntity = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, pkItems[0] == null? (int)0: (Int32)pkItems[0]);
				entity.IdSysSiloSource = tmpEntity;
				
				if (deep && entity.IdSysSiloSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloSource, deep, deepLoadType, childTypes, innerList);
						
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// The deepHandles dictionary is created empty here, so the loop that follows invokes
			// nothing.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the datasource that satisfy the specified criteria.
		/// </summary>
		/// <remarks>
		/// The underlying stored procedure will dynamically build a WHERE clause using the specified criteria and execute it.
		/// 
		/// BitFieldTypes will generate the following SQL operator: '&amp;'
		/// 
		/// Examples:
		/// <code>
		/// GPDetalleBatchColumn.Attribute1 = ?AND?GPDetalleBatchColumn.Attribute2 = ?OR?GPDetalleBatchColumn.Attribute3 = ?
		/// GPDetalleBatchColumn.Attribute1 = ?OR?GPDetalleBatchColumn.Attribute2 = ?
		/// (GPDetalleBatchColumn.Attribute1 = ?AND?GPDetalleBatchColumn.Attribute2 = ?) OR (GPDetalleBatchColumn.Attribute3 = ?AND?GPDetalleBatchColumn.Attribute4 = ?)
		/// (GPDetalleBatchColumn.Attribute1 = ?AND?GPDetalleBatchColumn.Attribute2 = ?AND (GPDetalleBatchColumn.Attribute3 = ?OR?GPDetalleBatchColumn.Attribute4 = ?))
		/// </code>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Criteria to filter the SELECT query.</param>
		/// <param name="orderBy">column (field) names and directions (ASC | DESC) to be used in the ORDER BY clause. If null, no sorting is performed.</param>
		/// <returns>
		/// A <see cref="Obvobex.Altrix.Model.TList&lt;GPDetalleBatch&gt;"/> class that contains the rows that met the specified criteria,
		/// or an empty collection if none was found.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
            SqlFilterParameterCollection sqlParams = null;
            // A null parameter collection becomes an empty one, so Find with no criteria returns
            // every row, ordered by orderBy if given.
            if (parameters == null)
                sqlParams = new SqlFilterParameterCollection();
            else
                sqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter parameters, the column enum type and
			// orderBy. The parameters are then added by their own names and types.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_Find_Dynamic", typeof(GPDetalleBatchColumn), sqlParams, orderBy);

            foreach(SqlFilterParameter param in sqlParams) {
                // Each filter value is bound as a parameter and never concatenated into the text,
                // so values keep their DbType.
                database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
            }

            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> entityList=new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>();
			this.OnDataRequesting(new CommandEventArgs(cmd, "Find", entityList));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(cmd, "Find", entityList));
			}
			finally
			{
				if(reader!=null)
					reader.Close();
					
				cmd = null;
			}
			
			return entityList;
		}
		
		#endregion

        #region BulkInsert

        /// <summary>
        /// BulkInserts a list of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/>.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">List of <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/>::.</param>
        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch> entities)
        {
            System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
            
            // When an open transaction manager is given, the bulk copy reuses its connection and
            // transaction, so the rows commit or roll back with the rest of the work. Otherwise
            // the copy opens its own connection and is not part of any caller transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                var sqlConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
                var sqlTransaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
                // CheckConstraints makes the server enforce check and foreign key constraints
                // during the copy. A violating row fails the WriteToServer call.
                bulkCopy = new System.Data.SqlClient.SqlBulkCopy(sqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
            }
            else
            {
                bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
            }

            // The timeout is in seconds, so a copy may run up to six minutes before it is aborted.
            bulkCopy.BulkCopyTimeout = 360;
            System.Data.DataTable dataTable = new System.Data.DataTable();

            // Define the columns

            dataTable.Columns.Add("IdDetalleBatch", typeof(System.Int64)).AllowDBNull = false;     
            dataTable.Columns.Add("IdBatch", typeof(System.Int32)).AllowDBNull = false;     
            dataTable.Columns.Add("IdDosificador", typeof(System.Int32)).AllowDBNull = true;     
            dataTable.Columns.Add("Orden", typeof(System.Int32)).AllowDBNull = false;     
            dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64)).AllowDBNull = false;     
            dataTable.Columns.Add("IdLote", typeof(System.String)).AllowDBNull = true;     
            dataTable.Columns.Add("Unidades", typeof(System.Decimal)).AllowDBNull = false;     
            dataTable.Columns.Add("UnidadesProg", typeof(System.Decimal)).AllowDBNull = false;     
            dataTable.Columns.Add("ColaInicial", typeof(System.Decimal)).AllowDBNull = true;     
            dataTable.Columns.Add("ColaFinal", typeof(System.Decimal)).AllowDBNull = true;     
            dataTable.Columns.Add("Tolerancia", typeof(System.Decimal)).AllowDBNull = true;     
            dataTable.Columns.Add("Margen", typeof(System.Decimal)).AllowDBNull = true;     
            dataTable.Columns.Add("Afinado", typeof(System.Decimal)).AllowDBNull = true;     
            dataTable.Columns.Add("IdSysSilo", typeof(System.Int32)).AllowDBNull = true;     
            dataTable.Columns.Add("Fecha", typeof(System.DateTime)).AllowDBNull = false;     
            dataTable.Columns.Add("Manual", typeof(System.Boolean)).AllowDBNull = false;     
            dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64)).AllowDBNull = true;     
            dataTable.Columns.Add("IdSysFormula", typeof(System.Int64)).AllowDBNull = true;     
            dataTable.Columns.Add("NumeroEstacion", typeof(System.Int32)).AllowDBNull = true;     


            // map the table
            bulkCopy.ColumnMappings.Add("IdDetalleBatch", "IdDetalleBatch");
            // Mappings are by name, source column to destination column, so the order of the
            // DataTable columns does not have to match the table.
            bulkCopy.ColumnMappings.Add("IdBatch", "IdBatch");
            bulkCopy.ColumnMappings.Add("IdDosificador", "IdDosificador");
            bulkCopy.ColumnMappings.Add("Orden", "Orden");
            bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
            bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
            bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
            bulkCopy.ColumnMappings.Add("UnidadesProg", "UnidadesProg");
            bulkCopy.ColumnMappings.Add("ColaInicial", "ColaInicial");
            bulkCopy.ColumnMappings.Add("ColaFinal", "ColaFinal");
            bulkCopy.ColumnMappings.Add("Tolerancia", "Tolerancia");
            bulkCopy.ColumnMappings.Add("Margen", "Margen");
            bulkCopy.ColumnMappings.Add("Afinado", "Afinado");
            bulkCopy.ColumnMappings.Add("IdSysSilo", "IdSysSilo");
            bulkCopy.ColumnMappings.Add("Fecha", "Fecha");
            bulkCopy.ColumnMappings.Add("Manual", "Manual");
            bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo");
            bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
            bulkCopy.ColumnMappings.Add("NumeroEstacion", "NumeroEstacion");
            // The destination is the fixed table name, so the connection must reach the schema
            // where GPDetalleBatch lives.
            bulkCopy.DestinationTableName = "GPDetalleBatch";

            foreach (GPDetalleBatch entity in entities)
            {
                // Only entities in the Added state are copied. Modified, deleted or unchanged
                // entities in the list are skipped without notice, and an empty list writes an
                // empty table.
                if (entity.EntityState == EntityState.Added)
                {
                    System.Data.DataRow row = dataTable.NewRow();

                    // The key is written from the entity as it is, so each added entity must
                    // already carry its IdDetalleBatch.
                    row["IdDetalleBatch"] = entity.IdDetalleBatch;
                    row["IdBatch"] = entity.IdBatch;
                    // Nullable values are stored as DBNull when empty, because a DataRow cannot
                    // hold a null Nullable<T> directly.
                    row["IdDosificador"] = entity.IdDosificador != null ? (object)entity.IdDosificador : System.DBNull.Value;
                    row["Orden"] = entity.Orden;
                    row["IdSysArticulo"] = entity.IdSysArticulo;
                    row["IdLote"] = entity.IdLote;
                    row["Unidades"] = entity.Unidades;
                    row["UnidadesProg"] = entity.UnidadesProg;
                    row["ColaInicial"] = entity.ColaInicial != null ? (object)entity.ColaInicial : System.DBNull.Value;
                    row["ColaFinal"] = entity.ColaFinal != null ? (object)entity.ColaFinal : System.DBNull.Value;
                    row["Tolerancia"] = entity.Tolerancia != null ? (object)entity.Tolerancia : System.DBNull.Value;
                    row["Margen"] = entity.Margen != null ? (object)entity.Margen : System.DBNull.Value;
                    row["Afinado"] = entity.Afinado != null ? (object)entity.Afinado : System.DBNull.Value;
                    row["IdSysSilo"] = entity.IdSysSilo != null ? (object)entity.IdSysSilo : System.DBNull.Value;
                    row["Fecha"] = entity.Fecha;
                    row["Manual"] = entity.Manual;
                    row["IdGPArticulo"] = entity.IdGPArticulo != null ? (object)entity.IdGPArticulo : System.DBNull.Value;
                    row["IdSysFormula"] = entity.IdSysFormula != null ? (object)entity.IdSysFormula : System.DBNull.Value;
                    row["NumeroEstacion"] = entity.NumeroEstacion != null ? (object)entity.NumeroEstacion : System.DBNull.Value;
                    dataTable.Rows.Add(row);
                }
            }

            // All collected rows are sent in one WriteToServer call. If it throws, no entity below
            // is accepted and they all stay Added.
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }
            
            // Only after a successful copy are the added entities marked unchanged, so a repeated
            // call does not insert them twice.
            foreach (GPDetalleBatch entity in entities)
            {
                if (entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdDetalleBatch = entity.IdDetalleBatch;
                    entity.AcceptChanges();
                }
            }
        }

        #endregion

		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GPDetalleBatch object using the GPDetalleBatch_Insert stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object.</param>
		/// <returns>A System.Boolean indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleBatch entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_Insert");
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is sent as an input parameter and nothing is read back from the command. The
			// value on the entity is the one that is kept.
			database.AddInParameter(commandWrapper, "@IdDetalleBatch", DbType.Int64, entity.IdDetalleBatch);
			database.AddInParameter(commandWrapper, "@IdBatch", DbType.Int32, entity.IdBatch);
			// Null nullable values are sent as DBNull so the procedure receives SQL NULL instead
			// of an omitted parameter.
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, entity.IdDosificador.HasValue ? (object)entity.IdDosificador : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			// IdLote is passed as it is. A null string reaches the provider as a null value, with
			// no DBNull conversion here.
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesProg", DbType.Decimal, entity.UnidadesProg);
			database.AddInParameter(commandWrapper, "@ColaInicial", DbType.Decimal, entity.ColaInicial.HasValue ? (object)entity.ColaInicial : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ColaFinal", DbType.Decimal, entity.ColaFinal.HasValue ? (object)entity.ColaFinal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tolerancia", DbType.Decimal, entity.Tolerancia.HasValue ? (object)entity.Tolerancia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Margen", DbType.Decimal, entity.Margen.HasValue ? (object)entity.Margen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Afinado", DbType.Decimal, entity.Afinado.HasValue ? (object)entity.Afinado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, entity.IdSysSilo.HasValue ? (object)entity.IdSysSilo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@Manual", DbType.Boolean, entity.Manual);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumeroEstacion", DbType.Int32, entity.NumeroEstacion.HasValue ? (object)entity.NumeroEstacion : System.DBNull.Value);

            // Custom fields become extra parameters named after the field. The procedure must
            // declare a matching parameter for each configured field.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDetalleBatch));
            if (customFields != null)
            {
                foreach (LineaTabla customField in customFields)
                {
                    // The DbType comes from the field's IdCampoSource, and the value from the
                    // entity's CustomFields dictionary under the same name.
                    database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
                }
            }
			
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After insert the sent key becomes the original key, so a later Update finds the row
			// by this value.
			entity.OriginalIdDetalleBatch = entity.IdDetalleBatch;
			// The entity is accepted whatever the row count, so a zero count still leaves it
			// marked unchanged. Only the return value tells the caller.
			entity.AcceptChanges();			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero count gives true. Zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the GPDetalleBatch table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object.</param>
		/// <returns>A System.Boolean indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleBatch entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleBatch_Update");
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdDetalleBatch", DbType.Int64, entity.IdDetalleBatch);
			// The row is located by the original key while IdDetalleBatch carries the new value,
			// so a key change is written as an update of the old row.
			database.AddInParameter(commandWrapper, "@OriginalIdDetalleBatch", DbType.Int64, entity.OriginalIdDetalleBatch);
			database.AddInParameter(commandWrapper, "@IdBatch", DbType.Int32, entity.IdBatch);
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, entity.IdDosificador.HasValue ? (object)entity.IdDosificador : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesProg", DbType.Decimal, entity.UnidadesProg);
			database.AddInParameter(commandWrapper, "@ColaInicial", DbType.Decimal, entity.ColaInicial.HasValue ? (object)entity.ColaInicial : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ColaFinal", DbType.Decimal, entity.ColaFinal.HasValue ? (object)entity.ColaFinal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tolerancia", DbType.Decimal, entity.Tolerancia.HasValue ? (object)entity.Tolerancia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Margen", DbType.Decimal, entity.Margen.HasValue ? (object)entity.Margen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Afinado", DbType.Decimal, entity.Afinado.HasValue ? (object)entity.Afinado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, entity.IdSysSilo.HasValue ? (object)entity.IdSysSilo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@Manual", DbType.Boolean, entity.Manual);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumeroEstacion", DbType.Int32, entity.NumeroEstacion.HasValue ? (object)entity.NumeroEstacion : System.DBNull.Value);

            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDetalleBatch));
            if (customFields != null)
            {
                foreach (LineaTabla customField in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
                }
            }
			
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The new key becomes the original, so a second update finds the row under the value
			// just written.
			entity.OriginalIdDetalleBatch = entity.IdDetalleBatch;
			
			// The requested event fires before AcceptChanges, so handlers still see the entity in
			// its modified state. Insert accepts first and fires afterwards.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// True when the procedure reports any affected row. A zero count gives false, but the
			// entity has already been accepted.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDetalleBatch object with criteria based of the child 
		/// property collections only N Levels Deep based on <see cref="DeepLoadType" />.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.GPDetalleBatch"/> object.</param>
		/// <param name="deepSaveType">
		/// <see cref="Obvobex.Altrix.Data.DeepSaveType" /> Enumeration to determine whether to <see cref="EntityKeepSelectedFields"/> <c>or</c> <see cref="EntityExcludeSelectedFields"/> the list of Types provided.<br/>
		/// 	Here you can either choose: <c>EntityKeepSelectedFields</c> which is all types that derive from IEntityParentChildren you want to 
		///     keep into the DeepSave or <c>EntityExcludeSelectedFields</c> in which case those Types are discarded and not saved in the DeepSave.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Obvobex.Altrix.Data.DeepSaveType" /> List of Type Objects that you want to Keep or Exclude in the DeepSave Operation
		/// </param>
		/// <returns>false if the entity is null, otherwise true.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleBatch entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false. Every other path returns true,
			// whatever the individual saves report.
			if (entity == null)
			{
				return false;
			}
			

			#region Formula
			// Linked parent objects are saved before this entity, and their keys are copied into
			// the foreign key properties, so the row written below refers to their ids.
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaSource != null)
			{
                DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// Copying the id after Save picks up any key the formula provider set during its
				// save.
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region GPArticulo
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
                DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region GPBatch
			if (CanDeepSave(entity, "GPBatch|IdBatchSource", deepSaveType, innerList) 
				&& entity.IdBatchSource != null)
			{
                DataRepository.GPBatchProvider.Save(transactionManager, entity.IdBatchSource);
				// The batch id is copied from the saved batch, so a newly created batch and its
				// detail line stay linked.
				entity.IdBatch = entity.IdBatchSource.IdBatch;
			}
			#endregion 
			
			#region GPDosificador
			if (CanDeepSave(entity, "GPDosificador|IdDosificadorSource", deepSaveType, innerList) 
				&& entity.IdDosificadorSource != null)
			{
                DataRepository.GPDosificadorProvider.Save(transactionManager, entity.IdDosificadorSource);
				entity.IdDosificador = entity.IdDosificadorSource.IdDosificador;
			}
			#endregion 
			
			#region GPSilo
			if (CanDeepSave(entity, "GPSilo|IdSysSiloSource", deepSaveType, innerList) 
				&& entity.IdSysSiloSource != null)
			{
                DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloSource);
				entity.IdSysSilo = entity.IdSysSiloSource.IdSysSilo;
			}
			#endregion 
			
			// A live entity is saved before the dependent handles run. A deleted one is saved only
			// after them, so dependents are dealt with before the row is removed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
				
			// Save on a deleted entity is left to the base Save, which decides the operation from
			// the entity's state.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			deepHandles = null;

			return true;
		}
		#endregion
	}
}
