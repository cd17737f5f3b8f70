#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="AuditoriaProviderBase"/> implementation.
	///</summary>
	public class AuditoriaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Auditoria, Obvobex.Altrix.Model.AuditoriaKey>
	{
		#region Constructors

		private string _connectionString;

		/// <summary>
		/// Creates a new instance of the provider using the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the datasource.</param>
		public AuditoriaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion

		#region Get Methods

		#region GetAll

		///<summary>
		///		Gets All rows from the datasource.
		///</summary>
		///<remarks>This method is not recommended to use in runtime.</remarks>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Auditoria objects.</returns>
		public override Obvobex.Altrix.Model.TList<Auditoria> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Auditoria> rows = new Obvobex.Altrix.Model.TList<Auditoria>();
			
			try 
			{				
				// OnDataRequesting runs before execution and OnDataRequested only after a
				// successful read, so handlers see no completion event when the command throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
					
				// Execute command using the transaction or not
				if ( transactionManager != null )	{	reader = Utility.ExecuteReader(transactionManager, commandWrapper);	}
				else 	{	reader = Utility.ExecuteReader(database, commandWrapper); }
				
				// Read all records into the collection
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill
				// throws.
				if ( reader != null ) {	reader.Close();	}
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This version of the method Deletes however
		/// it doesn't use transactions. Use this method if you don't have concurrency issues in 
		/// you application.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditoriaKey key)
		{
			// The composite key holds only IdAuditoria, so deleting by key goes through the
			// integer overload.
			return Delete(transactionManager, key.IdAuditoria);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This version of the method Deletes however
		/// it doesn't use transactions. Use this method if you don't have concurrency issues in 
		/// you application.
		/// </remarks>
		/// <remarks>
		/// Deletes based on the primary key(s) specified in the <see cref="AuditoriaKey"/> key.
		/// </remarks>
		/// <param name="_idAuditoria">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idAuditoria)
		{
			return Delete(null, _idAuditoria);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s) specified in the <see cref="AuditoriaKey"/> key.
		/// </remarks>
		/// <remarks>This version of the method Deletes and
		/// accepts a <see cref="TransactionManager"/> object for transaction support. </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAuditoria">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idAuditoria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_Delete");

			database.AddInParameter(commandWrapper, "@IdAuditoria", DbType.Int32, _idAuditoria);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;

			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no audit had that key, and false is returned.
			if (results == 0)
			{
				return false;
			}
					
			commandWrapper = null;
			return (System.Convert.ToBoolean(results));
		}

		#endregion
		
		#region Get By Index Methods

		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="_idAlcanceAuditoria">Nullable. </param>
		/// <remarks>This version of the method is less
		/// efficient. Use it for short runs only.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdAlcanceAuditoria(System.Nullable<System.Int32> _idAlcanceAuditoria)
		{
			return GetByIdAlcanceAuditoria(null,_idAlcanceAuditoria);
		}
		
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAlcanceAuditoria">Nullable. </param>
		/// <remarks>This version of the method is more
		/// efficient and uses transactions.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdAlcanceAuditoria(TransactionManager transactionManager, System.Nullable<System.Int32> _idAlcanceAuditoria)
		{
		    // Create instance of the database helper class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create wrapper for SP.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_GetByIdAlcanceAuditoria");
			
			// Create collection to store records.
			Obvobex.Altrix.Model.TList<Auditoria> rows = new Obvobex.Altrix.Model.TList<Auditoria>();

			// A null value is passed as the parameter value; how it is matched depends on the
			// stored procedure.
			database.AddInParameter(commandWrapper, "@IdAlcanceAuditoria", DbType.Int32, _idAlcanceAuditoria);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAlcanceAuditoria", rows));
			
			// Read all records into the collection, using a transaction if necessary.
			IDataReader reader = null;
			try
			{
				// Execute command using the transaction or not.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read all records into the collection.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAlcanceAuditoria", rows));
			}
			finally
			{
				if ( reader != null ) {	reader.Close(); }
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="_idEmpleadoAuditor">Nullable. </param>
		/// <remarks>This version of the method is less
		/// efficient. Use it for short runs only.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdEmpleadoAuditor(System.String _idEmpleadoAuditor)
		{
			return GetByIdEmpleadoAuditor(null,_idEmpleadoAuditor);
		}
		
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleadoAuditor">Nullable. </param>
		/// <remarks>This version of the method is more
		/// efficient and uses transactions.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdEmpleadoAuditor(TransactionManager transactionManager, System.String _idEmpleadoAuditor)
		{
		    // Create instance of the database helper class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create wrapper for SP.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_GetByIdEmpleadoAuditor");
			
			// Create collection to store records.
			Obvobex.Altrix.Model.TList<Auditoria> rows = new Obvobex.Altrix.Model.TList<Auditoria>();

			database.AddInParameter(commandWrapper, "@IdEmpleadoAuditor", DbType.String, _idEmpleadoAuditor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoAuditor", rows));
			
			// Read all records into the collection, using a transaction if necessary.
			IDataReader reader = null;
			try
			{
				// Execute command using the transaction or not.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read all records into the collection.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoAuditor", rows));
			}
			finally
			{
				if ( reader != null ) {	reader.Close(); }
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="_idResponsableAuditoria">Nullable. </param>
		/// <remarks>This version of the method is less
		/// efficient. Use it for short runs only.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdResponsableAuditoria(System.String _idResponsableAuditoria)
		{
			return GetByIdResponsableAuditoria(null,_idResponsableAuditoria);
		}
		
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResponsableAuditoria">Nullable. </param>
		/// <remarks>This version of the method is more
		/// efficient and uses transactions.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdResponsableAuditoria(TransactionManager transactionManager, System.String _idResponsableAuditoria)
		{
		    // Create instance of the database helper class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create wrapper for SP.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_GetByIdResponsableAuditoria");
			
			// Create collection to store records.
			Obvobex.Altrix.Model.TList<Auditoria> rows = new Obvobex.Altrix.Model.TList<Auditoria>();

			database.AddInParameter(commandWrapper, "@IdResponsableAuditoria", DbType.String, _idResponsableAuditoria);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableAuditoria", rows));
			
			// Read all records into the collection, using a transaction if necessary.
			IDataReader reader = null;
			try
			{
				// Execute command using the transaction or not.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read all records into the collection.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableAuditoria", rows));
			}
			finally
			{
				if ( reader != null ) {	reader.Close(); }
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="_idEmpresaAuditor">Nullable. </param>
		/// <remarks>This version of the method is less
		/// efficient. Use it for short runs only.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdEmpresaAuditor(System.Nullable<System.Int64> _idEmpresaAuditor)
		{
			return GetByIdEmpresaAuditor(null,_idEmpresaAuditor);
		}
		
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpresaAuditor">Nullable. </param>
		/// <remarks>This version of the method is more
		/// efficient and uses transactions.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdEmpresaAuditor(TransactionManager transactionManager, System.Nullable<System.Int64> _idEmpresaAuditor)
		{
		    // Create instance of the database helper class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create wrapper for SP.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_GetByIdEmpresaAuditor");
			
			// Create collection to store records.
			Obvobex.Altrix.Model.TList<Auditoria> rows = new Obvobex.Altrix.Model.TList<Auditoria>();

			database.AddInParameter(commandWrapper, "@IdEmpresaAuditor", DbType.Int64, _idEmpresaAuditor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpresaAuditor", rows));
			
			// Read all records into the collection, using a transaction if necessary.
			IDataReader reader = null;
			try
			{
				// Execute command using the transaction or not.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read all records into the collection.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpresaAuditor", rows));
			}
			finally
			{
				if ( reader != null ) {	reader.Close(); }
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="_idEmpresaAuditada">Nullable. </param>
		/// <remarks>This version of the method is less
		/// efficient. Use it for short runs only.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdEmpresaAuditada(System.Nullable<System.Int64> _idEmpresaAuditada)
		{
			return GetByIdEmpresaAuditada(null,_idEmpresaAuditada);
		}
		
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpresaAuditada">Nullable. </param>
		/// <remarks>This version of the method is more
		/// efficient and uses transactions.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdEmpresaAuditada(TransactionManager transactionManager, System.Nullable<System.Int64> _idEmpresaAuditada)
		{
		    // Create instance of the database helper class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create wrapper for SP.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_GetByIdEmpresaAuditada");
			
			// Create collection to store records.
			Obvobex.Altrix.Model.TList<Auditoria> rows = new Obvobex.Altrix.Model.TList<Auditoria>();

			database.AddInParameter(commandWrapper, "@IdEmpresaAuditada", DbType.Int64, _idEmpresaAuditada);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpresaAuditada", rows));
			
			// Read all records into the collection, using a transaction if necessary.
			IDataReader reader = null;
			try
			{
				// Execute command using the transaction or not.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read all records into the collection.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpresaAuditada", rows));
			}
			finally
			{
				if ( reader != null ) {	reader.Close(); }
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="_idEvaluacion">Nullable. </param>
		/// <remarks>This version of the method is less
		/// efficient. Use it for short runs only.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdEvaluacion(System.Nullable<System.Int32> _idEvaluacion)
		{
			return GetByIdEvaluacion(null,_idEvaluacion);
		}
		
		
		/// <summary>
		///		Gets rows from the datasource based on the SqlIndex_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEvaluacion">Nullable. </param>
		/// <remarks>This version of the method is more
		/// efficient and uses transactions.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Auditoria> GetByIdEvaluacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idEvaluacion)
		{
		    // Create instance of the database helper class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create wrapper for SP.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_GetByIdEvaluacion");
			
			// Create collection to store records.
			Obvobex.Altrix.Model.TList<Auditoria> rows = new Obvobex.Altrix.Model.TList<Auditoria>();

			database.AddInParameter(commandWrapper, "@IdEvaluacion", DbType.Int32, _idEvaluacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEvaluacion", rows));
			
			// Read all records into the collection, using a transaction if necessary.
			IDataReader reader = null;
			try
			{
				// Execute command using the transaction or not.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read all records into the collection.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEvaluacion", rows));
			}
			finally
			{
				if ( reader != null ) {	reader.Close(); }
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
		#endregion

		#endregion
		
		#region Custom Methods

		#region Get By Primary Key(s)
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.Auditoria class.</returns>
		public override Obvobex.Altrix.Model.Auditoria Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditoriaKey key)
		{
			return GetByIdAuditoria(transactionManager, key.IdAuditoria);
		}

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAuditoria">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public Obvobex.Altrix.Model.Auditoria GetByIdAuditoria(TransactionManager transactionManager, System.Int32 _idAuditoria)
		{
		    // Create instance of the database helper class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create wrapper for SP.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_GetByIdAuditoria");
			
			// Create collection to store records.
			Obvobex.Altrix.Model.TList<Auditoria> rows = new Obvobex.Altrix.Model.TList<Auditoria>();

			database.AddInParameter(commandWrapper, "@IdAuditoria", DbType.Int32, _idAuditoria);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAuditoria", rows));
			
			// Read all records into the collection, using a transaction if necessary.
			IDataReader reader = null;
			try
			{
				// Execute command using the transaction or not.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Read all records into the collection.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAuditoria", rows));
			}
			finally
			{
				if ( reader != null ) {	reader.Close(); }
				commandWrapper = null;
			}
		    // Return single row or default value for object.
		    if(rows.Count == 1)
		    {
		        return rows[0];
		    }
		    else if(rows.Count == 0)
		    {
		        return null;
		    }
		    else
		    {
		        throw new DataException("Cannot find the unique instance of the class.");
		    }
		}
        #endregion	

        #region Fill

		/// <summary>
		/// Fills a <see cref="Auditoria"/> class with a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> for iterating through records in the datasource.</param>
		/// <param name="rows">The collection object to fill.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Data.Bases"/> class.</returns>
		public static Obvobex.Altrix.Model.TList<Auditoria> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Auditoria> rows)
		{
		    // Pull the custom fields metadata from the concerned class to know where to copy the Hashtable
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Auditoria));
				
			// List change events are switched off while loading so bound consumers get no notice
			// per row; they are switched back on after the loop, but the method has no try/finally
			// around it.
			rows.RaiseListChangedEvents = false;
			while(reader.Read())
			{
			    Obvobex.Altrix.Model.Auditoria c = new Auditoria();
                // Entity events are suppressed while the fields are set, and AcceptChanges below
                // marks the freshly read entity as unchanged, so loaded rows do not look modified.
                c.SuppressEntityEvents = true;
                c.IdAuditoria = (System.Int32)reader[((int)AuditoriaColumn.IdAuditoria - 1)];
				// OriginalIdAuditoria records the key as read, so a later Update can find the row
				// even if IdAuditoria is changed.
				c.OriginalIdAuditoria = c.IdAuditoria;
				c.Nombre = (reader.IsDBNull(((int)AuditoriaColumn.Nombre - 1)))?null:(System.String)reader[((int)AuditoriaColumn.Nombre - 1)];
				// FechaAuditoria is cast without a null check; a NULL in that column makes the
				// cast throw.
				c.FechaAuditoria = (System.DateTime)reader[((int)AuditoriaColumn.FechaAuditoria - 1)];
				c.IdEmpresaAuditor = (reader.IsDBNull(((int)AuditoriaColumn.IdEmpresaAuditor - 1)))?null:(System.Int64?)reader[((int)AuditoriaColumn.IdEmpresaAuditor - 1)];
				c.IdEmpleadoAuditor = (reader.IsDBNull(((int)AuditoriaColumn.IdEmpleadoAuditor - 1)))?null:(System.String)reader[((int)AuditoriaColumn.IdEmpleadoAuditor - 1)];
				c.IdAlcanceAuditoria = (reader.IsDBNull(((int)AuditoriaColumn.IdAlcanceAuditoria - 1)))?null:(System.Int32?)reader[((int)AuditoriaColumn.IdAlcanceAuditoria - 1)];
				c.Observaciones = (reader.IsDBNull(((int)AuditoriaColumn.Observaciones - 1)))?null:(System.String)reader[((int)AuditoriaColumn.Observaciones - 1)];
				c.IdEvaluacion = (reader.IsDBNull(((int)AuditoriaColumn.IdEvaluacion - 1)))?null:(System.Int32?)reader[((int)AuditoriaColumn.IdEvaluacion - 1)];
				c.IdResponsableAuditoria = (reader.IsDBNull(((int)AuditoriaColumn.IdResponsableAuditoria - 1)))?null:(System.String)reader[((int)AuditoriaColumn.IdResponsableAuditoria - 1)];
				c.IdEmpresaAuditada = (reader.IsDBNull(((int)AuditoriaColumn.IdEmpresaAuditada - 1)))?null:(System.Int64?)reader[((int)AuditoriaColumn.IdEmpresaAuditada - 1)];
				// fill custom properties
				if(customFields != null)
				{
				    foreach(Obvobex.Altrix.Model.LineaTabla field in customFields)
				    {
						// Each custom field is read by column name, so the result set must contain
						// a column named after every custom field or GetOrdinal throws.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				    }
				}
                c.AcceptChanges();
                c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;   
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Auditoria"/> object with a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> for iterating through records in the datasource.</param>
		/// <param name="entity">A Auditoria object.</param>
		public static void RefreshEntity(IDataReader reader, Auditoria entity)
		{
		    // If the reader has no row the entity is left as it was, with no exception.
		    if (!reader.Read()) 
				return;
			
			entity.IdAuditoria = (System.Int32)reader[((int)AuditoriaColumn.IdAuditoria - 1)];
			entity.OriginalIdAuditoria = (System.Int32)reader["IdAuditoria"];
			entity.Nombre = (reader.IsDBNull(((int)AuditoriaColumn.Nombre - 1)))?null:(System.String)reader[((int)AuditoriaColumn.Nombre - 1)];
			entity.FechaAuditoria = (System.DateTime)reader[((int)AuditoriaColumn.FechaAuditoria - 1)];
			entity.IdEmpresaAuditor = (reader.IsDBNull(((int)AuditoriaColumn.IdEmpresaAuditor - 1)))?null:(System.Int64?)reader[((int)AuditoriaColumn.IdEmpresaAuditor - 1)];
			entity.IdEmpleadoAuditor = (reader.IsDBNull(((int)AuditoriaColumn.IdEmpleadoAuditor - 1)))?null:(System.String)reader[((int)AuditoriaColumn.IdEmpleadoAuditor - 1)];
			entity.IdAlcanceAuditoria = (reader.IsDBNull(((int)AuditoriaColumn.IdAlcanceAuditoria - 1)))?null:(System.Int32?)reader[((int)AuditoriaColumn.IdAlcanceAuditoria - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)AuditoriaColumn.Observaciones - 1)))?null:(System.String)reader[((int)AuditoriaColumn.Observaciones - 1)];
			entity.IdEvaluacion = (reader.IsDBNull(((int)AuditoriaColumn.IdEvaluacion - 1)))?null:(System.Int32?)reader[((int)AuditoriaColumn.IdEvaluacion - 1)];
			entity.IdResponsableAuditoria = (reader.IsDBNull(((int)AuditoriaColumn.IdResponsableAuditoria - 1)))?null:(System.String)reader[((int)AuditoriaColumn.IdResponsableAuditoria - 1)];
			entity.IdEmpresaAuditada = (reader.IsDBNull(((int)AuditoriaColumn.IdEmpresaAuditada - 1)))?null:(System.Int64?)reader[((int)AuditoriaColumn.IdEmpresaAuditada - 1)];
			entity.AcceptChanges();
		}
		
		
		/// <summary>
		/// Refreshes the <see cref="Auditoria"/> object with a <see cref="DbDataRecord"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DbDataRecord"/> for iterating throug records in the datasource.</param>
		/// <param name="entity">Resulting Auditoria object.</param>
		public static void RefreshEntity(DataSet dataSet , Auditoria entity)
		{
		    // Only the first row of the first table is used; an empty table makes this throw.
		    DataRow record = dataSet.Tables[0].Rows[0];
			entity.IdAuditoria = (System.Int32)record["IdAuditoria"];
			entity.OriginalIdAuditoria = (System.Int32)record["IdAuditoria"];
			entity.Nombre = (System.Convert.IsDBNull(record["Nombre"]))?null:(System.String)record["Nombre"];
			entity.FechaAuditoria = (System.DateTime)record["FechaAuditoria"];
			entity.IdEmpresaAuditor = (System.Convert.IsDBNull(record["IdEmpresaAuditor"]))?null:(System.Int64?)record["IdEmpresaAuditor"];
			entity.IdEmpleadoAuditor = (System.Convert.IsDBNull(record["IdEmpleadoAuditor"]))?null:(System.String)record["IdEmpleadoAuditor"];
			entity.IdAlcanceAuditoria = (System.Convert.IsDBNull(record["IdAlcanceAuditoria"]))?null:(System.Int32?)record["IdAlcanceAuditoria"];
			entity.Observaciones = (System.Convert.IsDBNull(record["Observaciones"]))?null:(System.String)record["Observaciones"];
			entity.IdEvaluacion = (System.Convert.IsDBNull(record["IdEvaluacion"]))?null:(System.Int32?)record["IdEvaluacion"];
			entity.IdResponsableAuditoria = (System.Convert.IsDBNull(record["IdResponsableAuditoria"]))?null:(System.String)record["IdResponsableAuditoria"];
			entity.IdEmpresaAuditada = (System.Convert.IsDBNull(record["IdEmpresaAuditada"]))?null:(System.Int64?)record["IdEmpresaAuditada"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/> instance, 
		/// that are NOT automatically loaded in the DeepLoad method, i.e. those that were excluded when 
		/// you generated your DataAccessLayer, You should also follow this pattern for loading the child 
		/// property collections in the GetByXXX() derived DataAccess methods.
		/// <para>
		/// <code>
		/// Auditoria entity = new Auditoria();
		/// AuditoriaService service = new AuditoriaService();
		/// service.DeepLoad(entity, true, DeepLoadType.IncludeChildren, typeof(TList&lt;Child&gt;), new Type[] { typeof(Order), typeof(Product) } );
		/// </code>
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">Auditoria instance object to load into.</param>
		/// <param name="deep">Boolean flag indicating whether to cascade recursively and disregard the <paramref name="deepLoadType"/> parameter.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance indicating whether it should be included or excluded from the collection. It is either IncludeChildren or ExcludeChildren.</param>
		/// <param name="childTypes">Type[] child Types array. All child types are deep loaded by default.</param>
		/// <param name="innerList">Collection of all objects included in the object graph, already filled with the objects thus far deep loaded, to prevent repeating nodes.</param>
		/// <exception cref="ArgumentNullException"><paramref name="childTypes"/>is null.</exception>
		/// <exception cref="ArgumentException"><paramref name="childTypes"/> does not include at least one valid Type.</exception>
		/// <exception cref="NotSupportedException">deepLoadType parameter does not support Type[] use.
		/// <para>\-or-\</para>
		/// deepLoadType parameter does not support unexpected Type usage.</exception>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Auditoria entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Custom
				
			// A source already set on the entity is kept and not reloaded.
			if (CanDeepLoad(entity, "AlcanceAuditoria|IdAlcanceAuditoriaSource", deepLoadType, innerList) 
						&& entity.IdAlcanceAuditoriaSource == null)
			{
				// A null foreign key is looked up as 0, and a null employee id as an empty string,
				// instead of skipping the lookup; the result then comes from whatever that key
				// returns.
				entity.IdAlcanceAuditoriaSource = DataRepository.AlcanceAuditoriaProvider.GetByIdAlcanceAuditoria(transactionManager, (entity.IdAlcanceAuditoria ?? 0));
				if (deep && entity.IdAlcanceAuditoriaSource != null)
				{
					// SkipChildren is set while the parent object is deep loaded and cleared
					// afterwards, so recursion through parents does not pull in their child
					// collections.
					innerList.SkipChildren = true;
					DataRepository.AlcanceAuditoriaProvider.DeepLoad(transactionManager, entity.IdAlcanceAuditoriaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
	                
				}
			}

			if (CanDeepLoad(entity, "Empleados|IdEmpleadoAuditorSource", deepLoadType, innerList) 
						&& entity.IdEmpleadoAuditorSource == null)
			{
				entity.IdEmpleadoAuditorSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, (entity.IdEmpleadoAuditor ?? string.Empty));
				if (deep && entity.IdEmpleadoAuditorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoAuditorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
	                
				}
			}

			if (CanDeepLoad(entity, "Empleados|IdResponsableAuditoriaSource", deepLoadType, innerList) 
						&& entity.IdResponsableAuditoriaSource == null)
			{
				entity.IdResponsableAuditoriaSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, (entity.IdResponsableAuditoria ?? string.Empty));
				if (deep && entity.IdResponsableAuditoriaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableAuditoriaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
	                
				}
			}

			if (CanDeepLoad(entity, "Empresas|IdEmpresaAuditorSource", deepLoadType, innerList) 
						&& entity.IdEmpresaAuditorSource == null)
			{
				entity.IdEmpresaAuditorSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, (entity.IdEmpresaAuditor ?? 0L));
				if (deep && entity.IdEmpresaAuditorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdEmpresaAuditorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
	                
				}
			}

			if (CanDeepLoad(entity, "Empresas|IdEmpresaAuditadaSource", deepLoadType, innerList) 
						&& entity.IdEmpresaAuditadaSource == null)
			{
				entity.IdEmpresaAuditadaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, (entity.IdEmpresaAuditada ?? 0L));
				if (deep && entity.IdEmpresaAuditadaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdEmpresaAuditadaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
	                
				}
			}

			if (CanDeepLoad(entity, "TipoCalidad|IdEvaluacionSource", deepLoadType, innerList) 
						&& entity.IdEvaluacionSource == null)
			{
				entity.IdEvaluacionSource = DataRepository.TipoCalidadProvider.GetByIdTipoCalidad(transactionManager, (entity.IdEvaluacion ?? 0));
				if (deep && entity.IdEvaluacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoCalidadProvider.DeepLoad(transactionManager, entity.IdEvaluacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
	                
				}
			}
			#endregion

			#region List<Incidencia>
			
			// Prepare an Array containing the methods to call
			Dictionary<String, KeyValuePair<Delegate, Object>> collectionsToDeepLoad = new Dictionary<String, KeyValuePair<Delegate, Object>>();
			
			// Add the methods into the array, so they can be called later
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollection", deepLoadType, innerList)) 
			{
				entity.IncidenciaCollection = DataRepository.IncidenciaProvider.GetByIdAuditoria(transactionManager, entity.IdAuditoria);

				// Only a non-empty incident collection is queued for deep loading, when deep is
				// requested.
				if (deep && entity.IncidenciaCollection.Count > 0)
				{
					collectionsToDeepLoad.Add("IncidenciaCollection", new KeyValuePair<Delegate, Object>((DeepLoadHandle<Incidencia>) DataRepository.IncidenciaProvider.DeepLoad, new object[] { transactionManager, entity.IncidenciaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			// Execute all methods previously added
			foreach(KeyValuePair<Delegate, Object> pair in collectionsToDeepLoad.Values)
			{
				// DynamicInvoke takes the packed argument array, so its order must match the
				// DeepLoad signature.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			collectionsToDeepLoad = null;
			#endregion
		}
		
		#endregion
		

		#region Sample Finders
		/// <summary>
		/// Gets a collection of <see cref="Auditoria"/> objects from the DataSource using the given
		/// dynamic parameter collection and order by clause.
		/// </summary>
		/// <remarks>
		/// Operators marked with a '*' are not supported.
		/// Please use the overloaded Find method in order to execute a query using other operators.
		/// </remarks>
		/// <example>
		/// <code>
		/// // Create a new parameter collection.
		/// FilterParameterCollection filter = new FilterParameterCollection();
		/// 
		/// // Add a new filter parameter.
		/// filter.Add(new FilterParameter(ColumnNames.LastName, "Simpson"));
		/// 
		/// // Add a new order by clause.
		/// filter.Add(new SortParameter(ColumnNames.Id, OrderBy.DESC));
		/// </code> 
		/// </example>
		/// <param name='filterParameters'>The dynamic parameter collection to add filtering.</param>
		/// <param name="orderBy">An expression that defines the sort order of the rows in the DataSource.</param>
		/// <remarks>If <c>null</c> or empty, the orderBy clause is ignored.</remarks>
		/// <returns>A dynamic parameter collection used to filter the paging and ordering of the query.</returns>
		/// <seealso cref="FilterParameterCollection"/>
        /// <seealso cref="FilterParameter"/>
		/// <seealso cref="SortParameter"/>
		/// <seealso cref="OrderBy"/>
		/// <seealso cref="Operand"/>
        public override Obvobex.Altrix.Model.TList<Auditoria> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			SqlFilterParameterCollection whereClause = null;
		    if ( parameters == null )
		    {
		        whereClause = new SqlFilterParameterCollection();
		    }
		    else
		    {
		        // get the parameters
                whereClause = parameters.GetParameters();
            }
			
            SqlDatabase database = new SqlDatabase(_connectionString);

			// The WHERE and ORDER BY are built from the filter collection; a null parameters
			// collection gives an empty filter, which returns every row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_Find_Dynamic", typeof(Obvobex.Altrix.Model.AuditoriaColumn), whereClause, orderBy);
			
			for (int i = 0; i < whereClause.Count; i++)
            {
                SqlFilterParameter obj = whereClause[i];
				
				// Each filter value is bound as a parameter by its name and type.
				database.AddInParameter(commandWrapper, obj.Name, obj.DbType, obj.GetValue());
				
			}

			Obvobex.Altrix.Model.TList<Auditoria> rows = new Obvobex.Altrix.Model.TList<Auditoria>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			// Read all records into the collection, using a transaction if necessary.
			IDataReader reader = null;
			try
			{
				// Execute command using the transaction or not.
				if ( transactionManager != null )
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
				if ( reader != null )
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
		/// Persists a collection of <see cref="Auditoria"/> using SqlBulkCopy.
		/// </summary>
		/// <remarks>This method uses the SqlBulkCopy object to execute an INSERT.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="Auditoria"/> collection.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Auditoria> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// When an open transaction is supplied, the bulk copy joins its connection and
			// transaction so it commits or rolls back with the rest of the work; otherwise it
			// opens its own connection from the connection string.
			if( transactionManager != null && transactionManager.IsOpen ) 
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(sqlConn,SqlBulkCopyOptions.CheckConstraints, sqlTrans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Auditoria";
			
			DataTable dataTable = new DataTable();
			
			DataColumn IdAuditoria = dataTable.Columns.Add("IdAuditoria", typeof(System.Int32));
			IdAuditoria.AllowDBNull = false;
			DataColumn Nombre = dataTable.Columns.Add("Nombre", typeof(System.String));
					Nombre.AllowDBNull = true;

			DataColumn FechaAuditoria = dataTable.Columns.Add("FechaAuditoria", typeof(System.DateTime));
			FechaAuditoria.AllowDBNull = false;
			
			DataColumn IdEmpresaAuditor = dataTable.Columns.Add("IdEmpresaAuditor", typeof(System.Int64));
					IdEmpresaAuditor.AllowDBNull = true;

			DataColumn IdEmpleadoAuditor = dataTable.Columns.Add("IdEmpleadoAuditor", typeof(System.String));
					IdEmpleadoAuditor.AllowDBNull = true;

			DataColumn IdAlcanceAuditoria = dataTable.Columns.Add("IdAlcanceAuditoria", typeof(System.Int32));
					IdAlcanceAuditoria.AllowDBNull = true;

			DataColumn Observaciones = dataTable.Columns.Add("Observaciones", typeof(System.String));
					Observaciones.AllowDBNull = true;

			DataColumn IdEvaluacion = dataTable.Columns.Add("IdEvaluacion", typeof(System.Int32));
					IdEvaluacion.AllowDBNull = true;

			DataColumn IdResponsableAuditoria = dataTable.Columns.Add("IdResponsableAuditoria", typeof(System.String));
					IdResponsableAuditoria.AllowDBNull = true;

			DataColumn IdEmpresaAuditada = dataTable.Columns.Add("IdEmpresaAuditada", typeof(System.Int64));
					IdEmpresaAuditada.AllowDBNull = true;

			// Mappings use the same name on both sides; the names must match the columns of the
			// Auditoria table.
			bulkCopy.ColumnMappings.Add("IdAuditoria", "IdAuditoria" );
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
			bulkCopy.ColumnMappings.Add("FechaAuditoria", "FechaAuditoria" );
			bulkCopy.ColumnMappings.Add("IdEmpresaAuditor", "IdEmpresaAuditor" );
			bulkCopy.ColumnMappings.Add("IdEmpleadoAuditor", "IdEmpleadoAuditor" );
			bulkCopy.ColumnMappings.Add("IdAlcanceAuditoria", "IdAlcanceAuditoria" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkCopy.ColumnMappings.Add("IdEvaluacion", "IdEvaluacion" );
			bulkCopy.ColumnMappings.Add("IdResponsableAuditoria", "IdResponsableAuditoria" );
			bulkCopy.ColumnMappings.Add("IdEmpresaAuditada", "IdEmpresaAuditada" );
			
			foreach( Obvobex.Altrix.Model.Auditoria entity in entities )
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored by the bulk load and keep their state.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdAuditoria"] = entity.IdAuditoria;
					row["Nombre"] = entity.Nombre;
					row["FechaAuditoria"] = entity.FechaAuditoria;
					// Nullable value fields are written as DBNull when empty, while string fields
					// are assigned directly.
					row["IdEmpresaAuditor"] = entity.IdEmpresaAuditor.HasValue ? (object) entity.IdEmpresaAuditor  : System.DBNull.Value;
					row["IdEmpleadoAuditor"] = entity.IdEmpleadoAuditor;
					row["IdAlcanceAuditoria"] = entity.IdAlcanceAuditoria.HasValue ? (object) entity.IdAlcanceAuditoria  : System.DBNull.Value;
					row["Observaciones"] = entity.Observaciones;
					row["IdEvaluacion"] = entity.IdEvaluacion.HasValue ? (object) entity.IdEvaluacion  : System.DBNull.Value;
					row["IdResponsableAuditoria"] = entity.IdResponsableAuditoria;
					row["IdEmpresaAuditada"] = entity.IdEmpresaAuditada.HasValue ? (object) entity.IdEmpresaAuditada  : System.DBNull.Value;
					
					dataTable.Rows.Add(row);
				}
			}
			// WriteToServer sends every added row in one batch; with CheckConstraints, one row
			// that breaks a constraint fails the whole copy, and then no entity is marked as
			// accepted.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after the copy succeeds, so a failed write leaves the
			// entities still marked as Added for a retry.
			foreach( Obvobex.Altrix.Model.Auditoria entity in entities )
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdAuditoria = entity.IdAuditoria;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Auditoria object to the database using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Use this method if you have setup Stored Procedures in the database and you wish to use it.
		/// Otherwise, use the Insert() method to do a direct parameterized insert into the table.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Auditoria object to insert.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		///<remarks>
		/// Insert_Procedure is a PK insert. After the insert, the PK field(s) are added to the
		/// entity; the updated entity is returned.
		///</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Auditoria entity)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is passed in by the caller, so the insert sends IdAuditoria rather than
			// reading a generated one back.
			database.AddInParameter(commandWrapper, "@IdAuditoria", DbType.Int32, entity.IdAuditoria);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@FechaAuditoria", DbType.DateTime, entity.FechaAuditoria);
			database.AddInParameter(commandWrapper, "@IdEmpresaAuditor", DbType.Int64, entity.IdEmpresaAuditor.HasValue ? (object) entity.IdEmpresaAuditor  : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEmpleadoAuditor", DbType.String, entity.IdEmpleadoAuditor);
			database.AddInParameter(commandWrapper, "@IdAlcanceAuditoria", DbType.Int32, entity.IdAlcanceAuditoria.HasValue ? (object) entity.IdAlcanceAuditoria  : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdEvaluacion", DbType.Int32, entity.IdEvaluacion.HasValue ? (object) entity.IdEvaluacion  : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdResponsableAuditoria", DbType.String, entity.IdResponsableAuditoria);
			database.AddInParameter(commandWrapper, "@IdEmpresaAuditada", DbType.Int64, entity.IdEmpresaAuditada.HasValue ? (object) entity.IdEmpresaAuditada  : System.DBNull.Value);
			
		    TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Auditoria));
		    if(customFields != null)
		    {
			    foreach(Obvobex.Altrix.Model.LineaTabla field in customFields)
			    {
				    // Each custom field is sent as an extra parameter named after the field, so
				    // the stored procedure must declare a matching parameter.
				    database.AddInParameter(commandWrapper,"@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			    }	
		    }

			int results = 0;
			// Execute command using the transaction or not
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// retrieve key values
			entity.OriginalIdAuditoria = entity.IdAuditoria;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The row count is turned into the result: any nonzero count gives true, zero gives
			// false.
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods

		///<summary>
		/// Updates an entity object in the database using a stored procedure.
		/// </summary>
		/// <remarks>
		/// Use this method if you have setup Stored Procedures in the database and you wish to use it.
		/// Otherwise, use the Update() method to do a direct parameterized update into the table.
		/// </remarks>
		/// <example>Obvobex.Altrix.ServiceLayer
		/// <code>
		/// // create Entity service
		/// AuditoriaBaseService<![CDATA[<]]>AuditoriaBaseServiceBase<![CDATA[>]]> service = new AuditoriaBaseService<![CDATA[<]]>AuditoriaBaseServiceBase<![CDATA[>]]>();
		/// Obvobex.Altrix.Model.Auditoria entity = service.GetByIdAuditoria(_idAuditoria);
		/// entity.ColumnName = "Some New Value.";
		/// service.Save(entity);
		/// </code>
		/// </example>		
		/// Update Precondition: 
		/// 
		/// The entity object must be valid in order to update
		///
		/// Update Postcondition: 
		/// 
		/// The entity object is persisted to the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Table Auditoria represents the entity to update.</param>
		/// <returns>Returns true if operation succeeded.</returns>				
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Auditoria entity)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Auditoria_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdAuditoria", DbType.Int32, entity.IdAuditoria);
			// The original key lets the procedure find the row even when IdAuditoria itself was
			// changed.
			database.AddInParameter(commandWrapper, "@OriginalIdAuditoria", DbType.Int32, entity.OriginalIdAuditoria);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@FechaAuditoria", DbType.DateTime, entity.FechaAuditoria);
			database.AddInParameter(commandWrapper, "@IdEmpresaAuditor", DbType.Int64, entity.IdEmpresaAuditor.HasValue ? (object) entity.IdEmpresaAuditor  : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEmpleadoAuditor", DbType.String, entity.IdEmpleadoAuditor);
			database.AddInParameter(commandWrapper, "@IdAlcanceAuditoria", DbType.Int32, entity.IdAlcanceAuditoria.HasValue ? (object) entity.IdAlcanceAuditoria  : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdEvaluacion", DbType.Int32, entity.IdEvaluacion.HasValue ? (object) entity.IdEvaluacion  : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdResponsableAuditoria", DbType.String, entity.IdResponsableAuditoria);
			database.AddInParameter(commandWrapper, "@IdEmpresaAuditada", DbType.Int64, entity.IdEmpresaAuditada.HasValue ? (object) entity.IdEmpresaAuditada  : System.DBNull.Value);
			
		    TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Auditoria));
		    if(customFields != null)
		    {
			    foreach(Obvobex.Altrix.Model.LineaTabla field in customFields)
			    {
				    database.AddInParameter(commandWrapper,"@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			    }	
		    }

			int results = 0;
			// Execute command using the transaction or not
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// retrieve values
			entity.OriginalIdAuditoria = entity.IdAuditoria;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Auditoria object with criteria based of a child 
		/// property collection only N-Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections in this <see cref="Obvobex.Altrix.Model.Auditoria"/> instance, 
		/// that are NOT automatically saved in the Save All Levels (<c>Auditoria_DeepSave</c>
		/// method. i.e. those that were excluded when you generated your DataAccessLayer.
		/// </remarks>
		/// <example>Obvobex.Altrix.ServiceLayer
		/// <code>
		/// // create Entity service
		/// AuditoriaBaseService<![CDATA[<]]>AuditoriaBaseServiceBase<![CDATA[>]]> service = new AuditoriaBaseService<![CDATA[<]]>AuditoriaBaseServiceBase<![CDATA[>]]>();
		/// Obvobex.Altrix.Model.Auditoria entity = service.GetByIdAuditoria(_idAuditoria);
		/// if( entity != null)
		/// {
		///		entity.ColumnName = "Some New Value.";
		/// }
		/// service.DeepSave(entity);
		/// </code>
		/// </example>
		/// DeepSave Precondition:
		/// - DefaultSettings.MaxRecursion must be greater than 2.
		/// 
		/// DeepSave Postcondition:
		/// - The <see cref="Obvobex.Altrix.Model.Auditoria"/> object and all entities in its object graph will
		/// 	be persisted to the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Auditoria object to Save.</param>
		/// <param name="deep">Boolean flag indicating whether to cascade recursively and disregard the <paramref name="deepSaveType"/> parameter.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance indicating whether it should be included or excluded from the collection. It is either IncludeChildren or ExcludeChildren.</param>
		/// <param name="childTypes">Type[] child Types array. All child types are deep saved by default.</param>
		/// <exception cref="ArgumentNullException"><paramref name="childTypes"/> is null.</exception>
		/// <exception cref="ArgumentException"><paramref name="childTypes"/> does not include at least one valid Type.</exception>
		/// <exception cref="InvalidOperationException">The <paramref name="transactionManager"/> object was already rolled back.
		/// <para>\-or-\</para>The <paramref name="transactionManager"/> is null.</exception>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Auditoria entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Custom
				
			// Each parent source is saved first and its key copied back, so the audit row written
			// by Save below carries the keys of the linked scope, employees, companies and rating.
			if (CanDeepSave(entity, "AlcanceAuditoria|IdAlcanceAuditoriaSource", deepSaveType, innerList) 
						&& entity.IdAlcanceAuditoriaSource != null)
			{
				DataRepository.AlcanceAuditoriaProvider.Save(transactionManager, entity.IdAlcanceAuditoriaSource);
				entity.IdAlcanceAuditoria = entity.IdAlcanceAuditoriaSource.IdAlcanceAuditoria;
			}

			if (CanDeepSave(entity, "Empleados|IdEmpleadoAuditorSource", deepSaveType, innerList) 
						&& entity.IdEmpleadoAuditorSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoAuditorSource);
				entity.IdEmpleadoAuditor = entity.IdEmpleadoAuditorSource.IdEmpleado;
			}

			if (CanDeepSave(entity, "Empleados|IdResponsableAuditoriaSource", deepSaveType, innerList) 
						&& entity.IdResponsableAuditoriaSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableAuditoriaSource);
				entity.IdResponsableAuditoria = entity.IdResponsableAuditoriaSource.IdEmpleado;
			}

			if (CanDeepSave(entity, "Empresas|IdEmpresaAuditorSource", deepSaveType, innerList) 
						&& entity.IdEmpresaAuditorSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdEmpresaAuditorSource);
				entity.IdEmpresaAuditor = entity.IdEmpresaAuditorSource.IdSysEmpresa;
			}

			if (CanDeepSave(entity, "Empresas|IdEmpresaAuditadaSource", deepSaveType, innerList) 
						&& entity.IdEmpresaAuditadaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdEmpresaAuditadaSource);
				entity.IdEmpresaAuditada = entity.IdEmpresaAuditadaSource.IdSysEmpresa;
			}

			if (CanDeepSave(entity, "TipoCalidad|IdEvaluacionSource", deepSaveType, innerList) 
						&& entity.IdEvaluacionSource != null)
			{
				DataRepository.TipoCalidadProvider.Save(transactionManager, entity.IdEvaluacionSource);
				entity.IdEvaluacion = entity.IdEvaluacionSource.IdTipoCalidad;
			}

			#endregion
			
			// A non-deleted audit is saved before its incidents so that its IdAuditoria is final
			// when copied onto each incident below; a deleted audit is held back until the
			// children are handled.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
		    
		    #region List<Incidencia>
		    // Save collection: List<Incidencia>
			Dictionary<String, KeyValuePair<Delegate, Object>> collectionsToDeepSave = new Dictionary<String, KeyValuePair<Delegate, Object>>();

			if (CanDeepSave(entity.IncidenciaCollection, "List<Incidencia>|IncidenciaCollection", deepSaveType, innerList)) 
			{
				// An incident that has its own IdAuditoriaSource takes the key from that object;
				// only incidents without one are tied to this audit.
				foreach(Obvobex.Altrix.Model.Incidencia entityLoopIncidencia in entity.IncidenciaCollection)
				{
					if(entityLoopIncidencia.IdAuditoriaSource != null)
					{
						entityLoopIncidencia.IdAuditoria = entityLoopIncidencia.IdAuditoriaSource.IdAuditoria;
					}
					else
					{
						entityLoopIncidencia.IdAuditoria = entity.IdAuditoria;
					}
				}
				
				// The collection is queued even when empty if it holds deleted items, so removals
				// still reach the database.
				if (entity.IncidenciaCollection.Count > 0 || entity.IncidenciaCollection.DeletedItems.Count > 0)
				{
					collectionsToDeepSave.Add("IncidenciaCollection", new KeyValuePair<Delegate, Object>((DeepSaveHandle<Incidencia>) DataRepository.IncidenciaProvider.DeepSave, new object[] { transactionManager, entity.IncidenciaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			

			// Execute all methods previously added
			foreach(KeyValuePair<Delegate, Object> pair in collectionsToDeepSave.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			#endregion
			
			// The parent row is deleted only after the incident collection has been saved, so
			// dependent incidents are written or removed before the audit row they point to
			// disappears.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			collectionsToDeepSave = null;
			return true;
		}
		#endregion
		
    } // end class
    
} // end namespace
