#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaPlantillaAnaliticaProviderBase"/> implementation.
	/// </summary>
	public class LineaPlantillaAnaliticaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaPlantillaAnalitica, Obvobex.Altrix.Model.LineaPlantillaAnaliticaKey>
	{						
		#region Connection
		
		/// <summary>
		/// Holds the connection string.
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		///<summary>
		/// Initializes a new instance of the <see cref="LineaPlantillaAnaliticaProviderBaseCore"/> class.
		///</summary>
		/// <param name="connectionString">Database connection string</param>
		public LineaPlantillaAnaliticaProviderBaseCore(string connectionString)
		{		
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string for the database.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
		    get { return _connectionString; }
		    set { _connectionString = value; }
		}

        #region Convenience Method
		
		/// <summary>
		///	Returns all rows from the LineaPlantillaAnalitica table.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineaPlantillaAnalitica&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);												
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaAnalitica_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> tmp = new Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica>();
			try 
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				// execute command
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if ( reader != null )
				{ 
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}
				
		/// <summary>
		/// 	Deletes a row from the LineaPlantillaAnalitica table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaAnaliticaKey key)
		{
			// Only the key's IdLineaPlantillaAnalitica is used. A null key throws
			// NullReferenceException.
			return Delete(transactionManager, key.IdLineaPlantillaAnalitica);
		}
		
		/// <summary>
		/// 	Deletes a row from the LineaPlantillaAnalitica table.
		/// </summary>
		/// <param name="_idLineaPlantillaAnalitica">Id de la linea en el conjunto</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(int _idLineaPlantillaAnalitica)
		{
			return Delete(null, _idLineaPlantillaAnalitica);
		}


		
		/// <summary>
		/// 	Deletes a row from the LineaPlantillaAnalitica table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPlantillaAnalitica">Id de la linea en el conjunto</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idLineaPlantillaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaAnalitica_Delete");
				
			database.AddInParameter(commandWrapper, "@IdLineaPlantillaAnalitica", DbType.Int32, _idLineaPlantillaAnalitica);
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
			
			// Zero affected rows returns false before commandWrapper is cleared. Any other count
			// converts to true, including counts above one.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		
		/// <summary>
		///	Retrieves a row from the LineaPlantillaAnalitica view using the selection criteria 'IdSysAxType = @IdSysAxType'.
		/// </summary>
		/// <param name="_idSysAxType">Identificador Ax</param> 
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineaPlantillaAnalitica&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> GetByIdSysAxType(int _idSysAxType)
		{
			return GetByIdSysAxType(null, _idSysAxType);
		}
		
		/// <summary>
		///	Retrieves a row from the LineaPlantillaAnalitica view using the selection criteria 'IdSysAxType = @IdSysAxType'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAxType">Identificador Ax</param> 
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineaPlantillaAnalitica&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> GetByIdSysAxType(TransactionManager transactionManager, int _idSysAxType)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaAnalitica_GetByIdSysAxType");
			Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> tmp = new Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica>();
				
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, _idSysAxType);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", tmp));
				IDataReader reader = null;
				try
				{
					if ( transactionManager != null )
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, tmp);
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", tmp));
				}
				finally
				{
					if (reader != null)
					{
						reader.Close();
					}
					
					commandWrapper = null;
				}
			
			return tmp;
		}
		
		/// <summary>
		///	Retrieves a row from the LineaPlantillaAnalitica view using the selection criteria 'IdParametroCC = @IdParametroCC'.
		/// </summary>
		/// <param name="_idParametroCC">Propiedad a registrar en el punto de extracción</param> 
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineaPlantillaAnalitica&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> GetByIdParametroCC(string _idParametroCC)
		{
			return GetByIdParametroCC(null, _idParametroCC);
		}
		
		/// <summary>
		///	Retrieves a row from the LineaPlantillaAnalitica view using the selection criteria 'IdParametroCC = @IdParametroCC'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroCC">Propiedad a registrar en el punto de extracción</param> 
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineaPlantillaAnalitica&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> GetByIdParametroCC(TransactionManager transactionManager, string _idParametroCC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaAnalitica_GetByIdParametroCC");
			Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> tmp = new Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica>();
				
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, _idParametroCC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", tmp));
				IDataReader reader = null;
				try
				{
					if ( transactionManager != null )
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, tmp);
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroCC", tmp));
				}
				finally
				{
					if (reader != null)
					{
						reader.Close();
					}
					
					commandWrapper = null;
				}
			
			return tmp;
		}
		
		/// <summary>
		///	Retrieves a row from the LineaPlantillaAnalitica view using the selection criteria 'IdUnidadBase = @IdUnidadBase'.
		/// </summary>
		/// <param name="_idUnidadBase">Unidad base de la propiedad</param> 
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineaPlantillaAnalitica&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> GetByIdUnidadBase(string _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		///	Retrieves a row from the LineaPlantillaAnalitica view using the selection criteria 'IdUnidadBase = @IdUnidadBase'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase">Unidad base de la propiedad</param> 
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineaPlantillaAnalitica&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaAnalitica_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> tmp = new Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica>();
				
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
				IDataReader reader = null;
				try
				{
					if ( transactionManager != null )
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					Fill(reader, tmp);
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
				}
				finally
				{
					if (reader != null)
					{
						reader.Close();
					}
					
					commandWrapper = null;
				}
			
			return tmp;
		}
		
		#endregion "Convenience Methods"
		
		#region Get By Key
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> class.</returns>
		public override Obvobex.Altrix.Model.LineaPlantillaAnalitica Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaAnaliticaKey key)
		{
			return GetByIdLineaPlantillaAnalitica(transactionManager, key.IdLineaPlantillaAnalitica);
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdPlantillaAnalitica foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPlantillaAnalitica"> . Identificador de la plantilla analítica al que están asociadas las líneas</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaPlantillaAnalitica objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> GetByIdPlantillaAnalitica(TransactionManager transactionManager, System.Int32 _idPlantillaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaPlantillaAnalitica_GetByIdPlantillaAnalitica");
			
			Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> tmp = new Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica>();
			
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, _idPlantillaAnalitica);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnalitica", tmp));
			IDataReader reader = null;
			try
			{
				// execute command
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnalitica", tmp));
			}
			finally
			{
				//Close Data Reader
				if ( reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdLineaPlantillaAnalitica
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_LineaPlantillaAnalitica index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPlantillaAnalitica">Id de la linea en el conjunto</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> class.</returns>
		public Obvobex.Altrix.Model.LineaPlantillaAnalitica GetByIdLineaPlantillaAnalitica(TransactionManager transactionManager, System.Int32 _idLineaPlantillaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaAnalitica_GetByIdLineaPlantillaAnalitica");
			
			Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> tmp = new Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica>();
			
			database.AddInParameter(commandWrapper, "@IdLineaPlantillaAnalitica", DbType.Int32, _idLineaPlantillaAnalitica);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPlantillaAnalitica", tmp));
			IDataReader reader = null;
			try
			{
				// execute command
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPlantillaAnalitica", tmp));
			}
			finally
			{
				//Close Data Reader
				if ( reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}

			// The primary-key lookup expects at most one row. Zero rows gives null, and more than
			// one means the procedure or the key is inconsistent, so it throws rather than picking
			// an arbitrary row.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill Collection
		
		/// <summary>
		/// 	Fills a <see cref="Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> object from an <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object that is ready to be read.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList&lt;LineaPlantillaAnalitica&gt;"/> object.</returns>
		/// <remarks>The <see cref="IDataReader"/> indexer is more performant than the named version.</remarks>
		public static Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> rows)
		{
			// Custom-field definitions are read once per call, and each must match a column name
			// the procedure returns. GetOrdinal throws if a listed field is missing from the
			// result set, so adding a custom field needs a matching column in every stored
			// procedure that feeds Fill.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaPlantillaAnalitica));
			// fill the collection
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				LineaPlantillaAnalitica c = new LineaPlantillaAnalitica();
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure must return them in this order: 0
				// IdLineaPlantillaAnalitica, 1 IdParametroCC, 2 ValorPropiedad, 3 IdUnidadBase, 4
				// IdSysAxType, 5 IdPlantillaAnalitica. Reordering the SELECT breaks these casts.
				c.IdLineaPlantillaAnalitica = (System.Int32)reader[0];
				// The original key is recorded so that a later Update can find the row by its old
				// id, even after IdLineaPlantillaAnalitica is changed in memory.
				c.OriginalIdLineaPlantillaAnalitica = c.IdLineaPlantillaAnalitica;
				// IdParametroCC, IdSysAxType and IdPlantillaAnalitica are cast directly, so a NULL
				// in any of them throws InvalidCastException. Only ValorPropiedad and IdUnidadBase
				// are treated as nullable.
				c.IdParametroCC = (System.String)reader[1];
				c.ValorPropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdUnidadBase = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.IdSysAxType = (System.Int32)reader[4];
				c.IdPlantillaAnalitica = (System.Int32)reader[5];
				// fill custom properties
				if (customFields != null)
				{
					foreach(LineaTabla lineaTabla in customFields)
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
				}
				// AcceptChanges marks the freshly read entity as unchanged, so loading does not
				// leave it looking dirty to Save. Entity events stay suppressed until after this
				// call.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}			
			// List-changed events are switched off during the loop so that bound consumers are not
			// notified once per row. They are switched back on only after the last row is added,
			// and an exception inside the loop leaves them off.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaPlantillaAnalitica"/> object from an <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object that is ready to be read.</param>
		/// <param name="entity">The <see cref="LineaPlantillaAnalitica"/> object to refresh.</param>
		/// <remarks>The <see cref="IDataReader"/> indexer is more performant than the named version.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaPlantillaAnalitica entity)
		{
			// If the reader has no row, the entity is left exactly as it was and no exception is
			// raised.
			if (!reader.Read()) return;
			
			entity.IdLineaPlantillaAnalitica = (System.Int32)reader[0];
			// The original key is read by column name, while the other fields are read by
			// position. Both reads must resolve to the same column.
			entity.OriginalIdLineaPlantillaAnalitica = (System.Int32)reader["IdLineaPlantillaAnalitica"];
			entity.IdParametroCC = (System.String)reader[1];
			entity.ValorPropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdUnidadBase = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdSysAxType = (System.Int32)reader[4];
			entity.IdPlantillaAnalitica = (System.Int32)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaPlantillaAnalitica"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to refresh.</param>
		/// <param name="entity">The <see cref="LineaPlantillaAnalitica"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaPlantillaAnalitica entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws rather than
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaPlantillaAnalitica = (System.Int32)dataRow["IdLineaPlantillaAnalitica"];
			entity.OriginalIdLineaPlantillaAnalitica = (System.Int32)dataRow["IdLineaPlantillaAnalitica"];
			entity.IdParametroCC = (System.String)dataRow["IdParametroCC"];
			entity.ValorPropiedad = Convert.IsDBNull(dataRow["ValorPropiedad"]) ? null : (System.String)dataRow["ValorPropiedad"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.IdSysAxType = (System.Int32)dataRow["IdSysAxType"];
			entity.IdPlantillaAnalitica = (System.Int32)dataRow["IdPlantillaAnalitica"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">LineaPlantillaAnalitica object to load.</param>
		/// <param name="deep">Boolean. True to deep load.</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">LineaPlantillaAnalitica Type Array to Deep Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaAnalitica entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region AxType
			// Each reference is loaded only when CanDeepLoad allows it and the Source property is
			// still null. This lets an already populated or shared object survive and avoids
			// reloading it on recursive passes.
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList) && entity.IdSysAxTypeSource == null)
			{
				entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);
				
				if (deep && entity.IdSysAxTypeSource != null)
				{
					// SkipChildren is set around the recursive call so the parent's DeepLoad loads
					// only its own reference side. It is reset afterwards, but an exception in the
					// nested call leaves it true on the shared session.
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxTypeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ParametroCC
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
			
			#region PlantillaAnalitica
			if (CanDeepLoad(entity, "PlantillaAnalitica|IdPlantillaAnaliticaSource", deepLoadType, innerList) && entity.IdPlantillaAnaliticaSource == null)
			{
				entity.IdPlantillaAnaliticaSource = DataRepository.PlantillaAnaliticaProvider.GetByIdPlantillaAnalitica(transactionManager, entity.IdPlantillaAnalitica);
				
				if (deep && entity.IdPlantillaAnaliticaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PlantillaAnaliticaProvider.DeepLoad(transactionManager, entity.IdPlantillaAnaliticaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// IdUnidadBase is nullable, and a null is replaced by an empty string before the
				// lookup is called.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//Fire All OneToMany Property Loads
			Dictionary<string, KeyValuePair<Delegate, object>> collectionPropsToLoad = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is created empty and filled nowhere here, so this loop runs zero
			// times. It is where one-to-many loads would be dispatched.
			foreach(KeyValuePair<Delegate, object> de in collectionPropsToLoad.Values)
			{
				de.Key.DynamicInvoke((object[])de.Value);
			}
			collectionPropsToLoad = null;
		}
		#endregion
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the datasource that match the criteria of the specified <see cref="IFilterParameterCollection">FilterParameters</see>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The criteria by which to filter (AND operator only).</param>
		/// <param name="orderBy">The sort order.</param>
		/// <returns>Returns a typed collection of LineaPlantillaAnalitica objects.</returns>
		/// <remarks>
		///   Operators are defined in the <see cref="Obvobex.Altrix.Model.LineaPlantillaAnaliticaColumn"/> class. 
		///   The 'orderBy' parameter is of the following form: "ColumnName ASC|DESC, ColumnName ASC|DESC, ..."
		/// </remarks>		
		public override Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			// convert the parameters
			if (parameters == null)
			{
				// A null filter collection becomes an empty one, so Find with no parameters
				// returns every row in the order given by orderBy.
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The WHERE and ORDER BY text is built from the column enum, the filters and orderBy.
			// The loop below then binds each filter value as a named parameter, so each name must
			// match the placeholder generated for it.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaAnalitica_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineaPlantillaAnaliticaColumn), sqlFilterParameters, orderBy);
			
			// build the query
			SqlFilterParameter sqlFilterParam;
			// add the query parameters
			for(int i=0; i < sqlFilterParameters.Count; i++)
			{
				sqlFilterParam = (SqlFilterParameter)sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, sqlFilterParam.Name, sqlFilterParam.DbType, sqlFilterParam.GetValue());
			}
			Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> tmp = new Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			IDataReader reader = null;
			
			try
			{
				// execute command
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				//Close Data Reader
				if ( reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
		#region BulkInsert Method
		/// <summary>
		/// Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object which contains the datasource connection.</param>
		/// <param name="entities">The <see cref="TList&lt;LineaPlantillaAnalitica&gt;"/> collection to insert.</param>
		/// <remarks>
		/// This method uses SqlBulkCopy to insert the data. 
		/// It is intended for fast bulk inserts that disregards any business rules.
		/// It is up to the developer to ensure they are using a version of the SqlClient
		/// that is suitable for SqlBulkCopy.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<LineaPlantillaAnalitica> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// get SqlConnection object
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// Inside an open transaction the bulk copy reuses that connection and transaction,
				// so it commits or rolls back with the rest of the work. A manager that exists but
				// is not open falls through to a separate connection outside any transaction.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// CheckConstraints makes the server enforce check and foreign-key constraints,
				// which SqlBulkCopy otherwise skips. The timeout of 360 is in seconds, which is
				// six minutes.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaPlantillaAnalitica";
			
			DataTable dataTable = new DataTable();
			
			#region Add columns
			DataColumn dataColumn;
			// DataTable columns and the mappings below use the same names as the table. Adding a
			// column to the table means adding it in all three places. Custom fields are not
			// copied by bulk insert.
			dataColumn = dataTable.Columns.Add("IdLineaPlantillaAnalitica", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdParametroCC", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ValorPropiedad", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdSysAxType", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdPlantillaAnalitica", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			#endregion
			
			#region Add column mappings
			// add column mappings
			bulkCopy.ColumnMappings.Add("IdLineaPlantillaAnalitica", "IdLineaPlantillaAnalitica");
			bulkCopy.ColumnMappings.Add("IdParametroCC", "IdParametroCC");
			bulkCopy.ColumnMappings.Add("ValorPropiedad", "ValorPropiedad");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("IdSysAxType", "IdSysAxType");
			bulkCopy.ColumnMappings.Add("IdPlantillaAnalitica", "IdPlantillaAnalitica");
			#endregion
			
			#region Add rows
			foreach(LineaPlantillaAnalitica entity in entities)
			{
				// Only entities in the Added state are copied, and Modified or Deleted entities in
				// the list are ignored. An empty or all-unchanged list still sends an empty table
				// to the server.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["IdLineaPlantillaAnalitica"] = entity.IdLineaPlantillaAnalitica;
					dataRow["IdParametroCC"] = entity.IdParametroCC;
					// A null string is assigned directly here. ValorPropiedad and IdUnidadBase
					// allow DBNull, while a null IdParametroCC violates AllowDBNull=false and
					// throws when the row is added.
					dataRow["ValorPropiedad"] = entity.ValorPropiedad;
					dataRow["IdUnidadBase"] = entity.IdUnidadBase;
					dataRow["IdSysAxType"] = entity.IdSysAxType;
					dataRow["IdPlantillaAnalitica"] = entity.IdPlantillaAnalitica;
					dataTable.Rows.Add(dataRow);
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
			
			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they stay Added and can be retried.
			foreach(LineaPlantillaAnalitica entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.OriginalIdLineaPlantillaAnalitica = entity.IdLineaPlantillaAnalitica;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.LineaPlantillaAnalitica object into the datasource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaPlantillaAnalitica object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaAnalitica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaAnalitica_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// The id is passed in rather than returned, so callers must assign
			// IdLineaPlantillaAnalitica before Insert; the value is not read back from the
			// database.
			database.AddInParameter(commandWrapper, "@IdLineaPlantillaAnalitica", DbType.Int32, entity.IdLineaPlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			database.AddInParameter(commandWrapper, "@ValorPropiedad", DbType.String, entity.ValorPropiedad);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, entity.IdPlantillaAnalitica);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaPlantillaAnalitica));
			if (customFields != null)
			{
				foreach(LineaTabla lineaTabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
			}
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// refresh original identifiers
			entity.OriginalIdLineaPlantillaAnalitica = entity.IdLineaPlantillaAnalitica;
			// The entity is accepted and its original id reset even when results is 0, so a
			// non-inserting call still leaves it marked as saved. Check the returned bool.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The return value is true for any non-zero affected-row count reported by the
			// procedure.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
		///<summary>
		/// Updates a Obvobex.Altrix.Model.LineaPlantillaAnalitica object in the datasource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaPlantillaAnalitica object to update.</param>
		/// <remarks>A boolean indicating if the the <see cref="Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> object is updated sucessfully.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaAnalitica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaPlantillaAnalitica_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdLineaPlantillaAnalitica", DbType.Int32, entity.IdLineaPlantillaAnalitica);
			// The old key is sent next to the new one so the procedure can locate the row by
			// OriginalIdLineaPlantillaAnalitica while changing its primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaPlantillaAnalitica", DbType.Int32, entity.OriginalIdLineaPlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			database.AddInParameter(commandWrapper, "@ValorPropiedad", DbType.String, entity.ValorPropiedad);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, entity.IdPlantillaAnalitica);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaPlantillaAnalitica));
			if (customFields != null)
			{
				foreach(LineaTabla lineaTabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
			}
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// refresh original identifiers
			entity.OriginalIdLineaPlantillaAnalitica = entity.IdLineaPlantillaAnalitica;
			// Unlike Insert, the Requested event fires before AcceptChanges, so handlers still see
			// the entity in its changed state, but with the original id already reset.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);

		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaPlantillaAnalitica object with criteria based of the child
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaPlantillaAnalitica object to Deep Save.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Types of the children to deep save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>A boolean value indicating if the record has been saved.</returns>
		/// <remarks>Using this method you can Deep Save an entity and all the objects that are hierarchical associated to it.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaPlantillaAnalitica entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region AxType
			// Referenced parents are saved first, and their keys are copied back into the
			// foreign-key fields, so the line row never points to an unsaved parent.
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList) && entity.IdSysAxTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);
				// The key is copied after Save, so a key assigned to the parent while it was being
				// saved reaches the line.
				entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
			}
			#endregion 

			#region ParametroCC
			if (CanDeepSave(entity, "ParametroCC|IdParametroCCSource", deepSaveType, innerList) && entity.IdParametroCCSource != null)
			{
				DataRepository.ParametroCCProvider.Save(transactionManager, entity.IdParametroCCSource);
				entity.IdParametroCC = entity.IdParametroCCSource.IdParametroCC;
			}
			#endregion 

			#region PlantillaAnalitica
			if (CanDeepSave(entity, "PlantillaAnalitica|IdPlantillaAnaliticaSource", deepSaveType, innerList) && entity.IdPlantillaAnaliticaSource != null)
			{
				DataRepository.PlantillaAnaliticaProvider.Save(transactionManager, entity.IdPlantillaAnaliticaSource);
				entity.IdPlantillaAnalitica = entity.IdPlantillaAnaliticaSource.IdPlantillaAnalitica;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			//Fire All OneToMany Property Loads
			Dictionary<string, KeyValuePair<Delegate, object>> collectionPropsToLoad = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is always empty at this point, so no child collections are saved for
			// this entity.
			foreach(KeyValuePair<Delegate, object> de in collectionPropsToLoad.Values)
			{
				de.Key.DynamicInvoke((object[])de.Value);
			}

			// Save Root Entity through Provider, if not already saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			collectionPropsToLoad = null;
			// True is returned whenever the entity is non-null, whatever the individual Save calls
			// did.
			return true;
		}
		#endregion
	} // end class
} // end namespace
