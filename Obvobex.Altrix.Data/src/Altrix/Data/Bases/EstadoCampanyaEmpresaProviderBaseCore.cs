#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Collections.Generic;
using System.Collections.ObjectModel;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region EstadoCampanyaEmpresaProviderBaseCore Class

	/// <summary>
	/// This class is the base class for any <see cref="EstadoCampanyaEmpresaProviderBase"/> implementation.
	/// It exposes methods to retireve items from the ACESSO.EstadoCampanyaEmpresa table.
	/// </summary>
	public partial class EstadoCampanyaEmpresaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EstadoCampanyaEmpresa, Obvobex.Altrix.Model.EstadoCampanyaEmpresaKey>
	{	
		#region Declarations

		/// <summary>
		/// Kept per instance. Every call opens its own SqlDatabase from this value unless a
		/// TransactionManager is supplied.
		/// </summary>
		private string _connectionString;

		#endregion Declarations

		#region Constructors

		/// <summary>
		/// Creates a new provider using the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public EstadoCampanyaEmpresaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// A new value affects only calls started after the assignment, because each method
			// reads the field when it builds its SqlDatabase.
			set { _connectionString = value; }
		}

		#endregion Properties

		#region Get Methods

		#region GetAll

		/// <summary>
		///		Gets All rows from the datasource.
		/// </summary>
		///	<returns>Returns a typed collection of Obvobex.Altrix.Model.EstadoCampanyaEmpresa objects.</returns>
		public override TList<EstadoCampanyaEmpresa> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The stored procedure's result columns must come in the order Fill reads them: id,
			// description, status.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoCampanyaEmpresa_Get_List");
			
			IDataReader reader = null;
			TList<EstadoCampanyaEmpresa> rows = new TList<EstadoCampanyaEmpresa>();
			
			try
			{
				// Handlers run before the command executes, so they can inspect or alter the
				// command and the still-empty list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// With a TransactionManager the command runs on that manager's connection and
				// transaction. Otherwise it runs on a connection opened from the connection
				// string.
				if(transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper );
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws. For a reader
				// from the connection-string path this also releases its connection.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#endregion
		
		#region Delete Methods


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, EstadoCampanyaEmpresaKey key)
		{
			// A null key throws NullReferenceException here, before any database call.
			return Delete(transactionManager, key.IdEstadoCampanyaEmpresa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEstadoCampanyaEmpresa">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idEstadoCampanyaEmpresa)
		{
			return Delete(null, _idEstadoCampanyaEmpresa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEstadoCampanyaEmpresa">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idEstadoCampanyaEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoCampanyaEmpresa_Delete");
			
			// Only the primary key is sent. The procedure alone decides which rows are removed.
			database.AddInParameter(commandWrapper, "@IdEstadoCampanyaEmpresa", DbType.Int64, _idEstadoCampanyaEmpresa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			if(transactionManager != null)
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper );
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means nothing matched the id. OnDataRequested has already fired
			// by this point, so handlers also see deletes that removed nothing.
			if(results == 0) { return false; }
			commandWrapper = null;
			
			// Any non-zero count gives true. For example, 1 gives true, and so would 2 if the
			// procedure touched more than one row.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion

		#region Get By Index Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Retrive a row by the primary key
		/// </summary>
		/// <returns>A Obvobex.Altrix.Model.EstadoCampanyaEmpresa object.</returns>
		public override EstadoCampanyaEmpresa Get(TransactionManager transactionManager, EstadoCampanyaEmpresaKey key)
		{
			// A null key throws NullReferenceException here, before any database call.
			return GetByIdEstadoCampanyaEmpresa(transactionManager, key.IdEstadoCampanyaEmpresa);
		}
		
		
		/// <summary>
		/// 	Retrive a row by the an unique index
		/// </summary>
		/// <returns>A Obvobex.Altrix.Model.EstadoCampanyaEmpresa object.</returns>
		public EstadoCampanyaEmpresa GetByIdEstadoCampanyaEmpresa(TransactionManager transactionManager, long _idEstadoCampanyaEmpresa)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoCampanyaEmpresa_GetByIdEstadoCampanyaEmpresa");
			
			TList<EstadoCampanyaEmpresa> rows = new TList<EstadoCampanyaEmpresa>();
			
			database.AddInParameter(commandWrapper, "@IdEstadoCampanyaEmpresa", DbType.Int64, _idEstadoCampanyaEmpresa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEstadoCampanyaEmpresa", rows));

			IDataReader reader = null;			
			try
			{
				if(transactionManager != null)
				{	
					reader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper );
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEstadoCampanyaEmpresa", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}			

			// The key is meant to be unique. Exactly one row returns the entity, no row returns
			// null, and two or more rows throw instead of silently picking one.
			if (rows.Count == 1)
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
		
		#endregion

		#region Fill
		
		/// <summary>
		/// This method is used to fill the current instance EstadoCampanyaEmpresaCollection.
		/// </summary>
		public static TList<EstadoCampanyaEmpresa> Fill(IDataReader reader, TList<EstadoCampanyaEmpresa> rows)
		{
			// Extra columns configured at run time are read by column name after the fixed ones.
			// Each name must exist in the reader or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoCampanyaEmpresa));
			// List-change notifications are turned off while rows are added, so listeners get no
			// per-row events. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{	
				EstadoCampanyaEmpresa c = new EstadoCampanyaEmpresa();
				
				// Property setters below must not raise entity events or mark the entity as
				// modified while it is being built from stored data.
				c.SuppressEntityEvents = true;
				
				// Ordinals are fixed: 0 is the Int64 id, 1 the nullable description, 2 the status.
				// A DBNull in column 0 or 2 throws InvalidCastException.
				c.IdEstadoCampanyaEmpresa = (System.Int64)reader[0];
				// The original id records the key as stored, so a later Update can find the row
				// even if the id property is changed.
				c.OriginalIdEstadoCampanyaEmpresa = c.IdEstadoCampanyaEmpresa;
				c.DescripcionEstadoCampanyaEmpresa = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.EstadoCampanyaEmpresa = (System.String)reader[2];
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				// AcceptChanges leaves the loaded entity unchanged, so a Save right after loading
				// does not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

		rows.RaiseListChangedEvents = true;
		return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="EstadoCampanyaEmpresa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, EstadoCampanyaEmpresa entity)
		{
			// Only the first row is read. An empty reader leaves the entity exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdEstadoCampanyaEmpresa = (System.Int64)reader[0];
			// The original id is read by name, while the id is read by ordinal 0. Both expect the
			// same column.
			entity.OriginalIdEstadoCampanyaEmpresa = (System.Int64)reader["IdEstadoCampanyaEmpresa"];
			entity.DescripcionEstadoCampanyaEmpresa = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.EstadoCampanyaEmpresa = (System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="EstadoCampanyaEmpresa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, EstadoCampanyaEmpresa entity)
		{
			// Takes the first row of the first table. An empty DataSet or table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdEstadoCampanyaEmpresa = (System.Int64)dataRow["IdEstadoCampanyaEmpresa"];
			entity.OriginalIdEstadoCampanyaEmpresa = (System.Int64)dataRow["IdEstadoCampanyaEmpresa"];
			entity.DescripcionEstadoCampanyaEmpresa = Convert.IsDBNull(dataRow["DescripcionEstadoCampanyaEmpresa"]) ? null : (System.String)dataRow["DescripcionEstadoCampanyaEmpresa"];
			entity.EstadoCampanyaEmpresa = (System.String)dataRow["EstadoCampanyaEmpresa"];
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
		/// </remarks>
		/// <param name="entity">EstadoCampanyaEmpresa object</param>
		/// <param name="deep">
		/// Optional boolean parameter, used to set whether to deep load whole object graph. 
		///   <br>If false then any filter passed is applied only on the immediate child nodes. 
		///   <br>While parameter is true then filter is applied to whole object graph.
		/// </param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType"/> Enumeration to Shallow Load or Exclude Collections
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> Array of Types that are to be disregarded when loading nested collections 
		///   <br>
		///   If null then all collections are loaded else collections of type mentioned in Type array are ignored.
		/// </param>
		/// <param name="innerList">
		///		A <see cref="DeepSession"/> instance to be reused if you have one else pass a null reference (Nothing in Visual Basic).
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, EstadoCampanyaEmpresa entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			#region Recursive Deep Loading
			
			// A null entity is a no-op, so callers can pass an optional reference without checking
			// it.
			if (entity == null) 
			{
				return;
			}

			// Load Child Collections - EnableRecursiveDeepLoad
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<SeguimientoCampanyaEmpresa>
			// CanDeepLoad applies deepLoadType, the session and the type/name key. The key text
			// must match the one used elsewhere for this collection.
			if (CanDeepLoad(entity, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepLoadType, innerList))
			{
			
				// Load the collection one level deeper but with no Recusive loading for the child types (Ex. Order Collection: Load OrderDetail but don't load Product collection)
				entity.SeguimientoCampanyaEmpresaCollection = DataRepository.SeguimientoCampanyaEmpresaProvider.GetByIdEstadoCampanyaEmpresa(transactionManager, entity.IdEstadoCampanyaEmpresa);
				
				// Children are recursed into only when deep is true and at least one child was
				// loaded. With deep false only the immediate collection is filled.
				if (deep && entity.SeguimientoCampanyaEmpresaCollection.Count > 0)
				{
					// Deeper loads are queued rather than run inline, so the whole collection is
					// assigned before any child graph is walked.
					deepHandles.Add("SeguimientoCampanyaEmpresaCollection",
					
						new KeyValuePair<Delegate, object>((DeepLoadHandle< SeguimientoCampanyaEmpresa >) DataRepository.SeguimientoCampanyaEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}			
			#endregion 

			// Execute all DeepLoad requests.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued delegate gets the argument array built above. Its order must match
				// the DeepLoadHandle signature.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			
			#endregion 
			deepHandles = null;
		}
		
		#endregion
	}
	
	#endregion

} // end namespace
