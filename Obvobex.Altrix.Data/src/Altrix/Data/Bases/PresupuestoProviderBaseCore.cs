using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Collections.Generic;


#region Altrix.Data
using Obvobex.Altrix.Data;
#endregion "Altrix.Data"

#region Altrix.Model
using Obvobex.Altrix.Model;
#endregion "Altrix.Model"

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for providers that access the data store using SqlCommands.	
	///</summary>
	public class PresupuestoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Presupuesto, Obvobex.Altrix.Model.PresupuestoKey>
	{
		#region Private Variables
		private string _connectionString;
		#endregion
		
		#region Constructors

		///<summary>
		/// Creates a new <see cref="PresupuestoProviderBaseCore"/> instance.
		///</summary>		
		public PresupuestoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
	
		#region Properties
	
		///<summary>
		///	Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets all rows from the datasource via the Presupuesto_Get_List SP.
		/// </summary>
		///	<returns>An <see cref="TList"/> of <c>Presupuesto</c> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			  	
			string spName = "Presupuesto_Get_List";
			
			DbCommand commandWrapper = (DbCommand)StoredProcedureProvider.GetCommandWrapper(database, spName);
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> entities = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entities));
				
				// Read all records
				if (transactionManager != null)
				{

					// With a transaction manager the read runs on that transaction's connection
					// and sees its uncommitted changes.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill runs inside the try so the reader is closed even when a column cast fails.
				Fill(reader, entities);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entities));
		
			}
			
			catch
			{
				throw;
			}
			
			finally
			{
				if (reader != null){ reader.Close();}
				// Release TransactionObject;
				commandWrapper = null;
			}
			return entities;
		}

		#endregion
		
		#region Delete Functions
		
		/// <summary>
		///	Deletes a row in the datasource via the Presupuesto_Delete SP with the specified connection and paging options.
		/// </summary>
		///	<returns>Returns a boolean value indicating if the operation succeed.</returns>
		public override bool Delete (TransactionManager transactionManager, Obvobex.Altrix.Model.PresupuestoKey key)
		{
			// The composite key is reduced to its single id column.
			return Delete(transactionManager, key.IdPresupuesto);
		}
		
		/// <summary>
		///	Deletes a row in the datasource via the Presupuesto_Delete SP with the specified connection and paging options.
		/// </summary>
		///	<returns>Returns a boolean value indicating if the operation succeed.</returns>
		public bool Delete(long _idPresupuesto)
		{
			// With no transaction manager the command runs on its own connection.
			return Delete(null, _idPresupuesto);
		}
		
		/// <summary>
		///	Deletes a row in the datasource via the Presupuesto_Delete SP with the specified connection and paging options.
		/// </summary>
		///	<returns>Returns a boolean value indicating if the operation succeed.</returns>
		public bool Delete(TransactionManager transactionManager, long _idPresupuesto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			string spName = "Presupuesto_Delete";
			DbCommand commandWrapper = (DbCommand)StoredProcedureProvider.GetCommandWrapper(database, spName);
			// The row is selected only by its key.
			database.AddInParameter(commandWrapper, "@IdPresupuesto", System.Data.DbType.Int64, _idPresupuesto);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results =  Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows, a key not present, returns false without throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any nonzero row count is reported as true.
			return (Convert.ToBoolean(results));
		}
	
		#endregion Delete Functions

		#region GetByIdDominioUnidad

		/// <summary>
		///	Gets rows from the datasource via the GetByIdDominioUnidad index SP with the specified connection and paging options.
		/// </summary>
		///	<returns>A <see cref="TList{T}"/> of <see cref="Obvobex.Altrix.Model.Presupuesto"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> GetByIdDominioUnidad(System.Nullable<System.Int32> _idDominioUnidad)
		{
			// With no transaction manager the query runs on its own connection.
			return GetByIdDominioUnidad(null, _idDominioUnidad);
		}
		
		/// <summary>
		///	Gets rows from the datasource via the GetByIdDominioUnidad index SP with the specified connection and paging options.
		/// </summary>
		///	<returns>A <see cref="TList{T}"/> of <see cref="Obvobex.Altrix.Model.Presupuesto"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> GetByIdDominioUnidad(TransactionManager transactionManager, System.Nullable<System.Int32> _idDominioUnidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			  	
			string spName = "Presupuesto_GetByIdDominioUnidad";
			DbCommand commandWrapper = (DbCommand)StoredProcedureProvider.GetCommandWrapper(database, spName);
			
			// Create collection to store results, before load to entity
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> entities = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto>();
			// A null id is passed as given; whether it matches rows with no unit domain depends on
			// the stored procedure.
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", System.Data.DbType.Int32, _idDominioUnidad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDominioUnidad", entities));
			
			IDataReader reader = null;
			try
			{
				// Read all records				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entities);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDominioUnidad", entities));
		
			}
			
			catch
			{
				throw;
			}
			
			finally
			{
				if (reader != null){ reader.Close();}
				// Release TransactionObject;
				commandWrapper = null;
			}
	
			return entities;
		}
		
		#endregion GetByIdDominioUnidad

		#region Helper Functions
		
		///<summary>
		/// Gets a row from the datasource by its primary key.
		///</summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Presupuesto"/> instance.</returns>	
		public override Obvobex.Altrix.Model.Presupuesto Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PresupuestoKey key)
		{
			// Get delegates to the key lookup, so a missing row yields null, not an exception.
			return GetByIdPresupuesto(transactionManager, key.IdPresupuesto);
		}
		
		/// <summary>
		///	Gets a row from the datasource via the GetByIdPresupuesto index SP with the specified connection and paging options.
		/// </summary>
		///	<returns>A <see cref="Obvobex.Altrix.Model.Presupuesto"/> instance.</returns>
		public Obvobex.Altrix.Model.Presupuesto GetByIdPresupuesto(TransactionManager transactionManager, long _idPresupuesto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			  	
			string spName = "Presupuesto_GetByIdPresupuesto";
			DbCommand commandWrapper = (DbCommand)StoredProcedureProvider.GetCommandWrapper(database, spName);
			
			// Create collection to store results, before load to entity
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> entities = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto>();
			database.AddInParameter(commandWrapper, "@IdPresupuesto", System.Data.DbType.Int64, _idPresupuesto);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPresupuesto", entities));
			
			IDataReader reader = null;
			try
			{
				// Read all records				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entities);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPresupuesto", entities));
		
			}
			
			catch
			{
				throw;
			}
			
			finally
			{
				if (reader != null){ reader.Close();}
				// Release TransactionObject;
				commandWrapper = null;
			}
			
			// The key is expected to match at most one row.
			if (entities.Count == 1) // Primary key column should match to one row
			{
				return entities[0];
			}
			else if (entities.Count == 0) // Primary key column is incorrect
			{
				return null;
			}
	
			// More than one row for a single key means the data breaks the key's uniqueness, so an
			// exception is thrown instead of picking one.
			throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		///	Fill the <see cref="IDataReader"/> to a <see cref="TList{T}"/> which contains data of type strongly typed object. and customFields.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which contains data of type strongly typed object.</param>
		/// <param name="rows">A <see cref="TList{T}"/> are filled with data rows.</param>
		/// <returns>A <see cref="TList{T}"/> instance.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> Fill(System.Data.IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> rows)
		{
			// Custom fields are looked up once per call, not per row; null means the type has none
			// and only the fixed columns are read.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Presupuesto));
			// List change notifications stay off while rows are added so listeners see one
			// finished list instead of one event per row; they are turned back on only after the
			// loop, so an exception thrown mid-read leaves them off.
			rows.RaiseListChangedEvents = false;
			// Every row in the result set becomes one entity; an empty result leaves the list
			// unchanged and returns it as passed in, including any rows it already held.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Presupuesto c = new Obvobex.Altrix.Model.Presupuesto();
				// Entity events are suppressed while fields are assigned so loading from the store
				// is not reported as user edits.
				c.SuppressEntityEvents = true;
				// PresupuestoColumn values are one-based and reader ordinals are zero-based, hence
				// the minus one: a column whose enum value is 1 is read at ordinal 0. The stored
				// procedure must therefore return the columns in the enum's order.
				c.IdPresupuesto = (System.Int64)reader[((int)PresupuestoColumn.IdPresupuesto - 1)];
				// The original key is set to the loaded key so a later Update can find this row
				// even if IdPresupuesto is changed in memory.
				c.OriginalIdPresupuesto = c.IdPresupuesto;
				// Columns cast directly without an IsDBNull check are treated as never null; a
				// DBNull there fails the cast.
				c.Presupuesto = (System.String)reader[((int)PresupuestoColumn.Presupuesto - 1)];
				c.DescripcionPresupuesto = (reader.IsDBNull(((int)PresupuestoColumn.DescripcionPresupuesto - 1)))?null:(System.String)reader[((int)PresupuestoColumn.DescripcionPresupuesto - 1)];
				c.PeriodoPresupuesto = (System.Int32)reader[((int)PresupuestoColumn.PeriodoPresupuesto - 1)];
				c.FechaInicioPresupuesto = (System.DateTime)reader[((int)PresupuestoColumn.FechaInicioPresupuesto - 1)];
				c.FechaFinPresupuesto = (System.DateTime)reader[((int)PresupuestoColumn.FechaFinPresupuesto - 1)];
				c.PeriodoRecurrencia = (System.Int32)reader[((int)PresupuestoColumn.PeriodoRecurrencia - 1)];
				c.TipoDocumento = (System.String)reader[((int)PresupuestoColumn.TipoDocumento - 1)];
				c.TipoItemEstimable = (reader.IsDBNull(((int)PresupuestoColumn.TipoItemEstimable - 1)))?null:(System.String)reader[((int)PresupuestoColumn.TipoItemEstimable - 1)];
				c.TipoPropiedad = (System.Int32)reader[((int)PresupuestoColumn.TipoPropiedad - 1)];
				c.IdDocumento = (reader.IsDBNull(((int)PresupuestoColumn.IdDocumento - 1)))?null:(System.String)reader[((int)PresupuestoColumn.IdDocumento - 1)];
				c.AdmiteRevision = (System.Boolean)reader[((int)PresupuestoColumn.AdmiteRevision - 1)];
				c.IdDominioUnidad = (reader.IsDBNull(((int)PresupuestoColumn.IdDominioUnidad - 1)))?null:(System.Int32?)reader[((int)PresupuestoColumn.IdDominioUnidad - 1)];
				// BEGIN Extended Properties
				if(customFields != null) { 
					foreach(LineaTabla customField in customFields) { 
						// Custom fields are read by column name, so the result set must contain a
						// column named exactly as each field's Campo; otherwise GetOrdinal throws.
						// DBNull values are stored as they come, not converted to null.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo)); 
					} 
				}
				// END Extended Properties
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// The entity is added only after events are re-enabled, so it enters the list in
				// its normal state.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Presupuesto"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to be read.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Presupuesto"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Presupuesto entity)
		{
			// Only the first row of the reader is used; with no row the entity is left untouched
			// and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdPresupuesto = (System.Int64)reader[((int)PresupuestoColumn.IdPresupuesto - 1)];
			// The original key is read by column name here, unlike the other fields, which are
			// read by position.
			entity.OriginalIdPresupuesto = (System.Int64)reader["IdPresupuesto"];
			entity.Presupuesto = (System.String)reader[((int)PresupuestoColumn.Presupuesto - 1)];
			entity.DescripcionPresupuesto = (reader.IsDBNull(((int)PresupuestoColumn.DescripcionPresupuesto - 1)))?null:(System.String)reader[((int)PresupuestoColumn.DescripcionPresupuesto - 1)];
			entity.PeriodoPresupuesto = (System.Int32)reader[((int)PresupuestoColumn.PeriodoPresupuesto - 1)];
			entity.FechaInicioPresupuesto = (System.DateTime)reader[((int)PresupuestoColumn.FechaInicioPresupuesto - 1)];
			entity.FechaFinPresupuesto = (System.DateTime)reader[((int)PresupuestoColumn.FechaFinPresupuesto - 1)];
			entity.PeriodoRecurrencia = (System.Int32)reader[((int)PresupuestoColumn.PeriodoRecurrencia - 1)];
			entity.TipoDocumento = (System.String)reader[((int)PresupuestoColumn.TipoDocumento - 1)];
			entity.TipoItemEstimable = (reader.IsDBNull(((int)PresupuestoColumn.TipoItemEstimable - 1)))?null:(System.String)reader[((int)PresupuestoColumn.TipoItemEstimable - 1)];
			entity.TipoPropiedad = (System.Int32)reader[((int)PresupuestoColumn.TipoPropiedad - 1)];
			entity.IdDocumento = (reader.IsDBNull(((int)PresupuestoColumn.IdDocumento - 1)))?null:(System.String)reader[((int)PresupuestoColumn.IdDocumento - 1)];
			entity.AdmiteRevision = (System.Boolean)reader[((int)PresupuestoColumn.AdmiteRevision - 1)];
			entity.IdDominioUnidad = (reader.IsDBNull(((int)PresupuestoColumn.IdDominioUnidad - 1)))?null:(System.Int32?)reader[((int)PresupuestoColumn.IdDominioUnidad - 1)];
			// Custom fields are not refreshed by either RefreshEntity overload; only the fixed
			// columns change.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Presupuesto"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to be read.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Presupuesto"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Presupuesto entity)
		{
			// Requires at least one table with at least one row; an empty DataSet makes this
			// indexer throw. Only that first row is used.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPresupuesto = (System.Int64)dataRow["IdPresupuesto"];
			entity.OriginalIdPresupuesto = (System.Int64)dataRow["IdPresupuesto"];
			entity.Presupuesto = (System.String)dataRow["Presupuesto"];
			entity.DescripcionPresupuesto = Convert.IsDBNull(dataRow["DescripcionPresupuesto"]) ? null : (System.String)dataRow["DescripcionPresupuesto"];
			entity.PeriodoPresupuesto = (System.Int32)dataRow["PeriodoPresupuesto"];
			entity.FechaInicioPresupuesto = (System.DateTime)dataRow["FechaInicioPresupuesto"];
			entity.FechaFinPresupuesto = (System.DateTime)dataRow["FechaFinPresupuesto"];
			entity.PeriodoRecurrencia = (System.Int32)dataRow["PeriodoRecurrencia"];
			entity.TipoDocumento = (System.String)dataRow["TipoDocumento"];
			entity.TipoItemEstimable = Convert.IsDBNull(dataRow["TipoItemEstimable"]) ? null : (System.String)dataRow["TipoItemEstimable"];
			entity.TipoPropiedad = (System.Int32)dataRow["TipoPropiedad"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.AdmiteRevision = (System.Boolean)dataRow["AdmiteRevision"];
			entity.IdDominioUnidad = Convert.IsDBNull(dataRow["IdDominioUnidad"]) ? null : (System.Int32?)dataRow["IdDominioUnidad"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child <see cref="IEntity"/> objects in this <see cref="DataRepository"/>
		/// using Deep Loading with Exclusions. Meaning dont load all Children and GrandChildren, but you can
		/// filter the collections by Type so you only load a subset of the child object graph. 
		/// Use the <see cref="DeepLoadType"/> enumeration to Include/Exclude object types from
		/// being loaded.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Presupuesto"/> object.</param>
		/// <param name="deep">If TRUE, all first-level child properties (1 to 1 relationship) and 
		/// collection properties (1 to many relationship) of a specified type will be re-loaded.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/> will <i>include</i> the specified Type in the <i>Exclusions</i> argument to the database.
		/// <see cref="DeepLoadType.ExcludeChildren"/> will <i>exclude</i> the specified Type in the <i>Exclusions</i> argument from the database.</param>
		/// <param name="childTypes">
		/// <i>System.Type[]</i> Array of Types that are to be either Included or Excluded from the Load.
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>
		/// 	<code>
		///		<![CDATA[
		///			TList<Entity> list = DataRepository.EntityProvider.GetAll();
		///			// Load filtered collection N Levels Deep, inluding Customers, Orders and OrderLineItems.
		///			DataRepository.EntityProvider.DeepLoad(pkList, true, DeepLoadType.IncludeChildren, new Type[] { typeof(Customer), typeof(Order), typeof(OrderLineItem) });
		///		 ----OR----
		///		    // Load all but exclude Suppliers and Managers property collections, which contain Orders 
		///			// and OrderLineItems, inluding Customers, Orders and OrderLineItems.
		///			DataRepository.EntityProvider.DeepLoad(pkList, true, DeepLoadType.ExcludeChildren, new Type[] { typeof(Supplier), typeof(Manager) });
		///		]]>
		///		</code>
		/// </remarks>
		/// <exception cref="ArgumentException">
		/// Occurs when 1 or more of the types in the <paramref name="childTypes"/> does not
		/// match the expected Child <see cref="System.Type"/> objects.
		/// </exception>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Presupuesto entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is ignored so callers can pass the result of a lookup that found
			// nothing.
			if(entity == null)
			{
				return;
			}
			#region DominioUnidadSource	
			// The unit domain is fetched only when the entity has no source object yet; an already
			// attached object is kept rather than reloaded.
			if (CanDeepLoad(entity, "DominioUnidad|IdDominioUnidadSource", deepLoadType, innerList) 
				&& entity.IdDominioUnidadSource == null)
			{
				object[] pkItems = new object[1];
				// The key is the entity's nullable IdDominioUnidad, which is passed as it stands
				// even when it has no value.
				pkItems[0] = entity.IdDominioUnidad;
				// LocateOrCreate reuses an entity already tracked under the same key before going
				// to the provider, so repeated loads share one instance.
				Obvobex.Altrix.Model.DominioUnidad tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.DominioUnidad>(pkItems, typeof(Obvobex.Altrix.Model.DominioUnidad))
					?? DataRepository.DominioUnidadProvider.GetByIdDominioUnidad(transactionManager, entity.IdDominioUnidad.GetValueOrDefault());
				entity.IdDominioUnidadSource = tmpEntity;
				
				if (deep && entity.IdDominioUnidadSource != null)
				{
					// Children are skipped while the parent-side object is deep loaded so the walk
					// does not come back down into this budget's collections; the flag is restored
					// right after.
					innerList.SkipChildren = true;
					DataRepository.DominioUnidadProvider.DeepLoad(transactionManager, entity.IdDominioUnidadSource, deep, deepLoadType, childTypes, innerList);	
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// Collection loads are collected first and run together after all direct properties
			// are set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			#region RevisionPresupuestoCollection
			if (CanDeepLoad(entity, "List<RevisionPresupuesto>|RevisionPresupuestoCollection", deepLoadType, innerList))
			{
				// The revision collection is always replaced by a fresh query, even if it already
				// held items, so unsaved in-memory revisions are discarded.
				entity.RevisionPresupuestoCollection = DataRepository.RevisionPresupuestoProvider.GetByIdPresupuesto(transactionManager, entity.IdPresupuesto);

				// Deeper loading of revisions is queued only when deep is set and at least one
				// revision exists.
				if (deep && entity.RevisionPresupuestoCollection.Count > 0)
				{
				    deepHandles.Add("RevisionPresupuestoCollection",
				    new KeyValuePair<Delegate, object>((DeepLoadHandle< RevisionPresupuesto >) DataRepository.RevisionPresupuestoProvider.DeepLoad,
					new object[] { transactionManager, entity.RevisionPresupuestoCollection, deep, deepLoadType, childTypes, innerList }
				    ));
				}
			}
			#endregion 
			
			// Queued handlers run in insertion order through DynamicInvoke, which wraps any
			// exception they throw in a TargetInvocationException.
			foreach (var pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			
			deepHandles = null;
		}
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		///	Finds rows in the datasource via the SP with the specified connection and paging options.
		///
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filters.</param>
        /// <param name="orderBy">An expression which specifies how the results is sorted. Is an SQL ORDER BY statement without the words, "ORDER BY".</param>
        /// <returns></returns>
        /// </summary>
		/// <remarks>
		/// If you first set the <c>FilterParameterCollection.MatchValue</c> property to <i>true</i> the <c>ColumnValue</c> will compare
		/// the column value in the database against a matching value instead of an exact value from the column. Which might be usefull when
		/// you deal with Numeric or currency values etc. The data is retrieved with a <c>LIKE</c> filter, which will do a substring match.
		/// If you initially set the <c>FilterParameterCollection.MatchValue</c> property to <i>false</i> an exact match will be executed instead.
		/// This exact match is the best way prevent SQL Injection. 
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection means no filters: an empty collection is used and the
			// dynamic procedure returns every row, ordered by orderBy.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter collection and orderBy, so the parameters
			// added below must carry the same names and order the builder used.
			DbCommand commandWrapper = (DbCommand)StoredProcedureProvider.GetCommandWrapper(database, "Presupuesto_Find_Dynamic", typeof(PresupuestoColumn), sqlParams, orderBy);
			
			// Add parameters
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				// Each filter value is sent as a typed parameter rather than spliced into the
				// command text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> entities = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entities));
            IDataReader reader = null;
            try
            {
                // Exceute the sp
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Read all records
                Fill(reader, entities);
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entities));
            }
            catch
            {
                throw;
            }
            finally
            {
                // The reader is closed whether the read succeeded or threw, so its connection is
                // released on both paths.
                if (reader != null) { reader.Close(); }
                // Release TransactionObject;
                commandWrapper = null;
            }

            return entities;
        }

        #endregion

        #region BulkInsert Methods

        /// <summary>
        /// Insert a collection of <see cref="Obvobex.Altrix.Model.Presupuesto"/> using the SqlBulkCopy class.
        /// </summary>
        /// <param name="transactionManager">
        /// <param name="entities"><see cref="Obvobex.Altrix.Model.Presupuesto"/>  List to insert.</param>
        /// <exception cref="ApplicationException"><c>ApplicationException</c>.</exception>
        /// </summary>
        /// <remarks>
        /// Does not update any collections or add items to the <c>PropertyCollection</c>
        /// of any <c>Entity</c> in the list.
        /// Opens its own connection and transaction. 
        /// You will need to turn on MARS in your connection string if using this method.
        /// Please be sure you understand the caveats of turning on MARS before using in a production environment.
        /// More information here: http://msdn2.microsoft.com/en-us/library/7ada8ty1.aspx.
        /// </remarks>
        /// <example>
        /// <code>
        /// C#
        /// SqlBulkCopy bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.KeepIdentity, transaction);
        /// bulkCopy.BatchSize = BatchSize;
        /// bulkCopy.DestinationTableName = "Customers";
        ///	bulkCopy.WriteToServer(dataTable);
        /// </code>
        /// </example>
        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Presupuesto> entities)
        {
            #region Connection BeginTransaction
            SqlBulkCopy bulkCopy = null;
            // An open transaction is reused by borrowing its connection and transaction, so the
            // bulk rows commit or roll back with the rest of the work; a closed or absent manager
            // makes the copy use its own connection.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                // perform bulk inserts on existing transaction object
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce check and foreign key constraints on
                // the copied rows, which it would otherwise skip.
                bulkCopy = new SqlBulkCopy(connection, (SqlBulkCopyOptions.CheckConstraints), sqlTransaction);
            }
            else
            {
                // perform bulk inserts in a new transaction object
                bulkCopy = new SqlBulkCopy(_connectionString, (SqlBulkCopyOptions.CheckConstraints));
            }
            #endregion

            // Timeout is in seconds: 360 seconds is six minutes for the whole copy.
            bulkCopy.BulkCopyTimeout = 360; //six minute timeout
            // DestinationTableName must match the table name in the database; the column mappings
            // below map by name, so renaming a DataTable column without updating its mapping
            // breaks the copy.
            bulkCopy.DestinationTableName = "Presupuesto";
              	
            // This in-memory table mirrors the table's columns and nullability, so a disallowed
            // null is rejected when the row is added, before anything is sent to the server.
            DataTable dataTable = new DataTable();

            // Create Column Mappings
            DataColumn column;
            
	    	// IdPresupuesto
		    column = dataTable.Columns.Add("IdPresupuesto", typeof(System.Int64));
		    column.AllowDBNull = false;
			
            // Presupuesto
		    column = dataTable.Columns.Add("Presupuesto", typeof(System.String));
		    column.AllowDBNull = false;
			
            // DescripcionPresupuesto
		    column = dataTable.Columns.Add("DescripcionPresupuesto", typeof(System.String));
		    column.AllowDBNull = true;
			
            // PeriodoPresupuesto
		    column = dataTable.Columns.Add("PeriodoPresupuesto", typeof(System.Int32));
		    column.AllowDBNull = false;
			
            // FechaInicioPresupuesto
		    column = dataTable.Columns.Add("FechaInicioPresupuesto", typeof(System.DateTime));
		    column.AllowDBNull = false;
			
            // FechaFinPresupuesto
		    column = dataTable.Columns.Add("FechaFinPresupuesto", typeof(System.DateTime));
		    column.AllowDBNull = false;
			
            // PeriodoRecurrencia
		    column = dataTable.Columns.Add("PeriodoRecurrencia", typeof(System.Int32));
		    column.AllowDBNull = false;
			
            // TipoDocumento
		    column = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
		    column.AllowDBNull = false;
			
            // TipoItemEstimable
		    column = dataTable.Columns.Add("TipoItemEstimable", typeof(System.String));
		    column.AllowDBNull = true;
			
            // TipoPropiedad
		    column = dataTable.Columns.Add("TipoPropiedad", typeof(System.Int32));
		    column.AllowDBNull = false;
			
            // IdDocumento
		    column = dataTable.Columns.Add("IdDocumento", typeof(System.String));
		    column.AllowDBNull = true;
			
            // AdmiteRevision
		    column = dataTable.Columns.Add("AdmiteRevision", typeof(System.Boolean));
		    column.AllowDBNull = false;
			
            // IdDominioUnidad
		    column = dataTable.Columns.Add("IdDominioUnidad", typeof(System.Int32));
		    column.AllowDBNull = true;
            // Mappings are by name, so source and destination column order need not match.
            bulkCopy.ColumnMappings.Add("IdPresupuesto", "IdPresupuesto" );
            bulkCopy.ColumnMappings.Add("Presupuesto", "Presupuesto" );
            bulkCopy.ColumnMappings.Add("DescripcionPresupuesto", "DescripcionPresupuesto" );
            bulkCopy.ColumnMappings.Add("PeriodoPresupuesto", "PeriodoPresupuesto" );
            bulkCopy.ColumnMappings.Add("FechaInicioPresupuesto", "FechaInicioPresupuesto" );
            bulkCopy.ColumnMappings.Add("FechaFinPresupuesto", "FechaFinPresupuesto" );
            bulkCopy.ColumnMappings.Add("PeriodoRecurrencia", "PeriodoRecurrencia" );
            bulkCopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento" );
            bulkCopy.ColumnMappings.Add("TipoItemEstimable", "TipoItemEstimable" );
            bulkCopy.ColumnMappings.Add("TipoPropiedad", "TipoPropiedad" );
            bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento" );
            bulkCopy.ColumnMappings.Add("AdmiteRevision", "AdmiteRevision" );
            bulkCopy.ColumnMappings.Add("IdDominioUnidad", "IdDominioUnidad" );
            
            foreach (Obvobex.Altrix.Model.Presupuesto entity in entities)
            {
                // Only entities in the Added state are copied; modified, unchanged and deleted
                // ones are skipped and left for the normal save path.
                if(entity.EntityState != EntityState.Added)
                {
                    continue;
                }
                DataRow row = dataTable.NewRow();

                row["IdPresupuesto"] = entity.IdPresupuesto;
                row["Presupuesto"] = entity.Presupuesto;
                row["DescripcionPresupuesto"] = entity.DescripcionPresupuesto;
                row["PeriodoPresupuesto"] = entity.PeriodoPresupuesto;
                row["FechaInicioPresupuesto"] = entity.FechaInicioPresupuesto;
                row["FechaFinPresupuesto"] = entity.FechaFinPresupuesto;
                row["PeriodoRecurrencia"] = entity.PeriodoRecurrencia;
                row["TipoDocumento"] = entity.TipoDocumento;
                row["TipoItemEstimable"] = entity.TipoItemEstimable;
                row["TipoPropiedad"] = entity.TipoPropiedad;
                row["IdDocumento"] = entity.IdDocumento;
                row["AdmiteRevision"] = entity.AdmiteRevision;
                // A nullable int must be converted to DBNull explicitly, since a boxed empty
                // Nullable is null and the column needs DBNull.
                row["IdDominioUnidad"] = (object) entity.IdDominioUnidad ?? System.DBNull.Value;
                dataTable.Rows.Add(row);
			}

			// All rows go in a single WriteToServer call; with an empty list or no Added entities
			// the table has no rows.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

            //For each inserted item, accept changes so SqlProvider does not attempt to insert again.
            foreach (Obvobex.Altrix.Model.Presupuesto entity in entities)
            {
                if ( entity.EntityState == EntityState.Added)
                {
                    // Custom fields are not part of the bulk copy; only the fixed columns are
                    // written.
                    entity.OriginalIdPresupuesto = entity.IdPresupuesto;
                    entity.AcceptChanges();                
                }
            }
        }

        #endregion BulkInsert Method

		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.Presupuesto"/> object using a 'Presupuesto_Insert' procedure.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Presupuesto"/> object.</param>
		/// <returns>A boolean indicating whether the <c>Insert<c/> succeeded or not.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Presupuesto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			  	
			string spName = "Presupuesto_Insert";
			
			DbCommand commandWrapper = (DbCommand)StoredProcedureProvider.GetCommandWrapper(database, spName);

			// OnDataRequesting is raised before parameters are added, so handlers see a command
			// without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdPresupuesto", System.Data.DbType.Int64, entity.IdPresupuesto);
			database.AddInParameter(commandWrapper, "@Presupuesto", System.Data.DbType.String, entity.Presupuesto);
			database.AddInParameter(commandWrapper, "@DescripcionPresupuesto", System.Data.DbType.String, entity.DescripcionPresupuesto);
			database.AddInParameter(commandWrapper, "@PeriodoPresupuesto", System.Data.DbType.Int32, entity.PeriodoPresupuesto);
			database.AddInParameter(commandWrapper, "@FechaInicioPresupuesto", System.Data.DbType.DateTime, entity.FechaInicioPresupuesto);
			database.AddInParameter(commandWrapper, "@FechaFinPresupuesto", System.Data.DbType.DateTime, entity.FechaFinPresupuesto);
			database.AddInParameter(commandWrapper, "@PeriodoRecurrencia", System.Data.DbType.Int32, entity.PeriodoRecurrencia);
			database.AddInParameter(commandWrapper, "@TipoDocumento", System.Data.DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@TipoItemEstimable", System.Data.DbType.String, entity.TipoItemEstimable);
			database.AddInParameter(commandWrapper, "@TipoPropiedad", System.Data.DbType.Int32, entity.TipoPropiedad);
			database.AddInParameter(commandWrapper, "@IdDocumento", System.Data.DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@AdmiteRevision", System.Data.DbType.Boolean, entity.AdmiteRevision);
			// A nullable id with no value is sent as DBNull; any other value is sent as its int.
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", System.Data.DbType.Int32, (entity.IdDominioUnidad.HasValue ? (object) entity.IdDominioUnidad : System.DBNull.Value));
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Presupuesto)); 
			if(customFields != null) { 
				foreach(LineaTabla customField in customFields) { 
					// Each custom field becomes a parameter named "@" plus its Campo, so the
					// insert procedure must declare a matching parameter for every custom field; a
					// field missing from the entity's table is sent as null.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), ((Hashtable)entity.CustomFields)[customField.Campo]); 
				} 
			}
			int results = 0;
			if (transactionManager != null)
			{
				results =  Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The original key and change state are reset after the command runs, whatever row
			// count it reports.
			entity.OriginalIdPresupuesto = entity.IdPresupuesto;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The return value is true when at least one row was affected; zero rows gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.Presupuesto"/> object using a Presupuesto_Update' procedure.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Presupuesto"/> object.</param>
		/// <returns>A boolean indicating whether the <c>Update<c/> succeeded or not.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Presupuesto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			  	
			string spName = "Presupuesto_Update";
			DbCommand commandWrapper = (DbCommand)StoredProcedureProvider.GetCommandWrapper(database, spName);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Both the new and the original key are sent so the procedure can find the stored row
			// even when the key was changed in memory.
			database.AddInParameter(commandWrapper, "@IdPresupuesto", System.Data.DbType.Int64, entity.IdPresupuesto);
			// OriginalIdPresupuesto must still hold the key as it was loaded; it is reset only
			// after the command runs.
			database.AddInParameter(commandWrapper, "@OriginalIdPresupuesto", System.Data.DbType.Int64, entity.OriginalIdPresupuesto);
			database.AddInParameter(commandWrapper, "@Presupuesto", System.Data.DbType.String, entity.Presupuesto);
			database.AddInParameter(commandWrapper, "@DescripcionPresupuesto", System.Data.DbType.String, entity.DescripcionPresupuesto);
			database.AddInParameter(commandWrapper, "@PeriodoPresupuesto", System.Data.DbType.Int32, entity.PeriodoPresupuesto);
			database.AddInParameter(commandWrapper, "@FechaInicioPresupuesto", System.Data.DbType.DateTime, entity.FechaInicioPresupuesto);
			database.AddInParameter(commandWrapper, "@FechaFinPresupuesto", System.Data.DbType.DateTime, entity.FechaFinPresupuesto);
			database.AddInParameter(commandWrapper, "@PeriodoRecurrencia", System.Data.DbType.Int32, entity.PeriodoRecurrencia);
			database.AddInParameter(commandWrapper, "@TipoDocumento", System.Data.DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@TipoItemEstimable", System.Data.DbType.String, entity.TipoItemEstimable);
			database.AddInParameter(commandWrapper, "@TipoPropiedad", System.Data.DbType.Int32, entity.TipoPropiedad);
			database.AddInParameter(commandWrapper, "@IdDocumento", System.Data.DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@AdmiteRevision", System.Data.DbType.Boolean, entity.AdmiteRevision);
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", System.Data.DbType.Int32, (entity.IdDominioUnidad.HasValue ? (object) entity.IdDominioUnidad : System.DBNull.Value));
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Presupuesto)); 
			if(customFields != null) { 
				foreach(LineaTabla customField in customFields) { 
					// The update procedure must accept the same "@" plus Campo parameters as the
					// insert procedure.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), ((Hashtable)entity.CustomFields)[customField.Campo]); 
				} 
			}
			int results = 0;
			if (transactionManager != null)
			{
				results =  Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After this, the in-memory key becomes the original key for the next update.
			entity.OriginalIdPresupuesto = entity.IdPresupuesto;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here AcceptChanges runs after OnDataRequested, the reverse of Insert, so handlers
			// still see the entity in its modified state.
			entity.AcceptChanges();

			// Zero affected rows, for example when the original key no longer matches any row,
			// returns false rather than throwing.
			return Convert.ToBoolean(results);
		}
		#endregion
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Presupuesto object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child <see cref="IEntity"/> objects in this <see cref="DataRepository"/>
		/// using Deep Saving with Exclusions. Meaning dont Save all Children and GrandChildren, but you can
		/// filter the collections by Type so you only Save a subset of the child object graph. 
		/// Use the <see cref="DeepSaveType"/> enumeration to Include/Exclude object types from
		/// being saved.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Presupuesto"/> instance.</param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType.IncludeChildren"/> will <i>include</i> the specified Type in the <i>Exclusions</i> argument to the database.
		/// <see cref="DeepSaveType.ExcludeChildren"/> will <i>exclude</i> the specified Type in the <i>Exclusions</i> argument from the database.</param>
		/// <param name="childTypes">
		/// <i>Type[]</i> Array of Types that are to be either Included or Excluded from the Save.
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>
		/// 	<code>
		///		<![CDATA[
		///			TList<Entity> list = DataRepository.EntityProvider.GetAll();
		///			// Save filtered collection N Levels Deep, inluding Customers, Orders and OrderLineItems.
		///			DataRepository.EntityProvider.DeepSave(pkList, true, DeepSaveType.IncludeChildren, new Type[] { typeof(Customer), typeof(Order), typeof(OrderLineItem) });
		///		 ----OR----
		///		    // Save all but exclude Suppliers and Managers property collections, which contain Orders 
		///			// and OrderLineItems, inluding Customers, Orders and OrderLineItems.
		///			DataRepository.EntityProvider.DeepSave(pkList, true, DeepSaveType.ExcludeChildren, new Type[] { typeof(Supplier), typeof(Manager) });
		///		]]>
		///		</code>
		/// </remarks>
		/// <exception cref="ArgumentException">
		/// Occurs when 1 or more of the types in the <paramref name="childTypes"/> does not
		/// match the expected Child <see cref="Type"/> objects.
		/// </exception>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Presupuesto entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false; every other path returns true.
			if(entity == null)
			{
				return false;
			}
			#region DominioUnidadSource
			// The unit domain is saved before the budget so the budget can take its key; this
			// matters when the domain is new and its id is assigned on save.
			if (CanDeepSave(entity, "DominioUnidad|IdDominioUnidadSource", deepSaveType, innerList) 
				&& entity.IdDominioUnidadSource != null)
			{
				DataRepository.DominioUnidadProvider.Save(transactionManager, entity.IdDominioUnidadSource);
				// The foreign key is copied from the saved domain object and overrides any id set
				// directly on the budget.
				entity.IdDominioUnidad = entity.IdDominioUnidadSource.IdDominioUnidad;
			}
			#endregion
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			#region List<RevisionPresupuesto>
			// Revisions are handled only when the collection passes the include or exclude filter.
			if (CanDeepSave(entity.RevisionPresupuestoCollection, "List<RevisionPresupuesto>|RevisionPresupuestoCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.RevisionPresupuesto child in entity.RevisionPresupuestoCollection)
				{
					// A revision attached to its own parent object takes that object's key;
					// otherwise it takes this budget's key, which is known only now because the
					// budget was saved above.
					if(child.IdPresupuestoSource != null)
					{
						child.IdPresupuesto = child.IdPresupuestoSource.IdPresupuesto;
					}
					else
					{
						child.IdPresupuesto = entity.IdPresupuesto;
					}

				}
				// The child save is queued even when the collection is empty but has deleted
				// items, so removals are still written.
				if (entity.RevisionPresupuestoCollection.Count > 0 || entity.RevisionPresupuestoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RevisionPresupuestoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< RevisionPresupuesto >) DataRepository.RevisionPresupuestoProvider.DeepSave,
						new object[] { transactionManager, entity.RevisionPresupuestoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Children are saved after the parent exists, so inserted revisions can reference a
			// stored budget.
			foreach (var pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			
			// A deleted budget is removed only after its revisions have been saved or deleted, so
			// child rows are gone before the parent row that they reference.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
						
			return true;
		}
		#endregion
	}
}
