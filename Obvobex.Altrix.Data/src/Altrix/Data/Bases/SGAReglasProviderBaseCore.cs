#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the Data Access Logic Component for the SGAReglas table that 
	/// inherits base functionality from EntityProviderBase.
	///</summary>
	public class SGAReglasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGAReglas, Obvobex.Altrix.Model.SGAReglasKey>
	{
		#region Declarations
		string _connectionString;
		/// <summary>
		/// Initializes a new instance of the SGAReglasProviderBaseCore class.
		/// </summary>
		public SGAReglasProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the ConnectionString value.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}		
		#endregion
		
		/// <summary>
		/// Gets all rows from the data source.
		/// </summary>
		/// <remarks>Select records from the SGAReglas table through the "SGAReglas_Get_List" stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList"/> instance. No paging.</returns>
		/// <exception cref="System.Configuration.ConfigurationErrorsException">Invalid value.</exception>
		public override Obvobex.Altrix.Model.TList<SGAReglas> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on every call from the current ConnectionString, so
			// changing the property affects later calls only.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_Get_List");
	
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<SGAReglas> rows = new Obvobex.Altrix.Model.TList<SGAReglas>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the command runs on its connection and transaction;
				// otherwise the database opens its own.
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database,commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally 
			{
				// The reader is closed even if Fill or an event handler throws.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#region GetByIdSysAlmacenFromSGAReglasAlmacen
		
		/// <summary>
		///	This method wrap the '<c>SGAReglas_GetByIdSysAlmacenFromSGAReglasAlmacen</c>' stored procedure.
		/// </summary>
		/// <param name="_idSysAlmacen"> A <c>System.Int32 </c> instance.</param>
		/// <returns>A <c>System.Collections.Generic.List&lt;Obvobex.Altrix.Model.SGAReglas"/></c> instance.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglas> GetByIdSysAlmacenFromSGAReglasAlmacen(System.Int32 _idSysAlmacen)
		{
			return GetByIdSysAlmacenFromSGAReglasAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		///	This method wrap the '<c>SGAReglas_GetByIdSysAlmacenFromSGAReglasAlmacen</c>' stored procedure.
		/// </summary>
		/// <param name="_idSysAlmacen"> A <c>System.Int32 </c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <returns>A <c>System.Collections.Generic.List&lt;Obvobex.Altrix.Model.SGAReglas"/></c> instance.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglas> GetByIdSysAlmacenFromSGAReglasAlmacen(TransactionManager transactionManager, System.Int32 _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_GetByIdSysAlmacenFromSGAReglasAlmacen");
				
			Obvobex.Altrix.Model.TList<SGAReglas> rows = new Obvobex.Altrix.Model.TList<SGAReglas>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);

		
			// Unlike GetAll, the requesting event here is raised outside the try block, so a
			// throwing handler skips the reader cleanup entirely.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenFromSGAReglasAlmacen", rows));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database,commandWrapper);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenFromSGAReglasAlmacen", rows));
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
			
		#region Delete Methods

		/// <summary> 
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="System.Configuration.ConfigurationErrorsException">Invalid value.</exception>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglasKey key)
		{
			// The key object is reduced to its IdRegla, the only primary key column.
			return Delete(transactionManager, key.IdRegla);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idRegla">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idRegla)
		{
			return Delete(null, _idRegla);
		}
		
		/// <summary> 
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="_idRegla">. Primary Key.</param>
		/// <exception cref="System.Configuration.ConfigurationErrorsException">Invalid value.</exception>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idRegla)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_Delete");			
			
			database.AddInParameter(commandWrapper, "@IdRegla", DbType.Int64, _idRegla);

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
			
			// Zero affected rows returns false before commandWrapper is cleared; any non-zero
			// count converts to true.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			
			// Convert.ToBoolean turns any non-zero row count into true, e.g. 1 or 2 both give
			// true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetByIdArticulo

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGAReglas_Articulos key.
		/// </summary>
		/// <param name="_idArticulo">Description: </param>
		/// <returns>Returns a typed collection of SGAReglas objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglas> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGAReglas_Articulos key.
		/// </summary>
		/// <param name="_idArticulo">Description: </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGAReglas objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglas> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_GetByIdArticulo");
				
			Obvobex.Altrix.Model.TList<SGAReglas> rows = new Obvobex.Altrix.Model.TList<SGAReglas>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);

		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			IDataReader reader = null;

			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database,commandWrapper);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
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
			
		#region GetByIdFamilia

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGAReglas_Familias key.
		/// </summary>
		/// <param name="_idFamilia">Description: </param>
		/// <returns>Returns a typed collection of SGAReglas objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglas> GetByIdFamilia(System.String _idFamilia)
		{
			return GetByIdFamilia(null, _idFamilia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGAReglas_Familias key.
		/// </summary>
		/// <param name="_idFamilia">Description: </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGAReglas objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglas> GetByIdFamilia(TransactionManager transactionManager, System.String _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_GetByIdFamilia");
				
			Obvobex.Altrix.Model.TList<SGAReglas> rows = new Obvobex.Altrix.Model.TList<SGAReglas>();
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);

		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));
			IDataReader reader = null;

			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database,commandWrapper);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));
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
			
		#region GetByIdSubFamilia

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGAReglas_Subfamilias key.
		/// </summary>
		/// <param name="_idSubFamilia">Description: </param>
		/// <returns>Returns a typed collection of SGAReglas objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglas> GetByIdSubFamilia(System.String _idSubFamilia)
		{
			return GetByIdSubFamilia(null, _idSubFamilia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGAReglas_Subfamilias key.
		/// </summary>
		/// <param name="_idSubFamilia">Description: </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGAReglas objects.</returns>
		public Obvobex.Altrix.Model.TList<SGAReglas> GetByIdSubFamilia(TransactionManager transactionManager, System.String _idSubFamilia)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_GetByIdSubFamilia");
				
			Obvobex.Altrix.Model.TList<SGAReglas> rows = new Obvobex.Altrix.Model.TList<SGAReglas>();
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, _idSubFamilia);

		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", rows));
			IDataReader reader = null;

			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database,commandWrapper);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", rows));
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
				
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.Configuration.ConfigurationErrorsException">Invalid value.</exception>
		public override Obvobex.Altrix.Model.SGAReglas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglasKey key)
		{
			return GetByIdRegla(transactionManager, key.IdRegla);
		}			
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAReglas index.
		/// </summary>
		/// <param name="_idRegla"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.SGAReglas"/> class.</returns>
		public Obvobex.Altrix.Model.SGAReglas GetByIdRegla(TransactionManager transactionManager, System.Int64 _idRegla)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_GetByIdRegla");
				
			Obvobex.Altrix.Model.TList<SGAReglas> rows = new Obvobex.Altrix.Model.TList<SGAReglas>();
			database.AddInParameter(commandWrapper, "@IdRegla", DbType.Int64, _idRegla);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRegla", rows));
			IDataReader reader = null;

			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRegla", rows));
			}
			finally 
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// A missing rule yields null, not an exception.
				return null;
			}
			else
			{
				// More than one row for a single IdRegla is treated as a data error rather than
				// picking one.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region Fill Methods
		/// <summary>
		/// Fills a TList&lt;SGAReglas&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A IDataReader object</param>
		/// <param name="rows">The results as an instance of TList&lt;SGAReglas&gt;.</param>
		/// <returns>The EntityCollection of type TList&lt;&gt; containing with the Fill.</returns>
		public static Obvobex.Altrix.Model.TList<SGAReglas> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<SGAReglas> rows)
		{
			#region Custom Fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAReglas));
			#endregion
			
			// List change events are switched off while rows are added and switched back on at the
			// end; if Read or a cast throws, they stay off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				SGAReglas c = new SGAReglas();
				c.SuppressEntityEvents = true;
				// Ordinals are the SGAReglasColumn value minus one, so the enum is one-based and
				// its order must match the column order the procedure returns.
				c.IdRegla = (System.Int64)reader[((int)SGAReglasColumn.IdRegla - 1)];
				c.OriginalIdRegla = c.IdRegla;
				c.Descripcion = (reader.IsDBNull(((int)SGAReglasColumn.Descripcion - 1)))?null:(System.String)reader[((int)SGAReglasColumn.Descripcion - 1)];
				c.IdFamilia = (reader.IsDBNull(((int)SGAReglasColumn.IdFamilia - 1)))?null:(System.String)reader[((int)SGAReglasColumn.IdFamilia - 1)];
				c.IdArticulo = (reader.IsDBNull(((int)SGAReglasColumn.IdArticulo - 1)))?null:(System.String)reader[((int)SGAReglasColumn.IdArticulo - 1)];
				c.Permitir = (System.Boolean)reader[((int)SGAReglasColumn.Permitir - 1)];
				c.Prioridad = (reader.IsDBNull(((int)SGAReglasColumn.Prioridad - 1)))?null:(System.Int32?)reader[((int)SGAReglasColumn.Prioridad - 1)];
				c.Activa = (reader.IsDBNull(((int)SGAReglasColumn.Activa - 1)))?null:(System.Boolean?)reader[((int)SGAReglasColumn.Activa - 1)];
				c.IdSubFamilia = (reader.IsDBNull(((int)SGAReglasColumn.IdSubFamilia - 1)))?null:(System.String)reader[((int)SGAReglasColumn.IdSubFamilia - 1)];
				
				#region Custom Populate
				if(customFields != null)
				{
					foreach(LineaTabla f in customFields)
					{
						// Custom fields are looked up by column name, so every configured field
						// must be present in the result set or GetOrdinal throws.
						c.CustomFields[f.Campo] = reader[reader.GetOrdinal(f.Campo)];
					}
				}
				#endregion 
				// AcceptChanges marks the freshly read row as unchanged; entity events stay
				// suppressed until then so loading does not look like an edit.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAReglas"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGAReglas"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SGAReglas entity)
		{	
			if (!reader.Read()) return;
			
			entity.IdRegla = (System.Int64)reader[((int)SGAReglasColumn.IdRegla - 1)];
			// Reads IdRegla by name rather than ordinal; both reads give the same value, so
			// OriginalIdRegla matches IdRegla after a refresh.
			entity.OriginalIdRegla = (System.Int64)reader["IdRegla"];
			entity.Descripcion = (reader.IsDBNull(((int)SGAReglasColumn.Descripcion - 1)))?null:(System.String)reader[((int)SGAReglasColumn.Descripcion - 1)];
			entity.IdFamilia = (reader.IsDBNull(((int)SGAReglasColumn.IdFamilia - 1)))?null:(System.String)reader[((int)SGAReglasColumn.IdFamilia - 1)];
			entity.IdArticulo = (reader.IsDBNull(((int)SGAReglasColumn.IdArticulo - 1)))?null:(System.String)reader[((int)SGAReglasColumn.IdArticulo - 1)];
			entity.Permitir = (System.Boolean)reader[((int)SGAReglasColumn.Permitir - 1)];
			entity.Prioridad = (reader.IsDBNull(((int)SGAReglasColumn.Prioridad - 1)))?null:(System.Int32?)reader[((int)SGAReglasColumn.Prioridad - 1)];
			entity.Activa = (reader.IsDBNull(((int)SGAReglasColumn.Activa - 1)))?null:(System.Boolean?)reader[((int)SGAReglasColumn.Activa - 1)];
			entity.IdSubFamilia = (reader.IsDBNull(((int)SGAReglasColumn.IdSubFamilia - 1)))?null:(System.String)reader[((int)SGAReglasColumn.IdSubFamilia - 1)];
			entity.AcceptChanges();
		}	
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAReglas"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGAReglas"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SGAReglas entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdRegla = (System.Int64)dataRow["IdRegla"];
			entity.OriginalIdRegla = (System.Int64)dataRow["IdRegla"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.IdFamilia = Convert.IsDBNull(dataRow["IdFamilia"]) ? null : (System.String)dataRow["IdFamilia"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.Permitir = (System.Boolean)dataRow["Permitir"];
			entity.Prioridad = Convert.IsDBNull(dataRow["Prioridad"]) ? null : (System.Int32?)dataRow["Prioridad"];
			entity.Activa = Convert.IsDBNull(dataRow["Activa"]) ? null : (System.Boolean?)dataRow["Activa"];
			entity.IdSubFamilia = Convert.IsDBNull(dataRow["IdSubFamilia"]) ? null : (System.String)dataRow["IdSubFamilia"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child properties in this <see cref="IEntity"/> instance.
		/// Child properties that can be loaded are defined in the DeepLoad, DeepSave methods
		/// found in the <see cref="SGAReglasProviderBaseCore"/> class.
		/// 
		/// Use the <see cref="DeepLoadType"/> enumeration to bulk load all child
		/// property collections one level deep. For example, use DeepLoadType.IncludeChildren
		/// to load all first level relationships and use DeepLoadType.ExcludeChildren to load
		/// an empty collection for each list. 
		///
		/// For more custom loading, use the <see cref="Type"/> array variant of this method.
		/// For instance, only load the Any and Every child property collections of the <see cref="IEntity"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity Requested.</param>
		/// <param name="deep">If false, deep loads children with just the primary key properties populated</param>
		/// <param name="deepLoadType">le<see cref="DeepLoadType"/> Enumeration to Include/Exclude object graph children</param>
		/// <param name="childTypes"><see cref="Type"/> array of Property Types to Include or Exclude from load, based on DeepLoadType</param>
		/// <param name="innerList">A Hashtable of child <see cref="IEntity"/> instances to skip in order to prevent infinite recursion</param>
		/// <exception cref="System.Configuration.ConfigurationErrorsException">Invalid value.</exception>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region Articulos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// A null IdArticulo is passed as an empty string, so the lookup runs anyway and is
				// expected to find nothing.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, (entity.IdArticulo == null) ? System.String.Empty : entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set only around the parent's deep load so the lookup entity
					// is loaded without its own child lists, then cleared for the next relation.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Familias
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) && entity.IdFamiliaSource == null)
			{
				// Same empty-string substitution as for Articulos when IdFamilia is null.
				entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, (entity.IdFamilia == null) ? System.String.Empty : entity.IdFamilia);
				
				if (deep && entity.IdFamiliaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Subfamilias
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Subfamilias|IdSubFamiliaSource", deepLoadType, innerList) && entity.IdSubFamiliaSource == null)
			{
				// Same empty-string substitution when IdSubFamilia is null.
				entity.IdSubFamiliaSource = DataRepository.SubfamiliasProvider.GetByIdSubFamilia(transactionManager, (entity.IdSubFamilia == null) ? System.String.Empty : entity.IdSubFamilia);
				
				if (deep && entity.IdSubFamiliaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SubfamiliasProvider.DeepLoad(transactionManager, entity.IdSubFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collections are fetched first and their deep loads queued here, then run
			// together after all collections are assigned.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<Almacen>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<Almacen>|IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen", deepLoadType, innerList))
			{	
				entity.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen = DataRepository.AlmacenProvider.GetByIdReglaFromSGAReglasAlmacen(transactionManager, entity.IdRegla);
				
				if (deep && entity.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen != null)
				{	
					deepHandles.Add("IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.Almacen>(DataRepository.AlmacenProvider.DeepLoad),
							new object[] { transactionManager, entity.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region SGAReglasAlmacenCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<SGAReglasAlmacen>|SGAReglasAlmacenCollection", deepLoadType, innerList))
			{	
				entity.SGAReglasAlmacenCollection = DataRepository.SGAReglasAlmacenProvider.GetByIdRegla(transactionManager, entity.IdRegla);
				
				// Unlike the Almacen list, this checks Count directly, so the provider must return
				// a non-null list.
				if (deep && entity.SGAReglasAlmacenCollection.Count > 0)
				{	
					deepHandles.Add("SGAReglasAlmacenCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.SGAReglasAlmacen>(DataRepository.SGAReglasAlmacenProvider.DeepLoad),
							new object[] { transactionManager, entity.SGAReglasAlmacenCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			if (deepHandles.Count > 0) 
			{		
				// Each queued delegate is called by DynamicInvoke with its saved argument array,
				// whose order must match the DeepLoadHandle signature.
				foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
					handle.Key.DynamicInvoke((object[])handle.Value);
			}
			
			deepHandles = null;
		}
	
		#endregion 

		#region Find Methods
		
		/// <summary>
		/// Find rows in the database that match the parameters passed.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="parameters">Specify the filter parameters of the WHERE clause.</param>
		/// <param name="orderBy">Specify the ORDER BY clause.</param>
		/// <returns>Returns a typed collection of SGAReglas objects.</returns>
		/// <remarks>Finds all rows using a dynamic procedure using passed arguments</remarks>
		public override Obvobex.Altrix.Model.TList<SGAReglas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParams = null;
			
			// A null filter becomes an empty collection, so Find with no parameters returns all
			// rows.
			if (parameters == null)
				whereParams = new SqlFilterParameterCollection();
			else
				whereParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Filter parameters and the ORDER BY text go to the dynamic procedure builder; the
			// filter values are then bound below as parameters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_Find_Dynamic", typeof(SGAReglasColumn), whereParams, orderBy);
			
			for(int i=0; i<whereParams.Count;i++)
			{
				SqlFilterParameter param = whereParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<SGAReglas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAReglas>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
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

		#region Bulk Insert
		/// <summary>
		/// Bulk insert entities to a SQL data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entities">A collection of <see cref="Obvobex.Altrix.Model.SGAReglas"/> entities to be inserted.</param>
		/// <exception cref="System.Configuration.ConfigurationErrorsException">
		///		<para> A valid connection could not be created using the specified <paramref name="transactionManager"/>.</para>
		///</exception>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAReglas> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// Inside an open transaction the bulk copy reuses its connection and transaction;
			// otherwise it opens its own connection with the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 gives the copy six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SGAReglas";
			DataTable dt = new DataTable();
			DataColumn column;

			column = dt.Columns.Add("IdRegla", typeof(System.Int64));
			column.AllowDBNull = false;
			column = dt.Columns.Add("Descripcion", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdFamilia", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdArticulo", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("Permitir", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dt.Columns.Add("Prioridad", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dt.Columns.Add("Activa", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdSubFamilia", typeof(System.String));
			column.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdRegla", "IdRegla");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("Permitir", "Permitir");
			bulkCopy.ColumnMappings.Add("Prioridad", "Prioridad");
			bulkCopy.ColumnMappings.Add("Activa", "Activa");
			bulkCopy.ColumnMappings.Add("IdSubFamilia", "IdSubFamilia");

			foreach (SGAReglas entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones in the
				// list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					row["IdRegla"] = entity.IdRegla;
					row["Descripcion"] = entity.Descripcion;
					row["IdFamilia"] = entity.IdFamilia;
					row["IdArticulo"] = entity.IdArticulo;
					row["Permitir"] = entity.Permitir;
					// Nullable values are converted to DBNull explicitly; string columns receive
					// null directly.
					row["Prioridad"] = (entity.Prioridad == null) ? System.DBNull.Value : (object)entity.Prioridad;
					row["Activa"] = (entity.Activa == null) ? System.DBNull.Value : (object)entity.Activa;
					row["IdSubFamilia"] = entity.IdSubFamilia;
					dt.Rows.Add(row);
				}
			}

			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}

			// State is accepted only after WriteToServer returns, so a failed copy leaves the
			// entities still marked Added.
			foreach (SGAReglas entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdRegla = entity.IdRegla;
					entity.AcceptChanges();
				}
			}
		}
		#endregion 
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.SGAReglas object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.SGAReglas"/> instance.</param>
		/// <returns>Returns true if insert succeeds.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglas entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_Insert");	
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// OnDataRequesting runs before the parameters are added, so handlers see a command
			// with no parameters yet.
			database.AddInParameter(commandWrapper, "@IdRegla", DbType.Int64, entity.IdRegla);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@Permitir", DbType.Boolean, entity.Permitir);
			database.AddInParameter(commandWrapper, "@Prioridad", DbType.Int32, (entity.Prioridad == null) ? System.DBNull.Value : (object)entity.Prioridad);
			database.AddInParameter(commandWrapper, "@Activa", DbType.Boolean, (entity.Activa == null) ? System.DBNull.Value : (object)entity.Activa);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			#region Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAReglas));
			if(customFields != null)
			{
				foreach(LineaTabla f in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from its source field, so the procedure must declare a matching parameter.
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
				}
			}
			#endregion
			
			int results = 0;
			
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database,commandWrapper);		
				
			// OriginalIdRegla is brought up to date so a later Update finds the row by the key now
			// stored.
			entity.OriginalIdRegla = entity.IdRegla;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Reports true when any row was affected; the entity's state is accepted even when
			// none was.
			return (bool) ((results == 0) ? false : true);
		}		
		#endregion
		
		#region Update Methods
		
		
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SGAReglas"/> object.</param>
		/// <returns>Returns true if the update succeeds</returns>
		/// <exception cref="System.Configuration.ConfigurationErrorsException">
		///		<para> A valid connection could not be created using the specified <paramref name="transactionManager"/>.</para>
		///</exception>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglas entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAReglas_Update");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdRegla", DbType.Int64, entity.IdRegla);
			// The original key is passed alongside the new one so the procedure can locate the row
			// even if IdRegla was changed.
			database.AddInParameter(commandWrapper, "@OriginalIdRegla", DbType.Int64, entity.OriginalIdRegla);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@Permitir", DbType.Boolean, entity.Permitir);
			database.AddInParameter(commandWrapper, "@Prioridad", DbType.Int32, (entity.Prioridad == null) ? System.DBNull.Value : (object)entity.Prioridad);
			database.AddInParameter(commandWrapper, "@Activa", DbType.Boolean, (entity.Activa == null) ? System.DBNull.Value : (object)entity.Activa);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			#region Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAReglas));
			if(customFields != null)
			{
				foreach(LineaTabla f in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
				}
			}
			#endregion
			
			int results = 0;
			
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database,commandWrapper);
				
			// After the update the new key becomes the original for the next change.
			entity.OriginalIdRegla = entity.IdRegla;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Unlike Insert, AcceptChanges here runs after OnDataRequested, so handlers still see
			// the entity's pending state.
			entity.AcceptChanges();
			
			return (bool) ((results == 0) ? false : true);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves all changes in this <see cref="IEntity"/> and cascades the operation to its children based on the DeepSaveType
		/// Enumeration. If entity is new, it will be inserted. If entity is modified, it will be updated. If entity is
		/// scheduled for deletion, it will be deleted.
		/// </summary>
		/// <remarks>This method provides more control over which property collections
		/// are deep saved using the DeepSaveType Enumeration. If you simply want to save
		/// all property collections one level deep, use DeepSaveType.IncludeChildren. If you simply want to save
		/// all the this object only, use DeepSaveType.ExcludeChildren.
		///
		/// For more custom deep saving, use the <see cref="Type"/> array variant of this method.
		/// For instance, only save the Any and Every child property collections of the <see cref="IEntity"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.SGAReglas"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to deepsave with or without children.</param>
		/// <param name="childTypes">Property names to <c>Include</c>  or <c>Exclude</c> based on <see cref="DeepSaveType"/>.</param>
		/// <param name="innerList">A Hashtable of child <see cref="IEntity"/> instances to skip in order to prevent infinite recursion</param>
		/// <exception cref="System.Configuration.ConfigurationErrorsException">Invalid value.</exception>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAReglas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			#region Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Familias
			if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) && entity.IdFamiliaSource != null)
			{
				DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
				entity.IdFamilia = entity.IdFamiliaSource.IdFamilia;
			}
			#endregion 
			
			#region Subfamilias
			if (CanDeepSave(entity, "Subfamilias|IdSubFamiliaSource", deepSaveType, innerList) && entity.IdSubFamiliaSource != null)
			{
				DataRepository.SubfamiliasProvider.Save(transactionManager, entity.IdSubFamiliaSource);
				entity.IdSubFamilia = entity.IdSubFamiliaSource.IdSubFamilia;
			}
			#endregion 
			
			// Parent lookups are saved first and their keys copied back, then the rule itself is
			// saved before child collections so children can take its IdRegla; deleted rules wait
			// until the end.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<Almacen>
			if (CanDeepSave(entity.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen, "List<Almacen>|IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen", deepSaveType, innerList))
			{
				// The list is saved when it has items or pending deletions, so removals alone
				// still reach the database.
				if (entity.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen.Count > 0 || entity.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen.DeletedItems.Count > 0)
				{
					// The Almacen list is saved once here and then deep saved again through the
					// queued handle.
					DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen);
					
					deepHandles.Add("IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Almacen>(DataRepository.AlmacenProvider.DeepSave),
							new object[] { transactionManager, entity.IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region SGAReglasAlmacenCollection
			if (CanDeepSave(entity.SGAReglasAlmacenCollection, "List<SGAReglasAlmacen>|SGAReglasAlmacenCollection", deepSaveType, innerList))
			{
				// Each link row takes its keys from attached parent objects, so keys generated by
				// saving those parents are carried over.
				foreach (Obvobex.Altrix.Model.SGAReglasAlmacen child in entity.SGAReglasAlmacenCollection)
				{
					if (child.IdReglaSource != null)
					{
						child.IdRegla = child.IdReglaSource.IdRegla;
					}
					else
					{
						child.IdRegla = entity.IdRegla;
					}
					if (child.IdSysAlmacenSource != null)
					{
						child.IdSysAlmacen = child.IdSysAlmacenSource.IdSysAlmacen;
					}
				}
				
				if (entity.SGAReglasAlmacenCollection.Count > 0 || entity.SGAReglasAlmacenCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAReglasAlmacenCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.SGAReglasAlmacen>(DataRepository.SGAReglasAlmacenProvider.DeepSave),
							new object[] { transactionManager, entity.SGAReglasAlmacenCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			// Queued child deep saves run after the rule itself is saved, keeping parent rows
			// ahead of their children.
			if (deepHandles.Count > 0) 
			{		
				foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
					handle.Key.DynamicInvoke((object[])handle.Value);
			}
			
			
            if (entity.IsDeleted) 
            { 
                // A deleted rule is removed only after its child collections are saved, so
                // dependent link rows are handled before the parent row disappears.
                Save(transactionManager, entity); 
            }
            
			deepHandles = null;
			return true;
		}
		#endregion

	}//End Class
} // End Namespace
