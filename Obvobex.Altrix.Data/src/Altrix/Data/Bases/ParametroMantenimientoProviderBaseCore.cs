using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class that provides data access for the ParametroMantenimiento entity.
	///</summary>
	[CLSCompliant(true)]
	public class ParametroMantenimientoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroMantenimiento, Obvobex.Altrix.Model.ParametroMantenimientoKey>
	{
	
		///<summary>
		/// The connection string.
		///</summary>
		private string _connectionString = null;
		
		///<summary>
		/// Initializes a new instance of the ParametroMantenimientoProviderBaseCore class.
		///</summary>
		public ParametroMantenimientoProviderBaseCore(string connectionString)
		{
			_connectionString= connectionString;
		}

		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		///<summary>
		/// Returns all rows from the ParametroMantenimiento table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroMantenimiento objects.</returns>
		public override Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroMantenimiento_Get_List");			

			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<ParametroMantenimiento> rows = new Obvobex.Altrix.Model.TList<ParametroMantenimiento>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			
				// With a manager, the command runs on that manager's connection and transaction.
				// Without one, it runs on the database from the connection string.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the ParametroMantenimiento table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroMantenimientoKey key)
		{
			// Only the key's IdParametroMantenimiento is used; it is the single primary key
			// column.
			return Delete(transactionManager, key.IdParametroMantenimiento);
		}
		
		/// <summary>
		/// Deletes a row from the ParametroMantenimiento table.
		/// </summary>
		/// <param name="_idParametroMantenimiento">Descripción: Identificador de la RELACIÓN CC-PARAMETRO-ACTIVO. 
		///  Clave primaria de esta tabla.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idParametroMantenimiento)
		{
			return Delete(null, _idParametroMantenimiento);
		}

		/// <summary>
		/// Deletes a row from the ParametroMantenimiento table.
		/// </summary>
		/// <param name="_idParametroMantenimiento">Descripción: Identificador de la RELACIÓN CC-PARAMETRO-ACTIVO. 
		///  Clave primaria de esta tabla.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idParametroMantenimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroMantenimiento_Delete");
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, _idParametroMantenimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// False is returned when no row was affected; any nonzero count becomes true. Event
			// handlers have already been told the request completed either way.
			if(results == 0) { return false; }
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		

				
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PMantenimiento_Activo index.
		/// </summary>
		/// <param name="_idActivo">Descripción: Clave foranea a la tabla ACTIVO.</param>
		/// <returns>Returns a collection of Obvobex.Altrix.Model.ParametroMantenimiento objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetByIdActivo(System.Int32? _idActivo)
		{
			return GetByIdActivo(null, _idActivo);
		}


		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PMantenimiento_Activo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idActivo">Descripción: Clave foranea a la tabla ACTIVO.</param>
		/// <returns>Returns a collection of Obvobex.Altrix.Model.ParametroMantenimiento objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetByIdActivo(TransactionManager transactionManager, System.Int32? _idActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroMantenimiento_GetByIdActivo");			
			
            Obvobex.Altrix.Model.TList<ParametroMantenimiento> rows = new Obvobex.Altrix.Model.TList<ParametroMantenimiento>();
            database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", rows));
			
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PMantenimiento_CC index.
		/// </summary>
		/// <param name="_idParametroCC">Descripción: Clave foranea a la tabla PARAMETROCC.</param>
		/// <returns>Returns a collection of Obvobex.Altrix.Model.ParametroMantenimiento objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetByIdParametroCC(System.String _idParametroCC)
		{
			return GetByIdParametroCC(null, _idParametroCC);
		}


		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PMantenimiento_CC index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroCC">Descripción: Clave foranea a la tabla PARAMETROCC.</param>
		/// <returns>Returns a collection of Obvobex.Altrix.Model.ParametroMantenimiento objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetByIdParametroCC(TransactionManager transactionManager, System.String _idParametroCC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroMantenimiento_GetByIdParametroCC");			
			
            Obvobex.Altrix.Model.TList<ParametroMantenimiento> rows = new Obvobex.Altrix.Model.TList<ParametroMantenimiento>();
            database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, _idParametroCC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", rows));
			
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		
		#endregion "Get By Index Functions"
		#region Custom Methods

		///<summary>
		/// Gets a row from the ParametroMantenimiento table using the specified transactionManager.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.ParametroMantenimiento Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroMantenimientoKey key)
		{
			// Get by key reuses the primary-key lookup, so it also returns null when no row
			// matches.
			return GetByIdParametroMantenimiento(transactionManager, key.IdParametroMantenimiento);
		} 
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the node they belong to.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode">Identifier of the organisation node.</param>
		/// <returns>Returns a collection of Obvobex.Altrix.Model.ParametroMantenimiento objects.</returns>
		public  Obvobex.Altrix.Model.TList<ParametroMantenimiento> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroMantenimiento_GetByIdNode");			

			Obvobex.Altrix.Model.TList<ParametroMantenimiento> rows = new Obvobex.Altrix.Model.TList<ParametroMantenimiento>();
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));

			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}	
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}				
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroMantenimiento">Descripción: Identificador de la RELACIÓN CC-PARAMETRO-ACTIVO. 
		///  Clave primaria de esta tabla.</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.ParametroMantenimiento class.</returns>
		public  Obvobex.Altrix.Model.ParametroMantenimiento GetByIdParametroMantenimiento(TransactionManager transactionManager, System.Int32 _idParametroMantenimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroMantenimiento_GetByIdParametroMantenimiento");			

			Obvobex.Altrix.Model.TList<ParametroMantenimiento> rows = new Obvobex.Altrix.Model.TList<ParametroMantenimiento>();
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, _idParametroMantenimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", rows));

			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}	
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The stored procedure looks up by primary key. One row is returned as the entity,
			// none gives null, and more than one throws a DataException instead of picking a row.
			if (rows.Count == 1)
			{
                return rows[0];
            }
			else if (rows.Count == 0)
			{
                return null;
			}
			else
			{
                throw new DataException("Cannot find the unique instance of the class.");
			}
		}				
		
		/// <summary>
		/// Fill a TList&lt;ParametroMantenimiento&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">A DataReader object.</param>
		/// <param name="rows">A collecton of ParametroMantenimiento objects.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroMantenimiento objects.</returns>			
		public static Obvobex.Altrix.Model.TList<ParametroMantenimiento> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ParametroMantenimiento> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = (Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroMantenimiento)));
			// List-changed events are turned off during the fill so that binders do not refresh on
			// every added row. They are turned back on only when the read loop finishes normally;
			// if a cast throws partway, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
			    Obvobex.Altrix.Model.ParametroMantenimiento c = new Obvobex.Altrix.Model.ParametroMantenimiento();
				// Entity events are suppressed while the columns are copied in. AcceptChanges then
				// marks the entity unchanged, so a freshly read row is not seen as modified or
				// added.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return them in this
				// order: IdParametroMantenimiento, IdParametroCC, IdNode, Automatico, PLC,
				// Lectura, Observaciones, IdActivo, Parametro. Columns 0, 1 and 3 are cast
				// directly and throw InvalidCastException on DBNull.
				c.IdParametroMantenimiento = (System.Int32)reader[0];
				c.OriginalIdParametroMantenimiento = c.IdParametroMantenimiento;
				c.IdParametroCC = (System.String)reader[1];
				c.IdNode = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];
				c.Automatico = (System.Boolean)reader[3];
				c.PLC = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
				c.Lectura = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.Observaciones = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.IdActivo = (reader.IsDBNull(7)) ? null : (System.Int32?)reader[7];
				c.Parametro = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				if(customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla lin in customFields)
					{
						// Custom fields are read by column name, so every name in customFields
						// must be present in the result set, or GetOrdinal throws.
						c.CustomFields[lin.Campo] = reader.GetValue(reader.GetOrdinal(lin.Campo));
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroMantenimiento"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A IDataReader object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroMantenimiento object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroMantenimiento entity)
		{
			// An empty reader leaves the entity unchanged.
			if (!reader.Read()) return;
			
			entity.IdParametroMantenimiento = (System.Int32)reader[0];
			// This reads the same column as position 0, but by name, so the result set must use
			// exactly that column name.
			entity.OriginalIdParametroMantenimiento = (System.Int32)reader["IdParametroMantenimiento"];
			entity.IdParametroCC = (System.String)reader[1];
			entity.IdNode = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];
			entity.Automatico = (System.Boolean)reader[3];
			entity.PLC = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
			entity.Lectura = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.Observaciones = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.IdActivo = (reader.IsDBNull(7)) ? null : (System.Int32?)reader[7];
			entity.Parametro = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroMantenimiento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A DataSet object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroMantenimiento object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroMantenimiento entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroMantenimiento = (System.Int32)dataRow["IdParametroMantenimiento"];
			entity.OriginalIdParametroMantenimiento = (System.Int32)dataRow["IdParametroMantenimiento"];
			entity.IdParametroCC = (System.String)dataRow["IdParametroCC"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.Automatico = (System.Boolean)dataRow["Automatico"];
			entity.PLC = Convert.IsDBNull(dataRow["PLC"]) ? null : (System.Int32?)dataRow["PLC"];
			entity.Lectura = Convert.IsDBNull(dataRow["Lectura"]) ? null : (System.String)dataRow["Lectura"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdActivo = Convert.IsDBNull(dataRow["IdActivo"]) ? null : (System.Int32?)dataRow["IdActivo"];
			entity.Parametro = Convert.IsDBNull(dataRow["Parametro"]) ? null : (System.String)dataRow["Parametro"];
			entity.AcceptChanges();
		}
				
		#endregion Custom Methods
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object based on the 
		/// foreign-key mapped properties.
		/// For example:* IEntity.SourceEntity * IEntity.ChildCollection1.SourceEntity * 
		/// IEntity.ChildCollection1.ChildCollection2.SourceEntity  etc.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroMantenimiento object.</param>
		/// <param name="deep">Boolean. True to deep load the child properties.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Type of child property <see cref="Type"/></param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroMantenimiento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so nothing is loaded.
			if (entity == null)
			{
				return;
			}

			
			#region IdActivoSource
			// The source is loaded only when it is still null, so a source the caller has already
			// set is never replaced.
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) && entity.IdActivoSource == null)
			{
				// A null IdActivo is sent as 0 instead of null, so the lookup runs with key 0.
				// Whatever that returns, null included, is assigned to IdActivoSource.
				entity.IdActivoSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, (entity.IdActivo.HasValue ? entity.IdActivo.Value : (int)0));
				if (deep && entity.IdActivoSource != null)
				{
					// SkipChildren stays set only while the parent's own deep load runs and is
					// cleared afterwards. The reset is not in a finally block, so if that deep
					// load throws, the flag stays true on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdNodeSource
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				// A null IdNode is also sent as 0, as with IdActivo above.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNode.HasValue ? entity.IdNode.Value : (int)0));
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdParametroCCSource
			if (CanDeepLoad(entity, "ParametroCC|IdParametroCCSource", deepLoadType, innerList) && entity.IdParametroCCSource == null)
			{
				entity.IdParametroCCSource = DataRepository.ParametroCCProvider.GetByIdParametroCC(transactionManager, entity.IdParametroCC);
				if (deep && entity.IdParametroCCSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametroCCProvider.DeepLoad(transactionManager, entity.IdParametroCCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Collections			
			
			Dictionary<string, KeyValuePair<Delegate, object>> tmpList = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdParametroMantenimiento(transactionManager, entity.IdParametroMantenimiento);
				
				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					tmpList.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepLoad, new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}	
			}

			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdParametroMantenimiento(transactionManager, entity.IdParametroMantenimiento);
				
				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					tmpList.Add("LineaParteOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaParteOTM>) DataRepository.LineaParteOTMProvider.DeepLoad, new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}	
			}

			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList)) 
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdParametroMantenimiento(transactionManager, entity.IdParametroMantenimiento);
				
				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					tmpList.Add("LineaOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaOTM>) DataRepository.LineaOTMProvider.DeepLoad, new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}	
			}

			if (CanDeepLoad(entity, "List<HistoricoParametro>|HistoricoParametroCollection", deepLoadType, innerList)) 
			{
				entity.HistoricoParametroCollection = DataRepository.HistoricoParametroProvider.GetByIdParametroMantenimiento(transactionManager, entity.IdParametroMantenimiento);
				
				if (deep && entity.HistoricoParametroCollection.Count > 0)
				{
					tmpList.Add("HistoricoParametroCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.HistoricoParametro>) DataRepository.HistoricoParametroProvider.DeepLoad, new object[] { transactionManager, entity.HistoricoParametroCollection, deep, deepLoadType, childTypes, innerList }));
				}	
			}

			if (CanDeepLoad(entity, "List<Programacion>|ProgramacionCollection", deepLoadType, innerList)) 
			{
				entity.ProgramacionCollection = DataRepository.ProgramacionProvider.GetByIdParametroMantenimiento(transactionManager, entity.IdParametroMantenimiento);
				
				if (deep && entity.ProgramacionCollection.Count > 0)
				{
					tmpList.Add("ProgramacionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Programacion>) DataRepository.ProgramacionProvider.DeepLoad, new object[] { transactionManager, entity.ProgramacionCollection, deep, deepLoadType, childTypes, innerList }));
				}	
			}
			

			// Child collections are deep loaded only after all five have been fetched. The calls
			// run through DynamicInvoke with the argument arrays stored in tmpList, and the order
			// is the dictionary's enumeration order.
			foreach (KeyValuePair<Delegate, object> kvp in tmpList.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			tmpList = null;
			#endregion 
				
		}

		#region Find By Bulk Methods
		
		
		#endregion
		
		#region Find By Paging Methods
		
		/// <summary>
		/// 	Gets a list of rows from the database while applying the filter parameters and bypassing and overriding any default filration in the stored procedures
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Filter Parameters.</param>
		/// <param name="orderBy">Sort clause expression.</param>
		/// <returns>Returns a collection of Obvobex.Altrix.Model.ParametroMantenimiento objects.</returns>
		public override Obvobex.Altrix.Model.TList<ParametroMantenimiento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		    SqlFilterParameterCollection clause = null;
			// With no filter parameters, an empty clause is used, so the dynamic procedure runs
			// with no filter.
			if (parameters == null)
			{
				clause = new SqlFilterParameterCollection();
			}
			else
			{
				clause = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroMantenimiento_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametroMantenimientoColumn), clause, orderBy);
			
			foreach (SqlFilterParameter filter in clause)
			{
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<ParametroMantenimiento> rows = new Obvobex.Altrix.Model.TList<ParametroMantenimiento>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
				if(transactionManager != null)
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
		
		#region BulkInsert
		/// <summary>
		/// Bulk Insert all rows of an <see cref="System.Data.IDataReader">IDataReader</see> into a table using  <see cref="SqlBulkCopy.WriteToServer(IDataReader)">SqlBulkCopy.WriteToServer(IDataReader)</see> method. The rowOrder is preserved &mdash; the order in which the data occurs within the <see cref="System.Data.IDataReader"/>
		/// </summary>
		/// <param name="entities">A <see cref="TList`ParametroMantenimiento"/> containing the records to insert.</param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroMantenimiento> entities)
		{
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable = null;

			// Bulk copy joins the open transaction only when the manager is open. Otherwise it
			// opens its own connection outside any transaction, even when a manager was passed in.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy, which by default it would skip.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			//setup the bulkCopy parameters
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroMantenimiento";


			dataTable = new DataTable();
			
			
			DataColumn column;
			
			#region Build Schema

			//IdParametroMantenimiento

			column = dataTable.Columns.Add("IdParametroMantenimiento", typeof(System.Int32));
			column.AllowDBNull = false;
			//IdParametroCC

			column = dataTable.Columns.Add("IdParametroCC", typeof(System.String));
			column.AllowDBNull = false;
			//IdNode

			column = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			column.AllowDBNull = true;
			//Automatico

			column = dataTable.Columns.Add("Automatico", typeof(System.Boolean));
			column.AllowDBNull = false;
			//PLC

			column = dataTable.Columns.Add("PLC", typeof(System.Int32));
			column.AllowDBNull = true;
			//Lectura

			column = dataTable.Columns.Add("Lectura", typeof(System.String));
			column.AllowDBNull = true;
			//Observaciones

			column = dataTable.Columns.Add("Observaciones", typeof(System.String));
			column.AllowDBNull = true;
			//IdActivo

			column = dataTable.Columns.Add("IdActivo", typeof(System.Int32));
			column.AllowDBNull = true;
			//Parametro

			column = dataTable.Columns.Add("Parametro", typeof(System.String));
			column.AllowDBNull = true;

			#endregion
			
			#region Map Columns
			bulkCopy.ColumnMappings.Add("IdParametroMantenimiento", "IdParametroMantenimiento");
			bulkCopy.ColumnMappings.Add("IdParametroCC", "IdParametroCC");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			bulkCopy.ColumnMappings.Add("Automatico", "Automatico");
			bulkCopy.ColumnMappings.Add("PLC", "PLC");
			bulkCopy.ColumnMappings.Add("Lectura", "Lectura");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo");
			bulkCopy.ColumnMappings.Add("Parametro", "Parametro");
			#endregion
			
			#region Build Rows
			foreach (Obvobex.Altrix.Model.ParametroMantenimiento entity in entities)
			{
	            // Only entities in the Added state are copied. Unchanged or modified entities in
	            // the list are ignored and are never updated here.
	            if (entity.EntityState == EntityState.Added)
	            {
					DataRow row;
					row = dataTable.NewRow();
					
					row["IdParametroMantenimiento"] = entity.IdParametroMantenimiento;
					row["IdParametroCC"] = entity.IdParametroCC;
					row["IdNode"] = entity.IdNode.HasValue ?(object)entity.IdNode : System.DBNull.Value;
					row["Automatico"] = entity.Automatico;
					row["PLC"] = entity.PLC.HasValue ?(object)entity.PLC : System.DBNull.Value;
					// Null strings are stored as null and reach the server as NULL. Nullable ints,
					// by contrast, are turned into DBNull explicitly.
					row["Lectura"] = entity.Lectura;
					row["Observaciones"] = entity.Observaciones;
					row["IdActivo"] = entity.IdActivo.HasValue ?(object)entity.IdActivo : System.DBNull.Value;
					row["Parametro"] = entity.Parametro;
					dataTable.Rows.Add(row);
	            }
			}
			#endregion

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			//Accept all changes
			foreach (Obvobex.Altrix.Model.ParametroMantenimiento entity in entities)
			{
	            // Entities are marked unchanged only after WriteToServer returns, so a failed copy
	            // leaves them in the Added state and they can be retried.
	            if (entity.EntityState == EntityState.Added)
	            {
					entity.OriginalIdParametroMantenimiento = entity.IdParametroMantenimiento;
					entity.AcceptChanges();
				}
			}	
		}
		#endregion
		
		#region Insert Methods
		/// <summary>
		///  Insert function to execute stored procedure ParametroMantenimiento_Insert from Data Repository.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="ParametroMantenimiento"/> object.</param>
		/// <remarks>This method extracts all the values from the entity parameter and passes it as 
		/// inputs in the stored procedure. The outputs of the stored procedure are re-populated 
		/// back in entity.</remarks>
		///<returns>A boolean indicating the outcome of the execution.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroMantenimiento entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroMantenimiento_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is sent as an input, so the caller supplies IdParametroMantenimiento instead
			// of having the server assign it.
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, entity.IdParametroMantenimiento);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Automatico", DbType.Boolean, entity.Automatico);
			database.AddInParameter(commandWrapper, "@PLC", DbType.Int32, entity.PLC.HasValue ? (object)entity.PLC : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Lectura", DbType.String, entity.Lectura);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo.HasValue ? (object)entity.IdActivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Parametro", DbType.String, entity.Parametro);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = (Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroMantenimiento)));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lin in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name. The
					// stored procedure must accept every custom field, and every field must exist
					// in entity.CustomFields.
					database.AddInParameter(commandWrapper, "@" + lin.Campo, Utility.GetDbType( lin.IdCampoSource), entity.CustomFields[lin.Campo]);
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
			
			#region Set Primary Key 

			// Recording the current key as the original one lets a later update find this row even
			// if IdParametroMantenimiento is then changed.
			entity.OriginalIdParametroMantenimiento = entity.IdParametroMantenimiento;	

			#endregion	
			// The entity is marked unchanged even when no row was affected; the zero count shows
			// only in the false return value.
			entity.AcceptChanges();

			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		///  Update function to execute stored procedure ParametroMantenimiento_Update from Data Repository.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="ParametroMantenimiento"/> object.</param>
		/// <remarks>This method extracts all the values from the entity parameter and passes it as 
		/// inputs in the stored procedure. The outputs of the stored procedure are re-populated 
		/// back in entity.</remarks>
		///<returns>A boolean indicating the outcome of the execution.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroMantenimiento entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroMantenimiento_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, entity.IdParametroMantenimiento);
			// The original key identifies the row to change, which lets the primary key itself be
			// changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdParametroMantenimiento", DbType.Int32, entity.OriginalIdParametroMantenimiento);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Automatico", DbType.Boolean, entity.Automatico);
			database.AddInParameter(commandWrapper, "@PLC", DbType.Int32, entity.PLC.HasValue ? (object)entity.PLC : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Lectura", DbType.String, entity.Lectura);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo.HasValue ? (object)entity.IdActivo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Parametro", DbType.String, entity.Parametro);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = (Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroMantenimiento)));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lin in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lin.Campo, Utility.GetDbType( lin.IdCampoSource), entity.CustomFields[lin.Campo]);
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
			
			#region Set Primary Key 

			// After the update, the new key becomes the original one, so the next update targets
			// the row under its changed key.
			entity.OriginalIdParametroMantenimiento = entity.IdParametroMantenimiento;				

			#endregion

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroMantenimiento object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the <see cref="IEntity"/> object and its hierarchy to the datasource based on the 
		/// foreign-key mapped properties.
		/// For example: * IEntity.SourceEntity * IEntity.ChildCollection1.SourceEntity * 
		/// IEntity.ChildCollection1.ChildCollection2.SourceEntity  etc.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroMantenimiento object.</param>
		/// <param name="deepSaveType">Type of Deep Save</param>
		/// <param name="childTypes">Type of child property <see cref="Type"/></param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true on deep save success else false</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroMantenimiento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the data source.
			if (entity == null)
			{
				return false;
			}
			

			
			#region IdActivoSource
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) && entity.IdActivoSource != null)
			{
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				// The saved source's key is copied back, so a key assigned when the source was
				// inserted reaches the foreign key before this entity is saved.
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			}
			#endregion 
	
			#region IdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region IdParametroCCSource
			if (CanDeepSave(entity, "ParametroCC|IdParametroCCSource", deepSaveType, innerList) && entity.IdParametroCCSource != null)
			{
				DataRepository.ParametroCCProvider.Save(transactionManager, entity.IdParametroCCSource);
				entity.IdParametroCC = entity.IdParametroCCSource.IdParametroCC;
			}
			#endregion 
			
			// Save the entity itself
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			#region Collections of Obvobex.Altrix.Model.ParametroMantenimiento

			Dictionary<string, KeyValuePair<Delegate, object>> tmpList = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ParteOTM child in entity.ParteOTMCollection)
				{
					
				if(child.IdParametroMantenimientoSource != null)
				{
					child.IdParametroMantenimiento = child.IdParametroMantenimientoSource.IdParametroMantenimiento;
				}
				else
				{
					child.IdParametroMantenimiento = entity.IdParametroMantenimiento;
				}

				}

				// The child provider is still called when only DeletedItems is non-empty, so
				// removed children are deleted even when the collection is now empty.
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					tmpList.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepSave, new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaParteOTM child in entity.LineaParteOTMCollection)
				{
					
				if(child.IdParametroMantenimientoSource != null)
				{
					child.IdParametroMantenimiento = child.IdParametroMantenimientoSource.IdParametroMantenimiento;
				}
				else
				{
					child.IdParametroMantenimiento = entity.IdParametroMantenimiento;
				}

				}

				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					tmpList.Add("LineaParteOTMCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaParteOTM>) DataRepository.LineaParteOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.LineaOTM child in entity.LineaOTMCollection)
				{
					
				if(child.IdParametroMantenimientoSource != null)
				{
					child.IdParametroMantenimiento = child.IdParametroMantenimientoSource.IdParametroMantenimiento;
				}
				else
				{
					child.IdParametroMantenimiento = entity.IdParametroMantenimiento;
				}

				}

				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					tmpList.Add("LineaOTMCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaOTM>) DataRepository.LineaOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region HistoricoParametroCollection
			if (CanDeepSave(entity.HistoricoParametroCollection, "List<HistoricoParametro>|HistoricoParametroCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.HistoricoParametro child in entity.HistoricoParametroCollection)
				{
					
				if(child.IdParametroMantenimientoSource != null)
				{
					child.IdParametroMantenimiento = child.IdParametroMantenimientoSource.IdParametroMantenimiento;
				}
				else
				{
					child.IdParametroMantenimiento = entity.IdParametroMantenimiento;
				}

				}

				if (entity.HistoricoParametroCollection.Count > 0 || entity.HistoricoParametroCollection.DeletedItems.Count > 0)
				{
					tmpList.Add("HistoricoParametroCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.HistoricoParametro>) DataRepository.HistoricoParametroProvider.DeepSave, new object[] { transactionManager, entity.HistoricoParametroCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region ProgramacionCollection
			if (CanDeepSave(entity.ProgramacionCollection, "List<Programacion>|ProgramacionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Programacion child in entity.ProgramacionCollection)
				{
					
				if(child.IdParametroMantenimientoSource != null)
				{
					child.IdParametroMantenimiento = child.IdParametroMantenimientoSource.IdParametroMantenimiento;
				}
				else
				{
					child.IdParametroMantenimiento = entity.IdParametroMantenimiento;
				}

				}

				if (entity.ProgramacionCollection.Count > 0 || entity.ProgramacionCollection.DeletedItems.Count > 0)
				{
					tmpList.Add("ProgramacionCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Programacion>) DataRepository.ProgramacionProvider.DeepSave, new object[] { transactionManager, entity.ProgramacionCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			

			foreach (KeyValuePair<Delegate, object> kvp in tmpList.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			#endregion 

			// The parent is saved last when it is marked deleted, so its child collections are
			// written first; deleting the parent before rows that still point at it would break on
			// the foreign key.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			tmpList = null;
			// True is returned whenever the entity is not null. Any result from the individual
			// saves is not checked here.
			return true;
		}
		
		#endregion
	}	
}
