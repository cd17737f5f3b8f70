#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	public partial class PersonalizacionTablaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PersonalizacionTabla, Obvobex.Altrix.Model.PersonalizacionTablaKey>
	{		
		#region Find By Methods
        #region Find
			
		/// <summary>
		/// Find records by filter and sorting
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Parameter filter.</param>
		/// <param name="orderBy">Sort expression; must be a name/direction pair separated by a MSSQL comma, not a Visual C# comma. If null is provided, the default sorting must be applied.</param>
		/// <remarks>
		/// Property directives are not used to build the parameter collection.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;PersonalizacionTabla&gt;"/> instance.</returns>
		public override TList<PersonalizacionTabla> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// If parameters is null, than create a new instance. If parameters has been passed through, than use given parameters.
			SqlFilterParameterCollection theParams = null;
			// A null filter becomes an empty collection, so the dynamic procedure runs with no
			// conditions and returns every row.
			if (parameters == null)
				theParams = new SqlFilterParameterCollection();
			else
				theParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The filter and order are passed to build the command, and the same parameters are
			// then added by name below. Their names must match the ones used there.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_Find_Dynamic", typeof(PersonalizacionTablaColumn), theParams, orderBy);
			
			IDataReader reader = null;
			TList<PersonalizacionTabla> rows = new TList<PersonalizacionTabla>();

			// add filter parameters
			for (int i=0; i < theParams.Count; i++)
			{
				SqlFilterParameter sqlParam = theParams[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}

			// iterate
			try
			{	
                OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

				if (transactionManager != null)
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		#endregion
		
		#region Helper Methods
        #region BulkInsert
        /// <summary>
        /// Bulk insert all rows
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">The entities.</param>
        public override void BulkInsert(TransactionManager transactionManager, TList<PersonalizacionTabla> entities)
        {
		    // Inside an open transaction the copy shares its connection and transaction, so it
		    // commits or rolls back with the other work. Without one it opens its own connection
		    // and commits on its own.
		    using ( System.Data.SqlClient.SqlBulkCopy bulkCopy = transactionManager != null && transactionManager.IsOpen
							? new System.Data.SqlClient.SqlBulkCopy(transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction)
							: new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints))
				{
					// The timeout is in seconds, so 360 is six minutes for the whole copy.
					bulkCopy.BulkCopyTimeout = 360;
					bulkCopy.DestinationTableName = "PersonalizacionTabla";
					
					using (DataTable dataTable = new DataTable())
					{
						// The id is copied as given, so keys must be set before the call and be
						// unique in the target table.
						DataColumn IdPersonalizacionTabla = dataTable.Columns.Add("IdPersonalizacionTabla", typeof(System.Int32));
						IdPersonalizacionTabla.AllowDBNull = false;
						DataColumn IdTabla = dataTable.Columns.Add("IdTabla", typeof(System.Int32));
						IdTabla.AllowDBNull = false;
						DataColumn IdLineaTabla = dataTable.Columns.Add("IdLineaTabla", typeof(System.Int32));
						IdLineaTabla.AllowDBNull = true;
						DataColumn CampoPorDefecto = dataTable.Columns.Add("CampoPorDefecto", typeof(System.String));
						CampoPorDefecto.AllowDBNull = true;
						DataColumn ListaCamposPorDefecto = dataTable.Columns.Add("ListaCamposPorDefecto", typeof(System.String));
						ListaCamposPorDefecto.AllowDBNull = true;
						DataColumn AdmiteIncidencias = dataTable.Columns.Add("AdmiteIncidencias", typeof(System.Boolean));
						AdmiteIncidencias.AllowDBNull = true;
						DataColumn Nombre = dataTable.Columns.Add("Nombre", typeof(System.String));
						Nombre.AllowDBNull = true;
						DataColumn IdFormulario = dataTable.Columns.Add("IdFormulario", typeof(System.String));
						IdFormulario.AllowDBNull = true;
						DataColumn ValorPorDefecto = dataTable.Columns.Add("ValorPorDefecto", typeof(System.String));
						ValorPorDefecto.AllowDBNull = true;
					
						bulkCopy.ColumnMappings.Add("IdPersonalizacionTabla", "IdPersonalizacionTabla" );
						bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
						bulkCopy.ColumnMappings.Add("IdLineaTabla", "IdLineaTabla" );
						bulkCopy.ColumnMappings.Add("CampoPorDefecto", "CampoPorDefecto" );
						bulkCopy.ColumnMappings.Add("ListaCamposPorDefecto", "ListaCamposPorDefecto" );
						bulkCopy.ColumnMappings.Add("AdmiteIncidencias", "AdmiteIncidencias" );
						bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
						bulkCopy.ColumnMappings.Add("IdFormulario", "IdFormulario" );
						bulkCopy.ColumnMappings.Add("ValorPorDefecto", "ValorPorDefecto" );
					
						int j = entities.Count;
						for (int i = 0; i < j; i++)
						{
							PersonalizacionTabla entity = entities[i];
							// Only entities marked Added are copied. Unchanged, modified or
							// deleted ones in the list are skipped, and nothing is updated or
							// deleted.
							if (entity.EntityState == EntityState.Added)
							{
								DataRow row = dataTable.NewRow();
							
								row["IdPersonalizacionTabla"] = entity.IdPersonalizacionTabla;
								row["IdTabla"] = entity.IdTabla;
								row["IdLineaTabla"] = entity.IdLineaTabla ?? System.Convert.DBNull;
								// A null string assigned to a DataRow column is stored as DBNull.
								// The nullable value types are converted to DBNull explicitly.
								row["CampoPorDefecto"] = entity.CampoPorDefecto;
								row["ListaCamposPorDefecto"] = entity.ListaCamposPorDefecto;
								row["AdmiteIncidencias"] = entity.AdmiteIncidencias ?? System.Convert.DBNull;
								row["Nombre"] = entity.Nombre;
								row["IdFormulario"] = entity.IdFormulario;
								row["ValorPorDefecto"] = entity.ValorPorDefecto;
							
								dataTable.Rows.Add(row);
							}
						}
					
						// All rows go in one write. If it throws, the loop below does not run, so
						// no entity is marked as saved.
						try
						{
							bulkCopy.WriteToServer(dataTable);
						}
						finally
						{
							bulkCopy.Close();
						}
					}
					
					// Entities are marked unchanged only after the write succeeds, so a later Save
					// does not insert them again.
					for (int i = 0; i < entities.Count; i++)
					{
						PersonalizacionTabla entity = entities[i];
						if (entity.EntityState == EntityState.Added)
						{
							entity.OriginalIdPersonalizacionTabla = entity.IdPersonalizacionTabla;
							entity.AcceptChanges();
						}
					}	
				}
		}
        #endregion

        #region Insert Methods

        /// <summary>
        /// Inserts a PersonalizacionTabla record using transaction.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">ChildEntity object</param>
        /// <remarks>AccessDataSource.Insert(ref TransactionManager, IEntity) or additional Insert methods for Views.</remarks>
        /// <returns>Returns true if operation greater than 0, or false depending on success.</returns>
		public override bool Insert(TransactionManager transactionManager, PersonalizacionTabla entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_Insert");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The id is sent as a value, so the caller supplies the key.
			database.AddInParameter(commandWrapper, "@IdPersonalizacionTabla", DbType.Int32, entity.IdPersonalizacionTabla);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			// Nullable values must be turned into DBNull, because a null object would leave the
			// parameter with no value.
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, entity.IdLineaTabla.HasValue ? (object) entity.IdLineaTabla : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CampoPorDefecto", DbType.String, entity.CampoPorDefecto);
			database.AddInParameter(commandWrapper, "@ListaCamposPorDefecto", DbType.String, entity.ListaCamposPorDefecto);
			database.AddInParameter(commandWrapper, "@AdmiteIncidencias", DbType.Boolean, entity.AdmiteIncidencias.HasValue ? (object) entity.AdmiteIncidencias : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdFormulario", DbType.String, entity.IdFormulario);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", DbType.String, entity.ValorPorDefecto);
			
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PersonalizacionTabla));
			if (customfields != null)
			{
				foreach(LineaTabla cf in customfields)
				{
					// Each custom field becomes a parameter named after its field, so the insert
					// procedure must declare a matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), ((Hashtable)entity.CustomFields)[cf.Campo]);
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
			
			// The entity is marked saved whatever the row count was. If zero rows were inserted,
			// it shows as unchanged even though only the false return reports the failure.
			entity.OriginalIdPersonalizacionTabla = entity.IdPersonalizacionTabla;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The row count is converted to true when nonzero and false when zero.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates a row in the DataSource.
		/// </summary>
		/// <remarks>Update Methods</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Represents the entity being updated.</param>
		/// <returns>Returns true if the update succeeds, or false if a concurrency error occurs.</returns>
		public override bool Update(TransactionManager transactionManager, PersonalizacionTabla entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
			database.AddInParameter(commandWrapper, "@IdPersonalizacionTabla", DbType.Int32, entity.IdPersonalizacionTabla);
			// The original id finds the row and the current id is the new value, so the key itself
			// can change in an update.
			database.AddInParameter(commandWrapper, "@OriginalIdPersonalizacionTabla", DbType.Int32, entity.OriginalIdPersonalizacionTabla);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, entity.IdLineaTabla.HasValue ? (object) entity.IdLineaTabla : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CampoPorDefecto", DbType.String, entity.CampoPorDefecto);
			database.AddInParameter(commandWrapper, "@ListaCamposPorDefecto", DbType.String, entity.ListaCamposPorDefecto);
			database.AddInParameter(commandWrapper, "@AdmiteIncidencias", DbType.Boolean, entity.AdmiteIncidencias.HasValue ? (object) entity.AdmiteIncidencias : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdFormulario", DbType.String, entity.IdFormulario);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", DbType.String, entity.ValorPorDefecto);
			
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PersonalizacionTabla));
			if (customfields != null)
			{
				foreach(LineaTabla cf in customfields)
				{
					database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), ((Hashtable)entity.CustomFields)[cf.Campo]);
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
			
			
			// The new id becomes the original only after the update runs, so the next update finds
			// the row by its new key.
			entity.OriginalIdPersonalizacionTabla = entity.IdPersonalizacionTabla;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is accepted even when zero rows were updated. The false return is the
			// only sign of a missed row.
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		#endregion

		#endregion

		#region DeepSave Method
		#region DeepSave
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.PersonalizacionTabla object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		///</summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="PersonalizacionTabla"/> instance</param>
		/// <param name="deepSaveType">
		/// 	<see cref="Obvobex.Altrix.Data.DeepSaveType.IncludeChildren"/> will deep save all the child property entity types specified in the Type[].
		///  <see cref="Obvobex.Altrix.Data.DeepSaveType.ExcludeChildren"/> will deep save all the child property entity types not specified in the Type[].
		///  </param>
		/// <param name="childTypes">
		/// System.Type[] property array that is to be either Included or Excluded from the Deep Save.
		/// This Type array is not used for Loading foreign key references, or <see cref="EntityBase"/> references marked with the <see cref="BindableAttribute"/> 
		/// with the <see cref="BindableAttribute.Direction"/> set not to <see cref="DirectionParamInfo.None"/>.
		/// </param>		
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>Using DeepSave to insert/update records in the database works great for small batches of 5-10 records. Anything larger can 
		/// face performance problems.
		/// 
		/// Internal use only.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, PersonalizacionTabla entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
			{
				return false;
			}

			// Save Parent
			if (CanDeepSave(entity, "Formularios|IdFormularioSource", deepSaveType, innerList) 
					&& entity.IdFormularioSource != null)
			{
				// Each parent is saved first and its key copied back, so the foreign keys hold the
				// parent's key after that save, including a key the save may have generated.
				DataRepository.FormulariosProvider.Save(transactionManager, entity.IdFormularioSource);
				entity.IdFormulario = entity.IdFormularioSource.IdFormulario;
			}

			// Save Parent
			if (CanDeepSave(entity, "LineaTabla|IdLineaTablaSource", deepSaveType, innerList) 
					&& entity.IdLineaTablaSource != null)
			{
				DataRepository.LineaTablaProvider.Save(transactionManager, entity.IdLineaTablaSource);
				entity.IdLineaTabla = entity.IdLineaTablaSource.IdLineaTabla;
			}

			// Save Parent
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
					&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}

			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke( pair.Value as object[] );
			}

			// A deleted entity is saved last, once its children have been handled, so no child row
			// still refers to it when it is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			return true;		
		}
		#endregion
	#endregion
	} // end class
} // end namespace
