using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region Using Directives
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ParametroCCProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods that works against tables related to 'ParametroCC'.
	/// </summary>
	public class ParametroCCProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroCC, Obvobex.Altrix.Model.ParametroCCKey>
	{
		#region Connection attributes
		private string _connectionString;

		/// <summary>
		/// Every data method creates its own SqlDatabase from this string, so changing
		/// ConnectionString affects all later calls but not a command already running.
		/// </summary>
		public ParametroCCProviderBaseCore(string connectionString) 
		{
			_connectionString = connectionString;
		}
		
		public string ConnectionString
		{
			get 
			{ 
				return _connectionString;
			}
			set 
			{
				_connectionString = value;
			}
		}

		#endregion Connection attributes
	
	
		#region Get methods

		/// <summary>
		/// Gets All rows.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList"/> of <c>ParametroCC</c> objects.</returns>
		public override TList<ParametroCC> GetAll(TransactionManager transactionManager)
		{ 
			// Create database instance using the DB-API factory
			Database database = new SqlDatabase(this._connectionString);

			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_Get_List");
			
			IDataReader reader = null;
			
			TList<ParametroCC> tmp =  new TList<ParametroCC>();
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", tmp));

				// If we have a transaction, enlist this command in it
				if (transactionManager!=null) 
				{
					#region TransactionManager Is Not Null
					
					// With a transaction manager the command runs on its connection and
					// transaction. Otherwise it runs on its own connection from the connection
					// string.
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
					
					#endregion
				} 
				else 
				{
					#region TransactionManager Is Null
				
					reader = Utility.ExecuteReader(database, dbCommand);
				
					#endregion
				} 	
			
				Fill(reader, tmp);

				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", tmp));
			}			
			finally
			{
				// The reader is closed even when Fill throws, which releases the connection used
				// by the command.
				if (reader!= null)
				{
					reader.Close();
				}

				// dispose the Database object
				dbCommand = null;
			}

			return tmp;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values contained in the SqlParameterCollection.
		///		Returns a typed collection of Obvobex.Altrix.Model.ParametroCC objects.
		/// </summary>
		public TList<ParametroCC> GetByIdFormatoTextoFromFormatoTextoParametro(System.Int32 _idFormatoTexto)
		{
			return GetByIdFormatoTextoFromFormatoTextoParametro(null, _idFormatoTexto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values contained in the SqlParameterCollection.
		///		Returns a typed collection of Obvobex.Altrix.Model.ParametroCC objects.
		/// </summary>
		public TList<ParametroCC> GetByIdFormatoTextoFromFormatoTextoParametro(TransactionManager transactionManager, System.Int32 _idFormatoTexto)
		{
			// Create instance of the database class using correct data-source
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_GetByIdFormatoTextoFromFormatoTextoParametro");

			TList<ParametroCC> tmp = new TList<ParametroCC>();	
			
			// Create Parameters
			database.AddInParameter(dbCommand, "@IdFormatoTexto", DbType.Int32, _idFormatoTexto);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdFormatoTextoFromFormatoTextoParametro", tmp));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					#region TransactionManager Is Not Null
					
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
					
					#endregion
				}
				else
				{
					#region TransactionManager Is Null
				
					reader = Utility.ExecuteReader(database, dbCommand);
				
					#endregion
				}
				
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdFormatoTextoFromFormatoTextoParametro", tmp));
				return tmp;
			}
			
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				// dispose the Database object
				dbCommand = null;	
			}
		}
		
	
		#endregion
		
		#region Delete Methods

		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroCCKey key)
		{
			return Delete(transactionManager, key.IdParametroCC);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroCC">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idParametroCC)
		{
			return Delete(null, _idParametroCC);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroCC">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idParametroCC)
		{
		
			// Create database instance using the DB-API factory
			Database database = new SqlDatabase(this._connectionString);
		
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_Delete");
			
			database.AddInParameter(dbCommand, "@IdParametroCC", DbType.String, _idParametroCC);
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			
			int results = 0;
			
			// If we have a transaction, enlist this command in it
			if (transactionManager != null)
			{
				#region TransactionManager Is Not Null
				
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
				
				#endregion
			}
			else
			{
				#region TransactionManager Is Null
				
				results = Utility.ExecuteNonQuery(database, dbCommand);
				
				#endregion
			}
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));	
			
			// return success
			if(results == 0)
			{
				return false;
			}
			// dispose the database object
			dbCommand = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values contained in the SqlParameterCollection.
		///		Returns a typed collection of Obvobex.Altrix.Model.ParametroCC objects.
		/// </summary>
		public TList<ParametroCC> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			return GetByIdSysAxType(null, _idSysAxType);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values contained in the SqlParameterCollection.
		///		Returns a typed collection of Obvobex.Altrix.Model.ParametroCC objects.
		/// </summary>
		public TList<ParametroCC> GetByIdSysAxType(TransactionManager transactionManager, System.Int32 _idSysAxType)
		{
			// Create instance of the database class using correct data-source
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_GetByIdSysAxType");

			TList<ParametroCC> tmp = new TList<ParametroCC>();	
			
			// Create Parameters
			database.AddInParameter(dbCommand, "@IdSysAxType", DbType.Int32, _idSysAxType);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysAxType", tmp));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					#region TransactionManager Is Not Null
					
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
					
					#endregion
				}
				else
				{
					#region TransactionManager Is Null
				
					reader = Utility.ExecuteReader(database, dbCommand);
				
					#endregion
				}
				
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysAxType", tmp));
				return tmp;
			}
			
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				// dispose the Database object
				dbCommand = null;	
			}
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values contained in the SqlParameterCollection.
		///		Returns a typed collection of Obvobex.Altrix.Model.ParametroCC objects.
		/// </summary>
		public TList<ParametroCC> GetByIdTipoParametro(System.Int32? _idTipoParametro)
		{
			return GetByIdTipoParametro(null, _idTipoParametro);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values contained in the SqlParameterCollection.
		///		Returns a typed collection of Obvobex.Altrix.Model.ParametroCC objects.
		/// </summary>
		public TList<ParametroCC> GetByIdTipoParametro(TransactionManager transactionManager, System.Int32? _idTipoParametro)
		{
			// Create instance of the database class using correct data-source
			Database database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_GetByIdTipoParametro");

			TList<ParametroCC> tmp = new TList<ParametroCC>();	
			
			// Create Parameters
			database.AddInParameter(dbCommand, "@IdTipoParametro", DbType.Int32, _idTipoParametro);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTipoParametro", tmp));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					#region TransactionManager Is Not Null
					
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
					
					#endregion
				}
				else
				{
					#region TransactionManager Is Null
				
					reader = Utility.ExecuteReader(database, dbCommand);
				
					#endregion
				}
				
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTipoParametro", tmp));
				return tmp;
			}
			
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				// dispose the Database object
				dbCommand = null;	
			}
		}

		#endregion 
		
		#region Get By Foreign Key Functions
		
		public override ParametroCC Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroCCKey key)
		{
			return GetByIdParametroCC(transactionManager, key.IdParametroCC);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values contained in the SqlParameterCollection.
		///		Returns a typed collection of Obvobex.Altrix.Model.ParametroCC objects.
		/// </summary>
		public Obvobex.Altrix.Model.ParametroCC GetByParametro(TransactionManager transactionManager, System.String _parametro)
		{
			Database database = new SqlDatabase(this.ConnectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_GetByParametro");

			database.AddInParameter(dbCommand, "@Parametro", DbType.String, _parametro);
			
			TList<ParametroCC> tmp = new TList<ParametroCC>();
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByParametro", tmp));

			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					#region TransactionManager Is Not Null
					
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
					
					#endregion
				}
				else
				{
					#region TransactionManager Is Null
				
					reader = Utility.ExecuteReader(database, dbCommand);
				
					#endregion
				}
				
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByParametro", tmp));
			}
			
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				// dispose the Database object
				dbCommand = null;	
			}
				
			// Exactly one row returns the entity, no row returns null, and two or more rows throw
			// DataException, so Parametro is expected to be unique.
			if ( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if ( tmp.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values contained in the SqlParameterCollection.
		///		Returns a typed collection of Obvobex.Altrix.Model.ParametroCC objects.
		/// </summary>
		public Obvobex.Altrix.Model.ParametroCC GetByIdParametroCC(TransactionManager transactionManager, System.String _idParametroCC)
		{
			Database database = new SqlDatabase(this.ConnectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_GetByIdParametroCC");

			database.AddInParameter(dbCommand, "@IdParametroCC", DbType.String, _idParametroCC);
			
			TList<ParametroCC> tmp = new TList<ParametroCC>();
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdParametroCC", tmp));

			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					#region TransactionManager Is Not Null
					
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
					
					#endregion
				}
				else
				{
					#region TransactionManager Is Null
				
					reader = Utility.ExecuteReader(database, dbCommand);
				
					#endregion
				}
				
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdParametroCC", tmp));
			}
			
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				// dispose the Database object
				dbCommand = null;	
			}
				
			// Same rule as GetByParametro: zero rows give null, one gives the entity, more than
			// one throws.
			if ( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if ( tmp.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}

		#endregion 

		#region GetParametersTreeForStats
		
		/// <summary>
		/// 	<para>Gets a <see cref="System.Data.DataSet"/> instance filled with the result of the <c>ParametroCC_GetParametersTreeForStats</c> stored procedure.</para>
		/// </summary>
		/// <param name="idParametroCC"></param>
		/// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>
		/// <remarks></remarks>
		public DataSet GetParametersTreeForStats(System.String idParametroCC)
		{
			return GetParametersTreeForStats(null, idParametroCC);
		}

		#endregion

		
		#region Custom Methods
		
		
		/// <summary>
		/// 	<para>Gets a <see cref="System.Data.DataSet"/> instance filled with the result of the <c>ParametroCC_GetParametersTreeForStats</c> stored procedure.</para>
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="idParametroCC"></param>
		/// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>
		/// <remarks></remarks>
		public DataSet GetParametersTreeForStats(TransactionManager transactionManager, System.String idParametroCC)
		{
			// Create instance of the database class using correct data-source
		
			Database database = new SqlDatabase(this._connectionString);
			// This command is built directly from the database object with the name
			// "_ParametroCC_GetParametersTreeForStats", not through StoredProcedureProvider like
			// the other calls. The whole result, possibly several tables, is returned as a
			// DataSet.
			DbCommand dbCommand = database.GetStoredProcCommand("_ParametroCC_GetParametersTreeForStats");
			
			// Create Parameters
			database.AddInParameter(dbCommand, "@IdParametroCC", DbType.String, idParametroCC);
			
			// No entity is attached to these events, so handlers receive a null entity for this
			// call.
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetParametersTreeForStats", (IEntity)null));
			DataSet tmp = null;

			// If we have a transaction, enlist this command in it
			if (transactionManager != null)
			{
				#region TransactionManager Is Not Null
				
				tmp = Utility.ExecuteDataSet(transactionManager, dbCommand);
				
				#endregion
			}
			else
			{
				#region TransactionManager Is Null
				
				tmp = Utility.ExecuteDataSet(database, dbCommand);
				
				#endregion
			}
			
			OnDataRequested(new CommandEventArgs(dbCommand, "GetParametersTreeForStats", (IEntity)null));
			return tmp;
		}
		
		
		#endregion Custom Methods
		
		#region Helper Functions
	
		/// <summary>
		/// 	Fill a TList&lt;ParametroCC&gt; From a Database data source, and returns the filled list.
		/// </summary>
		/// <param name="reader">IDataReader instance.</param>
		/// <param name="rows">List of <c>ParametroCC</c> objects.</param>
		public static TList<ParametroCC> Fill(IDataReader reader, TList<ParametroCC> rows)
		{
			TList<LineaTabla> customFields;
			customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroCC));

			// List change notifications are off during the loop, so bound consumers get no per-row
			// event. If Read or a cast throws, the flag stays false because there is no finally.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				ParametroCC c = new ParametroCC();
				// Entity events stay off while properties are filled so that loading from the
				// database is not seen as user edits. They are switched back on only after
				// AcceptChanges.
				c.SuppressEntityEvents = true;

				// Columns are read by position 0 to 8, so the stored procedures must return
				// IdParametroCC, Parametro, DescripcionParametro, IdSysAxType, IdTipoParametro,
				// FormatoTextoMedia, AdmiteMedias, ParametroWord and Orden in exactly this order.
				// Moving a column silently puts a value in the wrong property, or fails the cast.
				c.IdParametroCC = (System.String)reader[0];
				// The original key is recorded so that a later Update can find the row by its old
				// key even after IdParametroCC is changed in memory.
				c.OriginalIdParametroCC = c.IdParametroCC;
				c.Parametro = (System.String)reader[1];
				c.DescripcionParametro = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				// IdSysAxType, Parametro, IdParametroCC and AdmiteMedias are cast directly with no
				// DBNull check, so a NULL in any of them throws InvalidCastException and stops the
				// fill partway. Rows added before the failing one stay in the list.
				c.IdSysAxType = (System.Int32)reader[3];
				c.IdTipoParametro = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
				c.FormatoTextoMedia = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.AdmiteMedias = (System.Boolean)reader[6];
				c.ParametroWord = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.Orden = (reader.IsDBNull(8)) ? null : (System.Int32?)reader[8];

				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are looked up by column name, not position. GetOrdinal
						// throws if the result set lacks a configured field, so every procedure
						// read through Fill must return all custom columns.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}

				// AcceptChanges marks the freshly read entity as unchanged, so a following Save
				// sends nothing unless a property is edited afterwards.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroCC"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to read the data from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(IDataReader reader, ParametroCC entity)
		{
			// Only one row is consumed. With an empty reader the entity is left exactly as it was,
			// including its change state.
			if (!reader.Read()) return;
			
			entity.IdParametroCC = (System.String)reader[0];
			// OriginalIdParametroCC is read by column name while the other fields use ordinals, so
			// the result set must contain a column named IdParametroCC at position 0.
			entity.OriginalIdParametroCC = (System.String)reader["IdParametroCC"];
			entity.Parametro = (System.String)reader[1];
			entity.DescripcionParametro = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdSysAxType = (System.Int32)reader[3];
			entity.IdTipoParametro = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
			entity.FormatoTextoMedia = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.AdmiteMedias = (System.Boolean)reader[6];
			entity.ParametroWord = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.Orden = (reader.IsDBNull(8)) ? null : (System.Int32?)reader[8];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroCC"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> to read the data from.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(DataSet dataSet, ParametroCC entity)
		{
			// The first row of the first table is used. An empty DataSet or table throws instead
			// of leaving the entity untouched, unlike the reader overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroCC = (System.String)dataRow["IdParametroCC"];
			entity.OriginalIdParametroCC = (System.String)dataRow["IdParametroCC"];
			entity.Parametro = (System.String)dataRow["Parametro"];
			entity.DescripcionParametro = Convert.IsDBNull(dataRow["DescripcionParametro"]) ? null : (System.String)dataRow["DescripcionParametro"];
			entity.IdSysAxType = (System.Int32)dataRow["IdSysAxType"];
			entity.IdTipoParametro = Convert.IsDBNull(dataRow["IdTipoParametro"]) ? null : (System.Int32?)dataRow["IdTipoParametro"];
			entity.FormatoTextoMedia = Convert.IsDBNull(dataRow["FormatoTextoMedia"]) ? null : (System.String)dataRow["FormatoTextoMedia"];
			entity.AdmiteMedias = (System.Boolean)dataRow["AdmiteMedias"];
			entity.ParametroWord = Convert.IsDBNull(dataRow["ParametroWord"]) ? null : (System.String)dataRow["ParametroWord"];
			entity.Orden = Convert.IsDBNull(dataRow["Orden"]) ? null : (System.Int32?)dataRow["Orden"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object and all the child property collections
		/// and their collections N levels deep.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroCC"/> object to load.</param>
		/// <param name="deep">Boolean. Set to <c>true</c> if you want to deep load the full object.</param>
		/// <param name="deepLoadType">Type of deep load method we wish to perform.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> that contains child types to deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <seealso cref="Obvobex.Altrix.Model.IDeepLoadable"/>
		/// <seealso cref="Obvobex.Altrix.Model.ParametroCC"/>
		/// <seealso cref="Obvobex.Altrix.Model.ParametroCCKey"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroCC entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
        
			#region AxType
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList) && entity.IdSysAxTypeSource == null)
			{
				entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);
	
				if (deep && entity.IdSysAxTypeSource != null)
				{
					// SkipChildren is set around the recursive call so the referenced parent is
					// loaded without pulling in its own child collections. It is reset afterwards
					// so the remaining collections of this entity still load.
					innerList.SkipChildren = true;
					
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxTypeSource, deep, deepLoadType, childTypes, innerList);

					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoParametro
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "TipoParametro|IdTipoParametroSource", deepLoadType, innerList) && entity.IdTipoParametroSource == null)
			{
				// A null IdTipoParametro is passed as 0 (default of Int32), so the lookup runs
				// with 0 instead of being skipped.
				entity.IdTipoParametroSource = DataRepository.TipoParametroProvider.GetByIdTipoParametro(transactionManager, entity.IdTipoParametro ?? default(System.Int32));
	
				if (deep && entity.IdTipoParametroSource != null)
				{
					innerList.SkipChildren = true;
					
					DataRepository.TipoParametroProvider.DeepLoad(transactionManager, entity.IdTipoParametroSource, deep, deepLoadType, childTypes, innerList);

					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// prepare deep loads
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate, object>>();
					
			#region LineaPlantillaAnaliticaCollection
			if (CanDeepLoad(entity, "List<LineaPlantillaAnalitica>|LineaPlantillaAnaliticaCollection", deepLoadType, innerList))
			{
				// Each collection is replaced with a fresh read, unlike the parent sources, which
				// are loaded only when empty.
				entity.LineaPlantillaAnaliticaCollection = DataRepository.LineaPlantillaAnaliticaProvider.GetByIdParametroCC(transactionManager, entity.IdParametroCC);
				
				if (deep && entity.LineaPlantillaAnaliticaCollection.Count > 0)
				{
					deepHandles.Add("LineaPlantillaAnaliticaCollection", 
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaPlantillaAnalitica>) DataRepository.LineaPlantillaAnaliticaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaPlantillaAnaliticaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametrosEspecificacionesCollection
			if (CanDeepLoad(entity, "List<ParametrosEspecificaciones>|ParametrosEspecificacionesCollection", deepLoadType, innerList))
			{
				entity.ParametrosEspecificacionesCollection = DataRepository.ParametrosEspecificacionesProvider.GetByIdParametroCC(transactionManager, entity.IdParametroCC);
				
				if (deep && entity.ParametrosEspecificacionesCollection.Count > 0)
				{
					deepHandles.Add("ParametrosEspecificacionesCollection", 
						new KeyValuePair<Delegate, object>((DeepLoadHandle<ParametrosEspecificaciones>) DataRepository.ParametrosEspecificacionesProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametrosEspecificacionesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro
			if (CanDeepLoad(entity, "List<FormatoTexto>|IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro", deepLoadType, innerList))
			{
				entity.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro = DataRepository.FormatoTextoProvider.GetByIdParametroCCFromFormatoTextoParametro(transactionManager, entity.IdParametroCC);

				// This many-to-many list is queued whenever the result is not null, even if it is
				// empty, while the other collections are queued only when they contain items.
				if (deep && entity.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro != null)
				{
					deepHandles.Add("IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<FormatoTexto>) DataRepository.FormatoTextoProvider.DeepLoad,
						new object[] { transactionManager, entity.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro, deep, deepLoadType, childTypes, innerList }	
					));
				}
			}
			#endregion 
		
			#region LineaAnaliticaCollection
			if (CanDeepLoad(entity, "List<LineaAnalitica>|LineaAnaliticaCollection", deepLoadType, innerList))
			{
				entity.LineaAnaliticaCollection = DataRepository.LineaAnaliticaProvider.GetByIdParametroCC(transactionManager, entity.IdParametroCC);
				
				if (deep && entity.LineaAnaliticaCollection.Count > 0)
				{
					deepHandles.Add("LineaAnaliticaCollection", 
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaAnalitica>) DataRepository.LineaAnaliticaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaAnaliticaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FormatoTextoParametroCollection
			if (CanDeepLoad(entity, "List<FormatoTextoParametro>|FormatoTextoParametroCollection", deepLoadType, innerList))
			{
				entity.FormatoTextoParametroCollection = DataRepository.FormatoTextoParametroProvider.GetByIdParametroCC(transactionManager, entity.IdParametroCC);
				
				if (deep && entity.FormatoTextoParametroCollection.Count > 0)
				{
					deepHandles.Add("FormatoTextoParametroCollection", 
						new KeyValuePair<Delegate, object>((DeepLoadHandle<FormatoTextoParametro>) DataRepository.FormatoTextoParametroProvider.DeepLoad,
						new object[] { transactionManager, entity.FormatoTextoParametroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroMantenimientoCollection
			if (CanDeepLoad(entity, "List<ParametroMantenimiento>|ParametroMantenimientoCollection", deepLoadType, innerList))
			{
				entity.ParametroMantenimientoCollection = DataRepository.ParametroMantenimientoProvider.GetByIdParametroCC(transactionManager, entity.IdParametroCC);
				
				if (deep && entity.ParametroMantenimientoCollection.Count > 0)
				{
					deepHandles.Add("ParametroMantenimientoCollection", 
						new KeyValuePair<Delegate, object>((DeepLoadHandle<ParametroMantenimiento>) DataRepository.ParametroMantenimientoProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroMantenimientoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// execute all the deep handles
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> handle in deepHandles.Values)
				handle.Key.DynamicInvoke((object[]) handle.Value);
			
			deepHandles = null;
		
		}
		
		#endregion 

		#region Find By Dynamic Where

		#region Find

		/// <summary>
		/// 	Finds rows from the datasource using custom filters based on the primary key values contained in the SqlParameterCollection.
		///		Returns a typed collection of Obvobex.Altrix.Model.ParametroCC objects.
		/// </summary>
		/// <param name="parameters"></param>
		/// <remarks></remarks>
		/// <returns></returns>
		public override TList<ParametroCC> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameterCollection = null;

			// A null filter collection becomes an empty one, so the dynamic procedure receives no
			// filter parameters.
			if( parameters == null ) {
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			} else {
				sqlFilterParameterCollection = parameters.GetParameters();
			}
			
			// Create database instance using the DB-API factory


			Database database = new SqlDatabase(this._connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_Find_Dynamic", typeof(ParametroCCColumn), sqlFilterParameterCollection, orderBy);
			SqlFilterParameter sqlFilterParameter;
			
			// Create Collection
			TList<ParametroCC> tmp = new TList<ParametroCC>();
			
			//Create Parameters
			for ( int j = 0; j < sqlFilterParameterCollection.Count; j ++ ) {
				sqlFilterParameter = sqlFilterParameterCollection[j];
				// Each filter becomes an input parameter with its own name and DbType, so the
				// names must match those produced for the dynamic command.
				database.AddInParameter(dbCommand, sqlFilterParameter.Name, sqlFilterParameter.DbType, sqlFilterParameter.GetValue());
			}
		
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", tmp));
			IDataReader reader = null;
			
			try
			{
			
				if (transactionManager != null)
				{
					#region TransactionManager Is Not Null
					
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
					
					#endregion
				}
				else
				{
					#region TransactionManager Is Null
				
					reader = Utility.ExecuteReader(database, dbCommand);
				
					#endregion
				}
				
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", tmp));
				
			}			
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				// dispose the database class
				dbCommand = null;	
			}
			
			return tmp;
		}
		#endregion

		#endregion
		
		#region CRUD Methods
		/// <summary>
		/// <para>
		/// 	Inserts the added rows present in the <paramref name="entities"/> list
		/// 	using a .NET <see cref="System.Data.SqlClient.SqlBulkCopy"/>.
		/// </para>
		/// </summary>
		/// <param name="transactionManager">The transaction object.</param>
		/// <param name="entities">The <see cref="ParametroCC"/> objects to insert.</param>
		/// <remarks>
		/// If an open transaction object is provided, the bulk copy runs inside that transaction; 
		/// otherwise it makes a non transacted bulk insert operation.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<ParametroCC> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The existing connection and transaction are reused only when the manager is open. A
			// manager that is present but closed falls back to a separate, non-transacted bulk
			// copy on a new connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				#region TransactionManager is not null

				// Get the existing connection used by the transaction object.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				
				// Transaction object.
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				
				// Set the bulk copy to use the connection and transaction.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction );
				
				#endregion	
			}	
			else
			{
				#region TransactionManager is null
				
				// Create instance to use standard connection object.
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
				
				#endregion
			}
			
			// setup bulk copy timeout.
			bulkCopy.BulkCopyTimeout = 360;
	
			// bulk copy to table located in the current database.
			bulkCopy.DestinationTableName = "ParametroCC";
			
			#region Create DataTable
			
			// Create new DataTable instance.
			DataTable dataTable = new DataTable();
			
			// Create Column 1: IdParametroCC
			DataColumn column0_IdParametroCC = dataTable.Columns.Add("IdParametroCC", typeof(System.String));
			// Column order, types and nullability here match the reader ordinals used in Fill, so
			// a column added to the table needs a matching DataColumn, mapping and row assignment,
			// or it is left to its database default on bulk insert.
			column0_IdParametroCC.AllowDBNull = false;
			
			// Create Column 2: Parametro
			DataColumn column1_Parametro = dataTable.Columns.Add("Parametro", typeof(System.String));
			column1_Parametro.AllowDBNull = false;
			
			// Create Column 3: DescripcionParametro
			DataColumn column2_DescripcionParametro = dataTable.Columns.Add("DescripcionParametro", typeof(System.String));
			column2_DescripcionParametro.AllowDBNull = true;
			
			// Create Column 4: IdSysAxType
			DataColumn column3_IdSysAxType = dataTable.Columns.Add("IdSysAxType", typeof(System.Int32));
			column3_IdSysAxType.AllowDBNull = false;
			
			// Create Column 5: IdTipoParametro
			DataColumn column4_IdTipoParametro = dataTable.Columns.Add("IdTipoParametro", typeof(System.Int32));
			column4_IdTipoParametro.AllowDBNull = true;
			
			// Create Column 6: FormatoTextoMedia
			DataColumn column5_FormatoTextoMedia = dataTable.Columns.Add("FormatoTextoMedia", typeof(System.String));
			column5_FormatoTextoMedia.AllowDBNull = true;
			
			// Create Column 7: AdmiteMedias
			DataColumn column6_AdmiteMedias = dataTable.Columns.Add("AdmiteMedias", typeof(System.Boolean));
			column6_AdmiteMedias.AllowDBNull = false;
			
			// Create Column 8: ParametroWord
			DataColumn column7_ParametroWord = dataTable.Columns.Add("ParametroWord", typeof(System.String));
			column7_ParametroWord.AllowDBNull = true;
			
			// Create Column 9: Orden
			DataColumn column8_Orden = dataTable.Columns.Add("Orden", typeof(System.Int32));
			column8_Orden.AllowDBNull = true;
		
			#endregion
			
			#region Create Column Mappings
			
			// Source and destination names are identical, so renaming a table column requires
			// changing both sides of its mapping.
			bulkCopy.ColumnMappings.Add("IdParametroCC","IdParametroCC");
			bulkCopy.ColumnMappings.Add("Parametro","Parametro");
			bulkCopy.ColumnMappings.Add("DescripcionParametro","DescripcionParametro");
			bulkCopy.ColumnMappings.Add("IdSysAxType","IdSysAxType");
			bulkCopy.ColumnMappings.Add("IdTipoParametro","IdTipoParametro");
			bulkCopy.ColumnMappings.Add("FormatoTextoMedia","FormatoTextoMedia");
			bulkCopy.ColumnMappings.Add("AdmiteMedias","AdmiteMedias");
			bulkCopy.ColumnMappings.Add("ParametroWord","ParametroWord");
			bulkCopy.ColumnMappings.Add("Orden","Orden");
			
			#endregion
		
			foreach (ParametroCC entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged entities in
				// the same list are skipped and not updated.
				if (entity.EntityState == EntityState.Added)
				{
					#region Append row
					
					DataRow row = dataTable.NewRow();
					
					row["IdParametroCC"] = entity.IdParametroCC;
					row["Parametro"] = entity.Parametro;
					row["DescripcionParametro"] = entity.DescripcionParametro;
					row["IdSysAxType"] = entity.IdSysAxType;
					// Nullable ints must be stored as DBNull.Value, because a DataRow does not
					// accept a null Nullable boxed as an empty value for an Int32 column.
					row["IdTipoParametro"] = entity.IdTipoParametro.HasValue ? (object)entity.IdTipoParametro : DBNull.Value;
					row["FormatoTextoMedia"] = entity.FormatoTextoMedia;
					row["AdmiteMedias"] = entity.AdmiteMedias;
					row["ParametroWord"] = entity.ParametroWord;
					row["Orden"] = entity.Orden.HasValue ? (object)entity.Orden : DBNull.Value;
					
					dataTable.Rows.Add(row);
					
					#endregion
				}
			}
			
			// write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Entities are accepted only after WriteToServer returns. If it throws, all of them
			// stay Added and can be retried.
			foreach (ParametroCC entity in entities)
			{
				// accept changes made to object after successful insert.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdParametroCC = entity.IdParametroCC;
					entity.AcceptChanges();
				}
			}
		}

		#region Insert Methods
		
		/// <summary>
		/// <para>Inserts a Obvobex.Altrix.Model.ParametroCC object using a transaction.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that provides the transaction context.</param>
		/// <param name="entity">ParametroCC object to insert</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroCC entity)
		{
			Database database = new SqlDatabase(this._connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_Insert");
				
			// OnDataRequesting runs before the parameters are added, so handlers here see a
			// command without parameters, unlike the Get and Delete methods.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
	

			database.AddInParameter(dbCommand, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			database.AddInParameter(dbCommand, "@Parametro", DbType.String, entity.Parametro);
			database.AddInParameter(dbCommand, "@DescripcionParametro", DbType.String, entity.DescripcionParametro);
			database.AddInParameter(dbCommand, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(dbCommand, "@IdTipoParametro", DbType.Int32, entity.IdTipoParametro.HasValue ? (object)entity.IdTipoParametro : DBNull.Value);
			database.AddInParameter(dbCommand, "@FormatoTextoMedia", DbType.String, entity.FormatoTextoMedia);
			database.AddInParameter(dbCommand, "@AdmiteMedias", DbType.Boolean, entity.AdmiteMedias);
			database.AddInParameter(dbCommand, "@ParametroWord", DbType.String, entity.ParametroWord);
			database.AddInParameter(dbCommand, "@Orden", DbType.Int32, entity.Orden.HasValue ? (object)entity.Orden : DBNull.Value);
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroCC));
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Each custom field becomes a parameter named "@" plus the field name, so
						// the ParametroCC_Insert procedure must declare a parameter for every
						// configured custom field or the call fails.
						database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
					}
				}
				int results = 0;
				
			if (transactionManager != null)
			{
				#region TransactionManager Is Not Null
				
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
				
				#endregion
			}
			else
			{
				#region TransactionManager Is Null
				
				results = Utility.ExecuteNonQuery(database, dbCommand);
				
				#endregion
			}
			
			// The original key is synced only after the command has run. If ExecuteNonQuery
			// throws, the entity keeps its previous original key and change state.
			entity.OriginalIdParametroCC = entity.IdParametroCC;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			// Convert.ToBoolean turns any non-zero count into true. For example 1 row gives true,
			// 0 gives false, and -1 from a procedure with row counts suppressed also gives true.
			return Convert.ToBoolean(results);	
		}
		
		#endregion 
		
		#region Update Methods
		/// <summary>
		/// <para>Updates the Data Repository datasource with the values from the entity.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that provides the transaction context.</param>
		/// <param name="entity">ParametroCC object to update</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroCC entity)
		{
			
		
			Database database = new SqlDatabase(this._connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper( database, "ParametroCC_Update");
			
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));

			database.AddInParameter(dbCommand, "@IdParametroCC", DbType.String, entity.IdParametroCC);
			// Both the new and the original key are sent, so the procedure can change the primary
			// key: the row is located with @OriginalIdParametroCC and written with @IdParametroCC.
			database.AddInParameter(dbCommand, "@OriginalIdParametroCC", DbType.String, entity.OriginalIdParametroCC);
			database.AddInParameter(dbCommand, "@Parametro", DbType.String, entity.Parametro);
			database.AddInParameter(dbCommand, "@DescripcionParametro", DbType.String, entity.DescripcionParametro);
			database.AddInParameter(dbCommand, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(dbCommand, "@IdTipoParametro", DbType.Int32, entity.IdTipoParametro.HasValue ? (object)entity.IdTipoParametro : DBNull.Value);
			database.AddInParameter(dbCommand, "@FormatoTextoMedia", DbType.String, entity.FormatoTextoMedia);
			database.AddInParameter(dbCommand, "@AdmiteMedias", DbType.Boolean, entity.AdmiteMedias);
			database.AddInParameter(dbCommand, "@ParametroWord", DbType.String, entity.ParametroWord);
			database.AddInParameter(dbCommand, "@Orden", DbType.Int32, entity.Orden.HasValue ? (object)entity.Orden : DBNull.Value);
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroCC));
				if (customFields != null)
				foreach (LineaTabla field in customFields)
				{
					// The custom-field parameters follow the same "@" plus field name rule as in
					// Insert, so ParametroCC_Update must accept every configured custom field.
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			int results = 0;
			
			if (transactionManager != null) 
			{
				#region TransactionManager Is Not Null
				
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
				
				#endregion
			}
			else
			{
				#region TransactionManager Is Null
				
				results = Utility.ExecuteNonQuery(database, dbCommand);
				
				#endregion
			}

			// After the update the new key becomes the original, so a second Update looks the row
			// up by the key it now has in the database.
			entity.OriginalIdParametroCC = entity.IdParametroCC;

			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			
			// AcceptChanges runs after OnDataRequested, so handlers still see the entity in its
			// modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroCC object with criteria based of a passed string.
		/// </summary>
		/// <param name="transactionManager">Current <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroCC"/> instance</param>
		/// <param name="deepSaveType">Type of deep save method we wish to perform.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> of objects that we will cascade on.</param>
		/// <param name="innerList">A internal hashtable of deep save objects already saved
		/// in the life of this call.</param>
		/// <returns>Returns true if succeeded, false otherwise.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroCC entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			// Save all needed properties whose value has been set.
			#region Save AxType
			// RelationshipType.OneToMany
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList) && entity.IdSysAxTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);
				entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
			}
			#endregion 
			
			#region Save TipoParametro
			// RelationshipType.OneToMany
			if (CanDeepSave(entity, "TipoParametro|IdTipoParametroSource", deepSaveType, innerList) && entity.IdTipoParametroSource != null)
			{
				DataRepository.TipoParametroProvider.Save(transactionManager, entity.IdTipoParametroSource);
				entity.IdTipoParametro = entity.IdTipoParametroSource.IdTipoParametro;
			}
			#endregion 
			
			// A live entity is saved before its children so that they can reference its key. A
			// deleted one is saved only at the end, after its children have been processed.
			if (!entity.IsDeleted)
			{
				// save the Obvobex.Altrix.Model.ParametroCC object
				this.Save(transactionManager, entity);
			}
			
			// prepare deep saves
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			#region IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro
			// RelationshipType.ManyToMany
			if (CanDeepSave(entity.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro, "List<FormatoTexto>|IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro", deepSaveType, innerList)) 
			{
				//save in source
				if (entity.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro.Count > 0 || entity.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro.DeletedItems.Count > 0)
				{
					// The many-to-many targets are saved directly here and also queued for a deep
					// save, so their own children are handled in the second pass.
					DataRepository.FormatoTextoProvider.Save(transactionManager, entity.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro);
					deepHandles.Add("IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle<FormatoTexto>) DataRepository.FormatoTextoProvider.DeepSave,
						new object[] { transactionManager, entity.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro, deepSaveType, childTypes, innerList }
						));
				}	
			}	
			#endregion 
			
			#region LineaPlantillaAnaliticaCollection
			if (CanDeepSave(entity.LineaPlantillaAnaliticaCollection, "List<LineaPlantillaAnalitica>|LineaPlantillaAnaliticaCollection", deepSaveType, innerList)) 
			{
				foreach(LineaPlantillaAnalitica child in entity.LineaPlantillaAnaliticaCollection)
				{
					// Each child takes its foreign key from its attached parent source when there
					// is one, otherwise from this entity, so children saved with this entity point
					// to its current key.
					if(child.IdParametroCCSource != null)
					{
						child.IdParametroCC = child.IdParametroCCSource.IdParametroCC;
					}
					else
					{
						child.IdParametroCC = entity.IdParametroCC;
					}
				}

				// Collections with only deleted items are still queued, so removals are saved even
				// when the visible list is empty.
				if (entity.LineaPlantillaAnaliticaCollection.Count > 0 || entity.LineaPlantillaAnaliticaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaPlantillaAnaliticaCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaPlantillaAnalitica>) DataRepository.LineaPlantillaAnaliticaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaPlantillaAnaliticaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ParametrosEspecificacionesCollection
			if (CanDeepSave(entity.ParametrosEspecificacionesCollection, "List<ParametrosEspecificaciones>|ParametrosEspecificacionesCollection", deepSaveType, innerList)) 
			{
				foreach(ParametrosEspecificaciones child in entity.ParametrosEspecificacionesCollection)
				{
					if(child.IdParametroCCSource != null)
					{
						child.IdParametroCC = child.IdParametroCCSource.IdParametroCC;
					}
					else
					{
						child.IdParametroCC = entity.IdParametroCC;
					}
				}

				if (entity.ParametrosEspecificacionesCollection.Count > 0 || entity.ParametrosEspecificacionesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametrosEspecificacionesCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametrosEspecificaciones>) DataRepository.ParametrosEspecificacionesProvider.DeepSave,
						new object[] { transactionManager, entity.ParametrosEspecificacionesCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaAnaliticaCollection
			if (CanDeepSave(entity.LineaAnaliticaCollection, "List<LineaAnalitica>|LineaAnaliticaCollection", deepSaveType, innerList)) 
			{
				foreach(LineaAnalitica child in entity.LineaAnaliticaCollection)
				{
					if(child.IdParametroCCSource != null)
					{
						child.IdParametroCC = child.IdParametroCCSource.IdParametroCC;
					}
					else
					{
						child.IdParametroCC = entity.IdParametroCC;
					}
				}

				if (entity.LineaAnaliticaCollection.Count > 0 || entity.LineaAnaliticaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaAnaliticaCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle<LineaAnalitica>) DataRepository.LineaAnaliticaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaAnaliticaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region FormatoTextoParametroCollection
			if (CanDeepSave(entity.FormatoTextoParametroCollection, "List<FormatoTextoParametro>|FormatoTextoParametroCollection", deepSaveType, innerList)) 
			{
				foreach(FormatoTextoParametro child in entity.FormatoTextoParametroCollection)
				{
					// As in the other collections, a link row without an attached source is given
					// this entity's IdParametroCC.
					if(child.IdParametroCCSource != null)
					{
						child.IdParametroCC = child.IdParametroCCSource.IdParametroCC;
					}
					else
					{
						child.IdParametroCC = entity.IdParametroCC;
					}

					if(child.IdFormatoTextoSource != null)
					{
						child.IdFormatoTexto = child.IdFormatoTextoSource.IdFormatoTexto;
					}
				}

				if (entity.FormatoTextoParametroCollection.Count > 0 || entity.FormatoTextoParametroCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormatoTextoParametroCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle<FormatoTextoParametro>) DataRepository.FormatoTextoParametroProvider.DeepSave,
						new object[] { transactionManager, entity.FormatoTextoParametroCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ParametroMantenimientoCollection
			if (CanDeepSave(entity.ParametroMantenimientoCollection, "List<ParametroMantenimiento>|ParametroMantenimientoCollection", deepSaveType, innerList)) 
			{
				foreach(ParametroMantenimiento child in entity.ParametroMantenimientoCollection)
				{
					if(child.IdParametroCCSource != null)
					{
						child.IdParametroCC = child.IdParametroCCSource.IdParametroCC;
					}
					else
					{
						child.IdParametroCC = entity.IdParametroCC;
					}
				}

				if (entity.ParametroMantenimientoCollection.Count > 0 || entity.ParametroMantenimientoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroMantenimientoCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle<ParametroMantenimiento>) DataRepository.ParametroMantenimientoProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroMantenimientoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			// execute all the deep handles
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> handle in deepHandles.Values)
				handle.Key.DynamicInvoke((object[]) handle.Value);

			// Save the entity if it is scheduled for deletion.
			if (entity.IsDeleted)
			{
				// save the Obvobex.Altrix.Model.ParametroCC object
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;

			// True is returned whenever the entity is not null. Failures in the individual saves
			// surface as exceptions, not as a false result.
			return true;
		}
		#endregion 

		#endregion
	}
}
