using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EstadoCampanyaEmpresaProviderBase"/> implementation.
	/// It exposes methods to retireve items from the ACESSO.EstadoCampanyaEmpresa table.
	///</summary>
	public partial class EstadoCampanyaEmpresaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EstadoCampanyaEmpresa, Obvobex.Altrix.Model.EstadoCampanyaEmpresaKey>
	{		
		#region Find Methods
		
		#region Find
		
		/// <summary>
		/// 	Finds rows in the DataSource.
		/// </summary>
		public override TList<EstadoCampanyaEmpresa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter =  null;
			
			// A null filter becomes an empty collection, so Find with no parameters returns every
			// row the procedure yields.
			if(parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command text is built from the filter and orderBy. The loop below must add one
			// parameter per filter entry, with the names the builder used.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoCampanyaEmpresa_Find_Dynamic", typeof(EstadoCampanyaEmpresaColumn), filter, orderBy);
			
			// Build the find parameters.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<EstadoCampanyaEmpresa> rows = new TList<EstadoCampanyaEmpresa>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			// The reader is closed in the finally block even if Fill or a handler throws.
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#endregion
		
		#region Insert Methods
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk insert given entities into the database.
		///</summary>
		/// <param name="transactionManager">TransactionManager object.</param>
		/// <param name="entities">Collection of EstadoCampanyaEmpresa Entities</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<EstadoCampanyaEmpresa> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// A manager that exists but is not open is treated like no manager, and the copy runs
			// on its own connection outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes before the copy is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "EstadoCampanyaEmpresa";

			DataTable dataTable = new DataTable();
			DataColumn dataColumn = null;

			#region Generate the columns.
			
			///////////////////////////////////////////////////////////
			// Generate the columns.
			///////////////////////////////////////////////////////////

			// ENTITY PROPERTY MAPPING

			// IdEstadoCampanyaEmpresa - PK - AutoInc - Int64
			dataColumn = dataTable.Columns.Add("IdEstadoCampanyaEmpresa", typeof(System.Int64));
			dataColumn.AllowDBNull = false;

			// DescripcionEstadoCampanyaEmpresa - Nullable - NVarChar - String
			dataColumn = dataTable.Columns.Add("DescripcionEstadoCampanyaEmpresa", typeof(System.String));
			dataColumn.AllowDBNull = true;

			// EstadoCampanyaEmpresa - Not Nullable - NVarChar - String
			dataColumn = dataTable.Columns.Add("EstadoCampanyaEmpresa", typeof(System.String));
			// Null in this column is rejected when the row is added to the DataTable, before
			// anything reaches the server.
			dataColumn.AllowDBNull = false;

			#endregion
					
			#region Generate Column Mappings
			
			/////////////////////////////////////////////////////////
			// Generate Column Mappings
			// These are used even though the columns are identical for readability
			/////////////////////////////////////////////////////////
			bulkCopy.ColumnMappings.Add("IdEstadoCampanyaEmpresa", "IdEstadoCampanyaEmpresa");
			// The mapping is by name, so a column renamed here must also be renamed in the
			// destination table.
			bulkCopy.ColumnMappings.Add("DescripcionEstadoCampanyaEmpresa", "DescripcionEstadoCampanyaEmpresa");
			bulkCopy.ColumnMappings.Add("EstadoCampanyaEmpresa", "EstadoCampanyaEmpresa");
			
			#endregion
			
			#region Fill the DataTable
			
			foreach (EstadoCampanyaEmpresa entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// ones are skipped and stay as they are.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdEstadoCampanyaEmpresa"] = entity.IdEstadoCampanyaEmpresa;
					row["DescripcionEstadoCampanyaEmpresa"] = entity.DescripcionEstadoCampanyaEmpresa;
					row["EstadoCampanyaEmpresa"] = entity.EstadoCampanyaEmpresa;
					
					dataTable.Rows.Add(row);
				}
			}
			
			#endregion
			
			// If the copy throws, the loop below never runs, so every entity stays Added and can
			// be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Mark the entities.
			foreach (EstadoCampanyaEmpresa entity in entities)
			{
				// Only the entities that were copied are marked unchanged after a successful
				// write.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdEstadoCampanyaEmpresa = entity.IdEstadoCampanyaEmpresa;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.EstadoCampanyaEmpresa object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.EstadoCampanyaEmpresa object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, EstadoCampanyaEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoCampanyaEmpresa_Insert");
			
			// This event fires before any parameter is added, so handlers see the command without
			// its values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdEstadoCampanyaEmpresa", DbType.Int64, entity.IdEstadoCampanyaEmpresa);
			
			database.AddInParameter(commandWrapper, "@DescripcionEstadoCampanyaEmpresa", DbType.String, entity.DescripcionEstadoCampanyaEmpresa);
			
			database.AddInParameter(commandWrapper, "@EstadoCampanyaEmpresa", DbType.String, entity.EstadoCampanyaEmpresa);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoCampanyaEmpresa));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name. The
					// stored procedure must declare a matching parameter.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Runs whatever the affected-row count. From here on the entity's own id is treated as
			// the stored key.
			entity.OriginalIdEstadoCampanyaEmpresa = entity.IdEstadoCampanyaEmpresa;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			commandWrapper = null;
			
			// Returns true for any non-zero affected-row count and false for zero. The entity is
			// marked unchanged in both cases.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#endregion
		
		#region Update Methods
		
		#region Update
		
		/// <summary>
		/// 	Update an existing row in the DataSource based on the primary key.  
		/// </summary>
		/// <returns>Boolean value. True means update was successful.</returns>
		/// <remarks>
		/// Primary Key(s) are required. 
		/// </remarks> 	
		public override bool Update(TransactionManager transactionManager, EstadoCampanyaEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoCampanyaEmpresa_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdEstadoCampanyaEmpresa", DbType.Int64, entity.IdEstadoCampanyaEmpresa);
			// The row is located by the original id, so changing IdEstadoCampanyaEmpresa renames
			// the key and does not hit another row.
			database.AddInParameter(commandWrapper, "@OriginalIdEstadoCampanyaEmpresa", DbType.Int64, entity.OriginalIdEstadoCampanyaEmpresa);
			database.AddInParameter(commandWrapper, "@DescripcionEstadoCampanyaEmpresa", DbType.String, entity.DescripcionEstadoCampanyaEmpresa);
			database.AddInParameter(commandWrapper, "@EstadoCampanyaEmpresa", DbType.String, entity.EstadoCampanyaEmpresa);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoCampanyaEmpresa));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			int results = 0;
			if(transactionManager != null)
			{	
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Moves the original key to the new id, so the next Update finds the row under its
			// current key. This happens even when no row was affected.
			entity.OriginalIdEstadoCampanyaEmpresa = entity.IdEstadoCampanyaEmpresa;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion

		#endregion
				
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.EstadoCampanyaEmpresa object</param>
		/// <param name="deepSaveType">
		/// 	<see cref="DeepSaveType"/> Enumeration to Include or Exclude Child Object Types while Saving the current
		///		Entity  <c>EstadoCampanyaEmpresa</c>
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> Array of Types that are to be Included or Excluded while Saving graph
		///   <br>
		///   Note if null then Saves All Child Collections in EstadoCampanyaEmpresa object Graph
		///   <br>
		///   If child Type not present in EstadoCampanyaEmpresa object Graph then ignored
		/// <br>
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, EstadoCampanyaEmpresa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			// A live parent is saved before its children, so the children can refer to its id.
			if (entity.IsDeleted == false)
			{
				this.Save(transactionManager, entity);
			}

			#region Recursive Deep Saving

 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();


			#region List<SeguimientoCampanyaEmpresa>
			if (CanDeepSave(entity.SeguimientoCampanyaEmpresaCollection, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepSaveType, innerList))
			{
			
				for (int i = 0; i < entity.SeguimientoCampanyaEmpresaCollection.Count; i++)
				{
					// Each child takes the id of its linked parent object when present, and
					// otherwise this entity's id. That keeps foreign keys in step with a key set
					// during Save.
					if(entity.SeguimientoCampanyaEmpresaCollection[i].IdEstadoCampanyaEmpresaSource != null)
						entity.SeguimientoCampanyaEmpresaCollection[i].IdEstadoCampanyaEmpresa = entity.SeguimientoCampanyaEmpresaCollection[i].IdEstadoCampanyaEmpresaSource.IdEstadoCampanyaEmpresa;
					else
						entity.SeguimientoCampanyaEmpresaCollection[i].IdEstadoCampanyaEmpresa = entity.IdEstadoCampanyaEmpresa;
				}
				
				// DeletedItems are counted as well, so removing every child still reaches the
				// child provider and deletes those rows.
				if (entity.SeguimientoCampanyaEmpresaCollection.Count > 0 || entity.SeguimientoCampanyaEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoCampanyaEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SeguimientoCampanyaEmpresa>) DataRepository.SeguimientoCampanyaEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			// Execute all DeepSave requests.
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// Each queued delegate gets the argument array built above. Its order must match
				// the DeepSaveHandle signature.
				handle.Key.DynamicInvoke(handle.Value as object[]);
			}

			// A deleted parent is saved only after its children, so child rows are handled before
			// the parent row they reference is removed.
			if (entity.IsDeleted == true)
			{
				this.Save(transactionManager, entity);
			}
			
			#endregion 
			
			deepHandles = null;

			// Always true for a non-null entity. The results of Save and of the child saves are
			// not checked.
			return true;
		}    
		
		#endregion
	} // end class
	
	#region EstadoCampanyaEmpresaFilterBuilder : SqlFilterBuilder<EstadoCampanyaEmpresaColumn>
	
	/// <summary>
	/// Represents a collection of <see cref="SqlFilterParameter"/> objects.
	/// </summary>
	[CLSCompliant(true)]
	public class EstadoCampanyaEmpresaFilterBuilder : SqlFilterBuilder<EstadoCampanyaEmpresaColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaFilterBuilder"/> class.
		/// </summary>
		public EstadoCampanyaEmpresaFilterBuilder() : base() { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering.</param>
		public EstadoCampanyaEmpresaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering.</param>
		/// <param name="useAnd">use lazy evaluation when filtering by and.</param>
		public EstadoCampanyaEmpresaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
		#endregion Constructors
	}
	#endregion
	
	#region EstadoCampanyaEmpresaParameterBuilder : ParameterizedSqlFilterBuilder<EstadoCampanyaEmpresaColumn>
	
	///<summary>
	/// Represents a collection of <see cref="SqlFilterParameter"/> objects.
	///</summary>
	[CLSCompliant(true)]
	public class EstadoCampanyaEmpresaParameterBuilder : ParameterizedSqlFilterBuilder<EstadoCampanyaEmpresaColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaParameterBuilder"/> class.
		/// </summary>
		public EstadoCampanyaEmpresaParameterBuilder() : base() { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering.</param>
		public EstadoCampanyaEmpresaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when filtering.</param>
		/// <param name="useAnd">use lazy evaluation when filtering by and.</param>
		public EstadoCampanyaEmpresaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
		#endregion Constructors
	}
	#endregion

} // end namespace
