using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	///	This class is the base class for any <see cref="GenericProviderBase"/> implementation.
	///	It exposes methods used to query a DataSource.
	/// </summary>	
	public class GenericProviderBase
		: BaseProvider
	{
		#region Variables
		
		private string _connectionString;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Each operation builds a new SqlDatabase from this connection string.
		/// </summary>
		public GenericProviderBase(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Get Methods
		
		///<summary>
		///	Gets All rows from the datasource.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object, representing the <see cref="DbTransaction"/> object to use.</param>
		/// <remarks>
		///	The application should call the <see cref="TransactionManager.Create"/> method to get an instance of the <see cref="TransactionManager"/> object.
		///</remarks>
		///<returns>Returns a typed collection of GenericEntity objects.</returns>
		public TList<GenericEntity> GetAll(string tableName, TransactionManager transactionManager)
		{
		    SqlDatabase db = new SqlDatabase(_connectionString);
			// Each table has its own procedures, named from the table name plus a suffix. For
			// example, table "Orders" uses "Orders_Get_List".
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, tableName + "_Get_List");
			IDataReader reader = null;
			TList<GenericEntity> rows = new TList<GenericEntity>();
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				// With a transaction manager, the command runs inside its transaction. Otherwise
				// it runs on a connection of its own.
				if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(db, cmd);
				}
				Fill(tableName, reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		}
		#endregion
		
		#region Find Methods

		///<summary>
		///	Search method
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object, this is the DAAB object that represent the connection is a transaction.</param>
		///<param name="tableName"><see cref="TableName"/> object, this is required to search the table.</param>		
		///<param name="parameters">An <see cref="IFilterParameterCollection"/> to search data.</param>
		///<param name="orderBy">A comma seperated list of column names to sort by.</param>
		///<returns>Returns a typed collection of GenericEntity objects.</returns>
		public TList<GenericEntity> Find(string tableName, TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			// With no filter, the collection stays empty, so no parameters are added below.
			if (parameters == null)
			{
				// Create a new instance of the SqlFilterParameterCollection class
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
				
			// Create an instance of the standard SqlParameterCollection for the StoredProcedure call
			SqlDatabase db = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, tableName + "_Find_Dynamic", null, sqlFilterParameters, orderBy);
			
			TList<GenericEntity> rows = new TList<GenericEntity>();
			// Handlers see the command before the filter values are added as parameters.
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			
			#region Get Parameters

			SqlFilterParameter param;
			for (int i=0; i<sqlFilterParameters.Count; i++)
			{
			    param = sqlFilterParameters[i];
				db.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}
			#endregion
			
			// Fill the datatable
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(db, cmd);
				}
				
				Fill(tableName, reader, rows);
				
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return rows;
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a GenericEntity object into the datasource using a <see cref="DbTransaction"/>.
		///</summary>
		///<param name="entity">The <see cref="GenericEntity"/> object to insert to.</param>
		///<param name="transactionManager"><see cref="TransactionManager"/> object, representing the <see cref="DbTransaction"/> object to use.</param>
		///<returns>Returns a boolean true if successful false if not.</returns>
		/// <remarks>
		///	The application should call the <see cref="TransactionManager.Create"/> method to get an instance of the <see cref="TransactionManager"/> object.
		///</remarks>
		public bool Insert(TransactionManager transactionManager, GenericEntity entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, entity.TableName + "_Insert");
			
			Repository repository = AltrixContext.Current.Repository;
			Boolean hasReturningParameters = false;
			
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
			//Parameters with different direction
			foreach (LineaTabla item in entity.Table.LineaTablaCollection)
			{			
				// Identity, computed and TipoDato 7 columns get their values from the database, so
				// they are sent as output parameters. TipoDato 7 uses size 8, and the rest use
				// Longitud.
				if (!item.EsIdentidad && !item.EsCalculado && item.IdCampoSource.TipoDato != 7)
				{
					db.AddInParameter(cmd, "@" + item.Campo, DbTypeConvertor.ToDbType(repository.GetFieldType(item.Campo)), entity.CustomFields[item.Campo]);
				}
				else
				{
					db.AddOutParameter(cmd, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), item.IdCampoSource.TipoDato == 7 ? 8 : item.IdCampoSource.Longitud);
					hasReturningParameters = true;
				}
			} //for
		    
			//The main query
			int result = 0;
			if (transactionManager != null)
			{
			    result = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				result = Utility.ExecuteNonQuery(db, cmd);
			}

			//Returned Output (through key property(ies))
			if (hasReturningParameters)
			{
				// Uses the same test as the loop above, so every output parameter declared there
				// is read back into the entity.
				foreach (LineaTabla item in entity.Table.LineaTablaCollection)
				{			
					if (item.EsIdentidad || item.EsCalculado || item.IdCampoSource.TipoDato == 7)
					{
						entity.CustomFields[item.Campo] = db.GetParameterValue(cmd, "@" + item.Campo);
					}
				}
			}

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			// Any nonzero row count gives true, and zero gives false.
			return Convert.ToBoolean(result);
		}
		#endregion
		
		#region Update Methods

		///<summary>
		/// Updates the provided GenericEntity object into the data source using a <see cref="DbTransaction"/>.
		///</summary>
		///<param name="entity">The <see cref="GenericEntity"/> object to update to.</param>
		///<param name="transactionManager"><see cref="TransactionManager"/> object, representing the <see cref="DbTransaction"/> object to use.</param>
		///<returns>Returns a boolean true if successful false if not.</returns>
		/// <remarks>
		///	The application should call the <see cref="TransactionManager.Create"/> method to get an instance of the <see cref="TransactionManager"/> object.
		///</remarks>
		public bool Update(TransactionManager transactionManager, GenericEntity entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, entity.TableName + "_Update");
			
			Boolean hasReturningParameters = false;
			Repository repository = AltrixContext.Current.Repository;
			
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));

			foreach (LineaTabla item in entity.Table.LineaTablaCollection)
			{			
				db.AddInParameter(cmd, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);

				// Key columns are also sent with their loaded value as @Original<Campo>, so the
				// procedure can find the row even when the key itself was edited.
				if (entity.Table.IsKey(item.Campo))
				{
					db.AddInParameter(cmd, "@Original" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields.OriginalData[item.Campo]);
				} //if

				if (item.IdCampoSource.TipoDato == 7)
				{
					// For TipoDato 7 columns, the value after the update comes back as
					// @Returned<Campo>.
					db.AddOutParameter(cmd, "@Returned" + item.Campo, Utility.GetDbType(item.IdCampoSource), 8);
					hasReturningParameters = true;
				}			    
			} //for
		    
			int result = 0;
			if (transactionManager != null) 
			{
			    result = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				result = Utility.ExecuteNonQuery(db, cmd);
			}

			// Zero affected rows is treated as a concurrent edit only when the table has a
			// TipoDato 7 column. Without one, zero rows just returns false.
			if (hasReturningParameters && result == 0 )
				throw new DBConcurrencyException("Concurrency exception");

			if (result == 0)
			{
				OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
				return false;
			}

			// Original key values are refreshed only after a successful execution. The next update
			// then finds the row by its new key. A failed call leaves them untouched.
			foreach (LineaTabla item in entity.Table.LineaTablaCollection)
			{			
				if (entity.Table.IsKey(item.Campo))
				{
					entity.CustomFields.OriginalData[item.Campo] = entity.CustomFields[item.Campo];
				} //if

				if (hasReturningParameters && item.IdCampoSource.TipoDato == 7)
				{
					// The cast requires a byte array. A DBNull value here throws
					// InvalidCastException.
					entity.CustomFields[item.Campo] = (Byte[])db.GetParameterValue(cmd, "@Returned" + item.Campo);
				} //if
			} //for

			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(result);
		}
		
		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a <see cref="GenericEntity"/> object from the data source.
		///</summary>
		///<param name="entity">The <see cref="GenericEntity"/> object to delete.</param>
		///<param name="transactionManager"><see cref="TransactionManager"/> object, representing the <see cref="DbTransaction"/> object to use.</param>
		///<return>boolean representing if the delete operation was successful.</return>
		/// <remarks>
		///	The application should call the <see cref="TransactionManager.Create"/> method to get an instance of the <see cref="TransactionManager"/> object.
		///</remarks>
		public bool Delete(TransactionManager transactionManager, GenericEntity entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, entity.TableName + "_Delete");
			
			Repository repository = AltrixContext.Current.Repository;
			
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			
			// Only primary key columns are passed, with the entity's current values.
			foreach (LineaIndice item in entity.Table.GetPrimaryKey().LineaIndiceCollection)
			{			
				db.AddInParameter(cmd, "@" + item.Campo, Utility.GetDbType(item.IdLineaTablaSource.IdCampoSource), entity.CustomFields[item.Campo]);
			} //foreach

			int results = 0;
			if (transactionManager != null) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, cmd);
			}
			
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			
			// Zero affected rows gives false instead of an exception.
			if (results == 0) return false;
			
			cmd = null;
			
			return Convert.ToBoolean(results);
		}
		#endregion
	
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;GenericEntity&gt; From a Tabla using a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="rows">The list of records to fill.</param>
		/// <param name="tableName">The name of the table in our database.</param>
		/// <param name="reader">The <see cref="IDataReader"/> to read data.</param>
		/// <returns>A filled <see cref="TList&lt;GenericEntity&gt;"/>.</returns>
		public static TList<GenericEntity> Fill(string tableName, IDataReader reader, TList<GenericEntity> rows)
		{
			Tabla tabla = AltrixContext.Current.Repository.Tables[tableName];
			TList<LineaTabla> lineasTabla = tabla.LineaTablaCollection;
			Type genericType = tabla.GetNetType();

			// Switch of ListChanged notifications.
			rows.RaiseListChangedEvents = false;

			while(reader.Read())
			{
				// GetNetType must give a GenericEntity type with a parameterless constructor.
				GenericEntity entity 
					= (GenericEntity)Activator.CreateInstance(genericType); 

				// Suppress the EntityState notifications during the loading phase.
				entity.SuppressEntityEvents = true;

				foreach(LineaTabla lineaTabla in lineasTabla)
				{
					// Every described column must be present in the result set, because a missing
					// name makes GetOrdinal throw. DBNull values are stored as they are.
					entity.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
				}
				// Loaded rows start with no pending changes, so Save does not insert them again.
				entity.AcceptChanges();

				// Restore the EntityState notifications.
				entity.SuppressEntityEvents = false;

				rows.Add(entity);
			}

			// Turn on ListChanged notifications.
			rows.RaiseListChangedEvents = true;

			return rows;
		}

		#endregion
		
		#region Helper Methods

		#region Save Methods

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public virtual GenericEntity Save(GenericEntity entity)
		{
			return Save(null, entity);
		}

		/// <summary>
		/// saves the specified entity.
		/// </summary>
		/// <param name="mgr">The MGR.</param>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public virtual GenericEntity Save(TransactionManager mgr, GenericEntity entity)
		{

			// Any other state, such as unchanged, sends nothing to the database.
			switch (entity.EntityState)
			{
			case EntityState.Deleted:
				this.Delete(mgr, entity);
				break;
			case EntityState.Changed:
				this.Update(mgr, entity);
				break;
			case EntityState.Added:
				this.Insert(mgr, entity);
				break;
			}

			return entity;
		}


		/// <summary>
		/// Saves the specified entities.
		/// </summary>
		/// <param name="entities">The entities.</param>
		/// <returns></returns>
		public virtual TList<GenericEntity> Save(TList<GenericEntity> entities)
		{
			return Save(null, entities);
		}

		/// <summary>
		/// saves the specified MGR.
		/// </summary>
		/// <param name="mgr">The MGR.</param>
		/// <param name="entities">The entities.</param>
		/// <returns></returns>
		public virtual TList<GenericEntity> Save(TransactionManager mgr, TList<GenericEntity> entities)
		{

			// Deleted Cleanup
			foreach (GenericEntity entity in entities.DeletedItems)
			{
				Delete(mgr, entity);
			}
			foreach (GenericEntity entity in entities)
			{
				if (!entity.IsNew)
				{
					Save(mgr, entity);
				}
			}

			foreach (GenericEntity entity in entities)
			{
				if (entity.IsNew)
				{
					Save(mgr, entity);

				}
			}
			// Cleared only after every save has returned, so an exception leaves the pending
			// deletions in place.
			entities.DeletedItems.Clear();

			return entities;
		}
		#endregion
     
		#region Delete By Deep Save Methods
		/// <summary>
		/// Deep Deletes a list of <see cref="GenericEntity"/> objects.
		/// </summary>
		/// <param name="entities">A <see cref="GenericEntity"/> list object to update.</param>
		/// <returns>Returns the number of deleted entities.</returns>
		public virtual int Delete(TList<GenericEntity> entities)
		{
			return Delete(null, entities);
		}

		/// <summary>
		/// Deep Deletes a list of <see cref="GenericEntity"/> objects using the provided transaction.
		/// </summary>
		/// <param name="mgr">The <see cref="TransactionManager"/> object to be used in the delete.</param>
		/// <param name="entities">A <see cref="GenericEntity"/> list object to update.</param>
		/// <returns>Returns the number of deleted entities.</returns>
		public virtual int Delete(TransactionManager mgr, TList<GenericEntity> entities)
		{
			int count = 0;
			foreach (GenericEntity entity in entities)
			{
				// Every entity is deleted whatever its EntityState. Only calls that affect at
				// least one row are counted.
				if (Delete(mgr, entity))
				{
					count++;
				}
			}
			return count;
		}
		#endregion

		#endregion
	}
} // end class.
