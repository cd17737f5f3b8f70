/*
 * Maps rows of the LineaTabla table to LineaTabla entities and back on SQL Server, using named
 * stored procedures, a dynamically built find command and SqlBulkCopy. Most data methods follow
 * one path: build a new SqlDatabase from the stored connection string, wrap a procedure into a
 * command, raise OnDataRequesting, and run the command either on the caller's TransactionManager
 * or directly against the database. They then raise OnDataRequested. Every read passes its reader
 * through the static Fill, which also picks up any custom fields registered for the type. Writes
 * keep IdSysStamp and OriginalIdLineaTabla current and call AcceptChanges. DeepLoad and DeepSave
 * walk the parent and child relations through the DataRepository providers.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="LineaTablaProviderBase"/> implementation.
	/// It exposes common functionality for all derived classes.
	///</summary>
	public class LineaTablaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaTabla, Obvobex.Altrix.Model.LineaTablaKey>
	{
		/// <summary>
		/// Each data method reads this field when it runs and builds a new SqlDatabase from it.
		/// Nothing is cached, so a value assigned through ConnectionString takes effect on the next
		/// call.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// The string is stored as given and is first used when a data method runs.
		/// </summary>
		public LineaTablaProviderBaseCore
		(
			string connectionString
		)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// BulkInsert also reads this value, but only when it is not handed an open transaction.
		/// </summary>
		public string ConnectionString
		{
			get 
			{ 
				return this._connectionString; 
			}
			set
			{
				this._connectionString = value;
			}
		}

		/// <summary>
		/// Runs LineaTabla_Get_List with no parameters and returns every row it yields, in the
		/// order it yields them. An empty result gives an empty list, never null.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper
				(database, "LineaTabla_Get_List");
				
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaTabla> rows = new TList<Obvobex.Altrix.Model.LineaTabla>();
			try
			{
				// Listeners get the same rows instance in both events: empty here, filled when
				// OnDataRequested is raised.
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", rows) );

				// With a TransactionManager the command runs inside that manager's transaction.
				// With null it runs directly against the SqlDatabase built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill consumes the whole reader. If it throws, OnDataRequested is skipped and the
				// finally block still closes the reader.
				Fill(reader, rows);
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetAll", rows) );
			}
			finally
			{
			   if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>	
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTablaKey key)
		{
			// Only IdLineaTabla and the stamp reach the procedure. When the key carries no entity,
			// an empty byte array is sent as @IdSysStamp, so the result in that case depends on
			// how LineaTabla_Delete treats that value.
			return Delete(transactionManager, key.IdLineaTabla, key.Entity == null ? new byte[0] : key.Entity.IdSysStamp);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idLineaTabla, byte[] _idSysStamp)
		{
			// Passing a null manager makes the delete run outside any transaction.
			return Delete(null, _idLineaTabla, _idSysStamp);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Use this method when a transactionManager is needed. Otherwise consider using the simple overload.</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idLineaTabla, byte[] _idSysStamp)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper
				(database, "LineaTabla_Delete");
			
			
			// Both the key and the stamp are sent. The affected-row count returned below decides
			// whether the call succeeds or throws.
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, _idLineaTabla);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);


			OnDataRequesting( new CommandEventArgs(commandWrapper, "Delete") );

			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// This event is raised before the count is checked, so listeners see the Delete even
			// when it then throws.
			OnDataRequested( new CommandEventArgs(commandWrapper, "Delete") );
						
			// Zero affected rows becomes a DBConcurrencyException, whatever the reason the
			// procedure matched no row. The method therefore never returns false; it either
			// returns true or throws.
			if( results == 0 )
			{
				throw new System.Data.DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");	
			}
			
			commandWrapper = null;
			// Any nonzero count, for example 1 or 2, converts to true.
			return Convert.ToBoolean(results);
		}
		
				
		
		/// <summary>
		///	Gets rows from the datasource based on the Foreign Key IX_LineaTabla_Campo index.
		/// </summary>
		/// <param name="_idCampo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaTabla objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> GetByIdCampo(System.Int32 _idCampo)
		{
			// Passing a null manager makes the query run outside any transaction.
			return GetByIdCampo(null, _idCampo);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the Foreign Key IX_LineaTabla_Campo index.
		/// </summary>
		/// <param name="_idCampo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaTabla objects.</returns>
		/// <remarks>Use this method when a transactionManager is needed. Otherwise consider using the simple overload.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> GetByIdCampo(TransactionManager transactionManager, System.Int32 _idCampo)
		{
			// Returns every row whose IdCampo matches, which may be none. Unlike
			// GetByIdLineaTabla, this method does not check that the match is unique.
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper
					(database,  "LineaTabla_GetByIdCampo");
			TList<Obvobex.Altrix.Model.LineaTabla> rows = new TList<Obvobex.Altrix.Model.LineaTabla>();
					
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, _idCampo);
			
			// The event is raised after @IdCampo is added, so listeners can see the parameter. It
			// sits outside the try, so a handler that throws leaves before any reader exists.
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdCampo", rows) );
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);

				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdCampo", rows) );
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Primary key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaTabla Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTablaKey key)
		{
			// Only IdLineaTabla is taken from the key. The call returns null when no row matches
			// and throws DataException when more than one row does.
			return GetByIdLineaTabla(transactionManager, key.IdLineaTabla);
		}
		
		#region GetByIdTabla
		
		/// <summary>
		///	Gets rows from the datasource based on the foreign key IdTabla.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaTabla objects.</returns>
		/// <remarks>Use this method when a transactionManager is needed.</remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			// Same flow as GetByIdCampo, filtered on @IdTabla. Pass null as the manager to run
			// outside a transaction.
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper
					(database,  "LineaTabla_GetByIdTabla");
			TList<Obvobex.Altrix.Model.LineaTabla> rows = new TList<Obvobex.Altrix.Model.LineaTabla>();
					
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdTabla", rows) );
						
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);

				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdTabla", rows) );
			}
			finally
			{
			   if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		#endregion

		#region GetByIdLineaTabla

		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="_idLineaTabla"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>Use this method when a transactionManager is needed.</remarks>
		public Obvobex.Altrix.Model.LineaTabla GetByIdLineaTabla(TransactionManager transactionManager, System.Int32 _idLineaTabla)
		{
			// The single row is read into a list so that the number of rows can be checked after
			// Fill.
			SqlDatabase database = new SqlDatabase(this._connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper
				(database,  "LineaTabla_GetByIdLineaTabla");
				
			TList<Obvobex.Altrix.Model.LineaTabla> rows = new TList<Obvobex.Altrix.Model.LineaTabla>();

			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, _idLineaTabla);

			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdLineaTabla", rows) );
						
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);

				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdLineaTabla", rows) );
			}
			finally
			{
			   if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row is the expected case. Zero rows gives null and two or more throw
			// DataException, so callers must handle a null result.
			if (rows.Count == 1)
				return rows[0];
			
			if (rows.Count == 0)
				return null;

			throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion

		
		#region Fill Helper Method

		/// <summary>
		/// Fills a TList&lt;LineaTabla&gt; from a SqlDataReader.
		/// </summary>
		/// <param name="reader">The System.Data.SqlClient.SqlDataReader to read from.</param>
		/// <param name="rows">The TList&lt;LineaTabla&gt; to fill.</param>
		/// <returns>A TList&lt;LineaTabla&gt;.</returns>
		public static TList<Obvobex.Altrix.Model.LineaTabla> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineaTabla> rows)
		{
			// The custom fields are looked up once per call, not once per row. Each returned
			// LineaTabla names an extra column by its Campo, and that column is read from the
			// reader by name.
			TList<Obvobex.Altrix.Model.LineaTabla> fields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaTabla));
			
			// List change notifications stay off while rows are added, so bound consumers get no
			// event per row. They are switched back on once the reader is exhausted.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				LineaTabla c = new LineaTabla();
				// Entity events are suppressed while the properties are assigned, so loading the
				// values raises no change notifications from the entity.
				c.SuppressEntityEvents = true;
				// Columns are read by position. Each LineaTablaColumn value is treated as a
				// 1-based column number, so a member whose value is 3 reads ordinal 2. The
				// procedure's column order must therefore match the enum.
				c.IdLineaTabla = (System.Int32)reader[((int)LineaTablaColumn.IdLineaTabla - 1)];
				// The original key starts equal to the loaded key. Update later sends both values,
				// as @IdLineaTabla and @OriginalIdLineaTabla.
				c.OriginalIdLineaTabla = c.IdLineaTabla;
				c.IdTabla = (System.Int32)reader[((int)LineaTablaColumn.IdTabla - 1)];
				c.IdCampo = (System.Int32)reader[((int)LineaTablaColumn.IdCampo - 1)];
				c.Campo = (System.String)reader[((int)LineaTablaColumn.Campo - 1)];
				// ValorPorDefecto and Ayuda are the only columns where DBNull becomes null. Every
				// other column is cast directly, and a DBNull in any of them throws
				// InvalidCastException.
				c.ValorPorDefecto = (reader.IsDBNull(((int)LineaTablaColumn.ValorPorDefecto - 1)))?null:(System.String)reader[((int)LineaTablaColumn.ValorPorDefecto - 1)];
				c.PuedeSerNulo = (System.Boolean)reader[((int)LineaTablaColumn.PuedeSerNulo - 1)];
				c.EsIdentidad = (System.Boolean)reader[((int)LineaTablaColumn.EsIdentidad - 1)];
				c.EsHeredado = (System.Boolean)reader[((int)LineaTablaColumn.EsHeredado - 1)];
				c.EsSerie = (System.Boolean)reader[((int)LineaTablaColumn.EsSerie - 1)];
				c.EsCalculado = (System.Boolean)reader[((int)LineaTablaColumn.EsCalculado - 1)];
				c.EsRelacionado = (System.Boolean)reader[((int)LineaTablaColumn.EsRelacionado - 1)];
				c.EsObligatorio = (System.Boolean)reader[((int)LineaTablaColumn.EsObligatorio - 1)];
				c.Ayuda = (reader.IsDBNull(((int)LineaTablaColumn.Ayuda - 1)))?null:(System.String)reader[((int)LineaTablaColumn.Ayuda - 1)];
				c.IdSysStamp = (System.Byte[])reader[((int)LineaTablaColumn.IdSysStamp - 1)];
				c.Localizable = (System.Boolean)reader[((int)LineaTablaColumn.Localizable - 1)];
				c.EsPersonalizado = (System.Boolean)reader[((int)LineaTablaColumn.EsPersonalizado - 1)];
				if (fields != null)
				{
					// GetOrdinal throws when the reader has no column with the given name, so each
					// registered custom field must be present in the result set.
					foreach (LineaTabla f in fields)
						c.CustomFields[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));
				}
				// Accepting changes here makes the loaded entity start with no pending changes
				// before entity events are turned back on.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region Refresh Method

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaTabla"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaTabla"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaTabla entity)
		{
			// Only the first row is used. An empty reader leaves the entity untouched, and any
			// further rows are ignored.
			if (!reader.Read()) return;
			
			entity.IdLineaTabla = (System.Int32)reader[((int)LineaTablaColumn.IdLineaTabla - 1)];
			// This line reads the key by column name, while the line above reads it by position.
			// The reader must therefore expose a column named IdLineaTabla at that position.
			entity.OriginalIdLineaTabla = (System.Int32)reader["IdLineaTabla"];
			entity.IdTabla = (System.Int32)reader[((int)LineaTablaColumn.IdTabla - 1)];
			entity.IdCampo = (System.Int32)reader[((int)LineaTablaColumn.IdCampo - 1)];
			entity.Campo = (System.String)reader[((int)LineaTablaColumn.Campo - 1)];
			entity.ValorPorDefecto = (reader.IsDBNull(((int)LineaTablaColumn.ValorPorDefecto - 1)))?null:(System.String)reader[((int)LineaTablaColumn.ValorPorDefecto - 1)];
			entity.PuedeSerNulo = (System.Boolean)reader[((int)LineaTablaColumn.PuedeSerNulo - 1)];
			entity.EsIdentidad = (System.Boolean)reader[((int)LineaTablaColumn.EsIdentidad - 1)];
			entity.EsHeredado = (System.Boolean)reader[((int)LineaTablaColumn.EsHeredado - 1)];
			entity.EsSerie = (System.Boolean)reader[((int)LineaTablaColumn.EsSerie - 1)];
			entity.EsCalculado = (System.Boolean)reader[((int)LineaTablaColumn.EsCalculado - 1)];
			entity.EsRelacionado = (System.Boolean)reader[((int)LineaTablaColumn.EsRelacionado - 1)];
			entity.EsObligatorio = (System.Boolean)reader[((int)LineaTablaColumn.EsObligatorio - 1)];
			entity.Ayuda = (reader.IsDBNull(((int)LineaTablaColumn.Ayuda - 1)))?null:(System.String)reader[((int)LineaTablaColumn.Ayuda - 1)];
			entity.IdSysStamp = (System.Byte[])reader[((int)LineaTablaColumn.IdSysStamp - 1)];
			entity.Localizable = (System.Boolean)reader[((int)LineaTablaColumn.Localizable - 1)];
			entity.EsPersonalizado = (System.Boolean)reader[((int)LineaTablaColumn.EsPersonalizado - 1)];
			// Accepting changes after the copy leaves the entity as if it had just been loaded,
			// with the refreshed IdSysStamp as its current stamp.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaTabla"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaTabla"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaTabla entity)
		{
			// Only the first row of the first table is used. A DataSet with no table or no row
			// throws IndexOutOfRangeException before any property changes.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter, unlike
			// in Fill.
			entity.IdLineaTabla = (System.Int32)dataRow["IdLineaTabla"];
			entity.OriginalIdLineaTabla = (System.Int32)dataRow["IdLineaTabla"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			entity.IdCampo = (System.Int32)dataRow["IdCampo"];
			entity.Campo = (System.String)dataRow["Campo"];
			// As in Fill, only ValorPorDefecto and Ayuda turn DBNull into null. A DBNull in any
			// other column fails the cast.
			entity.ValorPorDefecto = Convert.IsDBNull(dataRow["ValorPorDefecto"]) ? null : (System.String)dataRow["ValorPorDefecto"];
			entity.PuedeSerNulo = (System.Boolean)dataRow["PuedeSerNulo"];
			entity.EsIdentidad = (System.Boolean)dataRow["EsIdentidad"];
			entity.EsHeredado = (System.Boolean)dataRow["EsHeredado"];
			entity.EsSerie = (System.Boolean)dataRow["EsSerie"];
			entity.EsCalculado = (System.Boolean)dataRow["EsCalculado"];
			entity.EsRelacionado = (System.Boolean)dataRow["EsRelacionado"];
			entity.EsObligatorio = (System.Boolean)dataRow["EsObligatorio"];
			entity.Ayuda = Convert.IsDBNull(dataRow["Ayuda"]) ? null : (System.String)dataRow["Ayuda"];
			entity.IdSysStamp = (System.Byte[])dataRow["IdSysStamp"];
			entity.Localizable = (System.Boolean)dataRow["Localizable"];
			entity.EsPersonalizado = (System.Boolean)dataRow["EsPersonalizado"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaTabla"/> object</param>
		/// <param name="deep">Boolean. True to deep load child objects.</param>
		/// <param name="childTypes">composite types to not load.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> which tracks the composite types already loaded.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumeration to Include/Exclude the specified list of child types to load.
		/// If this parameter is <see cref="DeepLoadType.IncludeChildren"/> then the <see cref="System.Type"/> array specified defines the child types to deep load.
		/// Otherwise, <see cref="DeepLoadType.ExcludeChildren"/> then the <see cref="System.Type"/> array specified defines the child types to exclude from the deep load.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTabla entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
			if (entity == null)
				return;
			
			#region CampoIdCampoSource

			// Each relation is named as Type|Property. CanDeepLoad decides from that name, the
			// deepLoadType with its childTypes, and innerList whether to load it. A parent that is
			// already set is kept and not reloaded.
			if (CanDeepLoad(entity, "Campo|IdCampoSource", deepLoadType, innerList) 
				&& entity.IdCampoSource == null)
			{
				// The parent Campo is fetched by this row's IdCampo. If the lookup yields null,
				// the property stays null and no recursion follows.
				entity.IdCampoSource = DataRepository.CampoProvider.GetByIdCampo(transactionManager, entity.IdCampo);
				if (deep && entity.IdCampoSource != null)
				{
					// SkipChildren is set on the shared session only while the parent's own
					// DeepLoad runs and is cleared afterwards, so the child collections below are
					// loaded with it unset.
					innerList.SkipChildren = true;
					DataRepository.CampoProvider.DeepLoad(transactionManager, entity.IdCampoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion CampoIdCampoSource

			#region TablaIdTablaSource

			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				// Same pattern for the owning Tabla, looked up by this row's IdTabla.
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion TablaIdTablaSource

			// All child collections are fetched first. Their recursive DeepLoad calls are queued
			// here, keyed by property name, and run together at the end in the dictionary's
			// enumeration order. The two LineaRelacion collections need different keys because Add
			// throws on a duplicate key.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<LineaRelacion>|LineaRelacionCollectionGetByIdLineaTablaPrimaria
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineaRelacion>|LineaRelacionCollectionGetByIdLineaTablaPrimaria", deepLoadType, innerList))
			{
				// Unlike the parents, an allowed collection is reloaded every time, replacing
				// whatever the property held before.
				entity.LineaRelacionCollectionGetByIdLineaTablaPrimaria = DataRepository.LineaRelacionProvider.GetByIdLineaTablaPrimaria(transactionManager, entity.IdLineaTabla);

				// Recursion is queued only when deep is true and the freshly loaded collection has
				// at least one item.
				if (deep && entity.LineaRelacionCollectionGetByIdLineaTablaPrimaria.Count > 0)
				{
					// The delegate and an argument array are stored instead of calling DeepLoad
					// now. DynamicInvoke binds the arguments by position, so the array order must
					// match the DeepLoadHandle signature.
					deepHandles.Add("LineaRelacionCollectionGetByIdLineaTablaPrimaria",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaRelacion>)DataRepository.LineaRelacionProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaRelacionCollectionGetByIdLineaTablaPrimaria, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<PersonalizacionTabla>|PersonalizacionTablaCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<PersonalizacionTabla>|PersonalizacionTablaCollection", deepLoadType, innerList))
			{
				// The PersonalizacionTabla rows are fetched by this row's IdLineaTabla.
				entity.PersonalizacionTablaCollection = DataRepository.PersonalizacionTablaProvider.GetByIdLineaTabla(transactionManager, entity.IdLineaTabla);

				if (deep && entity.PersonalizacionTablaCollection.Count > 0)
				{
					deepHandles.Add("PersonalizacionTablaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<PersonalizacionTabla>)DataRepository.PersonalizacionTablaProvider.DeepLoad,
						new object[] { transactionManager, entity.PersonalizacionTablaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<LineaRelacion>|LineaRelacionCollectionGetByIdLineaTablaForanea
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineaRelacion>|LineaRelacionCollectionGetByIdLineaTablaForanea", deepLoadType, innerList))
			{
				// The LineaRelacion provider is queried a second time, now for relations that
				// reference this row as the foreign side.
				entity.LineaRelacionCollectionGetByIdLineaTablaForanea = DataRepository.LineaRelacionProvider.GetByIdLineaTablaForanea(transactionManager, entity.IdLineaTabla);

				if (deep && entity.LineaRelacionCollectionGetByIdLineaTablaForanea.Count > 0)
				{
					deepHandles.Add("LineaRelacionCollectionGetByIdLineaTablaForanea",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaRelacion>)DataRepository.LineaRelacionProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaRelacionCollectionGetByIdLineaTablaForanea, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<LineaIndice>|LineaIndiceCollection
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineaIndice>|LineaIndiceCollection", deepLoadType, innerList))
			{
				// The LineaIndice rows are fetched by this row's IdLineaTabla and queued the same
				// way.
				entity.LineaIndiceCollection = DataRepository.LineaIndiceProvider.GetByIdLineaTabla(transactionManager, entity.IdLineaTabla);

				if (deep && entity.LineaIndiceCollection.Count > 0)
				{
					deepHandles.Add("LineaIndiceCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaIndice>)DataRepository.LineaIndiceProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaIndiceCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			// Execute all collected DeepLoad handles.
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
		
			deepHandles = null;
		}
		#endregion 
		
		#region "Find Methods"

		/// <summary>
		/// Find Rows using a FilterParameterCollection, a 'likeParameter' Parameter Collection and an OrderBy String
		/// </summary>
		/// <remarks>
		/// Dynamically constructs a parameterized SQL statement.
		/// It uses Forward-only/Read-only Cursor for performance.
		/// </remarks>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaTabla objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, which still goes through the dynamic
			// command builder.
			SqlFilterParameterCollection sqlParams = (parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(this._connectionString);

			// The command text is built from the column enum, the filter parameters and orderBy,
			// and orderBy is passed through as given.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper
				(
				 database, "LineaTabla_Find_Dynamic",
				 typeof(Obvobex.Altrix.Model.LineaTablaColumn), sqlParams, orderBy
				);

			// Each filter is bound by its own name, DbType and value, in collection order, after
			// the command text has been built.
			for(int i=0; i<sqlParams.Count;i++)
			{
				SqlFilterParameter p = sqlParams[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
				
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaTabla> rows = new TList<Obvobex.Altrix.Model.LineaTabla>();
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Find", rows) );

			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);

				OnDataRequested( new CommandEventArgs(commandWrapper, "Find", rows) );
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk Inserts rows from the <see cref="TList`LineaTabla`"/> into a database table.
		/// </summary>
		/// <remarks>
		/// This method uses the SqlBulkCopy class found in .NET framework 2.0.
		/// </remarks>
		/// <param name="transactionManager">An open transaction, if applicable.</param>
		/// <param name="entities">The <see cref="TList`LineaTabla`"/> to insert into the database table.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.LineaTabla> entities)
		{
			SqlBulkCopy bulkCopy = null;
			System.Data.DataTable dataTable = new System.Data.DataTable();
			DataColumn dataColumn;
			
			// An open TransactionManager lends its SqlConnection and SqlTransaction, so the copy
			// joins that transaction. A manager that exists but is not open is treated like none,
			// and the copy then uses its own connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// SqlBulkCopyOptions.CheckConstraints makes the server check the destination
				// table's constraints while rows are copied.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString,  SqlBulkCopyOptions.CheckConstraints);
			}

			// BulkCopyTimeout is in seconds, so a copy still running after 360 seconds (six
			// minutes) fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName  = "LineaTabla";
			
			#region Create DataTable
			
			// The in-memory table mirrors the destination column by column. ValorPorDefecto and
			// Ayuda are the only columns that allow nulls, matching the two nullable reads in
			// Fill.
			dataColumn = new DataColumn("IdLineaTabla", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("IdTabla", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("IdCampo", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("Campo", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("ValorPorDefecto", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("PuedeSerNulo", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("EsIdentidad", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("EsHeredado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("EsSerie", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("EsCalculado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("EsRelacionado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("EsObligatorio", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("Ayuda", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("IdSysStamp", typeof(System.Byte[]));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("Localizable", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

			dataColumn = new DataColumn("EsPersonalizado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataTable.Columns.Add(dataColumn);

		
			#endregion
			
			#region Create Column Mappings
			
			// Each source column maps to the destination column of the same name, so the copy
			// matches columns by name rather than by order.
			bulkCopy.ColumnMappings.Add("IdLineaTabla", "IdLineaTabla");
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("IdCampo", "IdCampo");
			bulkCopy.ColumnMappings.Add("Campo", "Campo");
			bulkCopy.ColumnMappings.Add("ValorPorDefecto", "ValorPorDefecto");
			bulkCopy.ColumnMappings.Add("PuedeSerNulo", "PuedeSerNulo");
			bulkCopy.ColumnMappings.Add("EsIdentidad", "EsIdentidad");
			bulkCopy.ColumnMappings.Add("EsHeredado", "EsHeredado");
			bulkCopy.ColumnMappings.Add("EsSerie", "EsSerie");
			bulkCopy.ColumnMappings.Add("EsCalculado", "EsCalculado");
			bulkCopy.ColumnMappings.Add("EsRelacionado", "EsRelacionado");
			bulkCopy.ColumnMappings.Add("EsObligatorio", "EsObligatorio");
			bulkCopy.ColumnMappings.Add("Ayuda", "Ayuda");
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp");
			bulkCopy.ColumnMappings.Add("Localizable", "Localizable");
			bulkCopy.ColumnMappings.Add("EsPersonalizado", "EsPersonalizado");
		
			#endregion
			
			#region Fill the DataTable
			
			foreach (Obvobex.Altrix.Model.LineaTabla entity in entities)
			{
				// Only entities in the Added state are copied. Modified, unchanged and deleted
				// entities are skipped without error.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow dataRow = dataTable.NewRow();
					
					// IdLineaTabla is taken from the entity, so the caller supplies the key values
					// being inserted.
					dataRow["IdLineaTabla"] = entity.IdLineaTabla;
					dataRow["IdTabla"] = entity.IdTabla;
					dataRow["IdCampo"] = entity.IdCampo;
					dataRow["Campo"] = entity.Campo;
					dataRow["ValorPorDefecto"] = entity.ValorPorDefecto;
					dataRow["PuedeSerNulo"] = entity.PuedeSerNulo;
					dataRow["EsIdentidad"] = entity.EsIdentidad;
					dataRow["EsHeredado"] = entity.EsHeredado;
					dataRow["EsSerie"] = entity.EsSerie;
					dataRow["EsCalculado"] = entity.EsCalculado;
					dataRow["EsRelacionado"] = entity.EsRelacionado;
					dataRow["EsObligatorio"] = entity.EsObligatorio;
					dataRow["Ayuda"] = entity.Ayuda;
					dataRow["IdSysStamp"] = entity.IdSysStamp;
					dataRow["Localizable"] = entity.Localizable;
					dataRow["EsPersonalizado"] = entity.EsPersonalizado;
		
					dataTable.Rows.Add(dataRow);
				}
			}
			
			#endregion
			
			try
			{
				// All rows go to the server in one WriteToServer call, and the copy object is
				// closed even if that call throws.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Entity state is updated only after the write returns. If the write fails, the
			// entities keep their Added state. No stamp is read back here, so IdSysStamp keeps
			// whatever the entity already held.
			foreach (Obvobex.Altrix.Model.LineaTabla entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaTabla = entity.IdLineaTabla;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.LineaTabla object into the datasource using a transaction.
		/// </summary>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.LineaTabla object will be updated with any key values or server side defaults needed.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaTabla object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTabla entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper
				(database, "LineaTabla_Insert");

			// The event is raised before any parameter is added, so listeners see the command
			// without its values.
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Insert", entity) );
			
			// The key is an input parameter, so IdLineaTabla must be set on the entity before
			// inserting.
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, entity.IdLineaTabla);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo);
			database.AddInParameter(commandWrapper, "@Campo", DbType.String, entity.Campo);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", DbType.String, entity.ValorPorDefecto);
			database.AddInParameter(commandWrapper, "@PuedeSerNulo", DbType.Boolean, entity.PuedeSerNulo);
			database.AddInParameter(commandWrapper, "@EsIdentidad", DbType.Boolean, entity.EsIdentidad);
			database.AddInParameter(commandWrapper, "@EsHeredado", DbType.Boolean, entity.EsHeredado);
			database.AddInParameter(commandWrapper, "@EsSerie", DbType.Boolean, entity.EsSerie);
			database.AddInParameter(commandWrapper, "@EsCalculado", DbType.Boolean, entity.EsCalculado);
			database.AddInParameter(commandWrapper, "@EsRelacionado", DbType.Boolean, entity.EsRelacionado);
			database.AddInParameter(commandWrapper, "@EsObligatorio", DbType.Boolean, entity.EsObligatorio);
			database.AddInParameter(commandWrapper, "@Ayuda", DbType.String, entity.Ayuda);
			// IdSysStamp is not sent. It is declared as an 8-byte binary output parameter and read
			// back once the procedure has run.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@Localizable", DbType.Boolean, entity.Localizable);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			
			// Custom fields are added as extra parameters named with @ followed by the field's
			// Campo. Each one's DbType comes from Utility.GetDbType on its IdCampoSource.
			TList<Obvobex.Altrix.Model.LineaTabla> fields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaTabla));
			if (fields != null)
			{
				foreach (LineaTabla lineaTabla in fields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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

			// Unlike Update, a zero row count does not throw here. The stamp and original key are
			// still copied, and the method returns false.
			entity.IdSysStamp = (System.Byte[])database.GetParameterValue(commandWrapper, "@IdSysStamp");

			// The original key is aligned with the inserted key so that a later Update sends
			// matching current and original values.
			entity.OriginalIdLineaTabla = entity.IdLineaTabla;
			
			entity.AcceptChanges();
			
			OnDataRequested( new CommandEventArgs(commandWrapper, "Insert", entity) );
			
			// Any nonzero affected count converts to true; zero converts to false.
			return Convert.ToBoolean(results);
		}
				
		#endregion

		#region Update Methods
		
		///<summary>
		///  Updates an existing Obvobex.Altrix.Model.LineaTabla object into the datasource using a transaction.
		/// </summary>
		/// <remarks></remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.LineaTabla object.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTabla entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTabla_Update");
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Update", entity) );
			
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, entity.IdLineaTabla);
			// The procedure receives both the key as originally loaded and the key as now set on
			// the entity.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaTabla", DbType.Int32, entity.OriginalIdLineaTabla);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo);
			database.AddInParameter(commandWrapper, "@Campo", DbType.String, entity.Campo);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", DbType.String, entity.ValorPorDefecto);
			database.AddInParameter(commandWrapper, "@PuedeSerNulo", DbType.Boolean, entity.PuedeSerNulo);
			database.AddInParameter(commandWrapper, "@EsIdentidad", DbType.Boolean, entity.EsIdentidad);
			database.AddInParameter(commandWrapper, "@EsHeredado", DbType.Boolean, entity.EsHeredado);
			database.AddInParameter(commandWrapper, "@EsSerie", DbType.Boolean, entity.EsSerie);
			database.AddInParameter(commandWrapper, "@EsCalculado", DbType.Boolean, entity.EsCalculado);
			database.AddInParameter(commandWrapper, "@EsRelacionado", DbType.Boolean, entity.EsRelacionado);
			database.AddInParameter(commandWrapper, "@EsObligatorio", DbType.Boolean, entity.EsObligatorio);
			database.AddInParameter(commandWrapper, "@Ayuda", DbType.String, entity.Ayuda);
			// The stamp the entity was read with is sent as an input. The new stamp comes back
			// through @ReturnedIdSysStamp.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@Localizable", DbType.Boolean, entity.Localizable);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			
			TList<Obvobex.Altrix.Model.LineaTabla> fields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaTabla));
			if (fields != null)
			{
				foreach (LineaTabla lineaTabla in fields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// Zero affected rows throws before the entity is touched, so it keeps its old stamp,
			// its original key and its pending changes.
			if( results == 0 )
			{
				throw new System.Data.DBConcurrencyException("Concurrency exception");
			}
			
			entity.IdSysStamp = (System.Byte[])database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");

			entity.OriginalIdLineaTabla = entity.IdLineaTabla;
			
			// Update raises OnDataRequested before AcceptChanges, while Insert raises it after.
			// Listeners of an Update therefore still see the entity's pending changes.
			OnDataRequested( new CommandEventArgs(commandWrapper, "Update", entity) );
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		///		Saves a <see cref="TList&lt;LineaTabla&gt;" /> object into the datasource and persit its graph of child object using a transaction.
		///		If this object is new, then the object will be created in the datasource and after dbInsert completed successfully 
		///		all our TrackChanges will be accepted.
		///		If this object already exists, then only Modified Items will be persisted, all our TrackChanges will
		///		be accepted after update.
		///		All TList childs will be deep saved as well
		/// </summary>
		/// <remarks></remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaTabla"/> object to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaTabla entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if (entity == null)
				return false;

			#region CampoIdCampoSource
			// Parents are saved first so that their keys exist and can be copied into IdCampo and
			// IdTabla before the row itself is written.
			if (CanDeepSave(entity, "Campo|IdCampoSource", deepSaveType, innerList) 
				&& entity.IdCampoSource != null)
			{
				DataRepository.CampoProvider.Save(transactionManager, entity.IdCampoSource);
				entity.IdCampo = entity.IdCampoSource.IdCampo;
			}
			#endregion 
			
			#region TablaIdTablaSource
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region Save Root Entity through Provider

			// An entity that is not deleted is saved before its children so they can take its
			// IdLineaTabla. A deleted entity is saved only at the end, after its children have
			// been processed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			#endregion 

			// Child saves are queued and run only after every child's foreign key has been set, in
			// the dictionary's enumeration order.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<LineaRelacion>
			// Here CanDeepSave is given the collection itself rather than the root entity.
			if (CanDeepSave(entity.LineaRelacionCollectionGetByIdLineaTablaPrimaria, "List<LineaRelacion>|LineaRelacionCollectionGetByIdLineaTablaPrimaria", deepSaveType, innerList))
			{ 
				foreach(LineaRelacion child in entity.LineaRelacionCollectionGetByIdLineaTablaPrimaria)
				{
					// A child that has its own IdLineaTablaPrimariaSource takes that entity's
					// IdLineaTabla. A child without one is pointed at this row.
					if(child.IdLineaTablaPrimariaSource != null)
					{
						child.IdLineaTablaPrimaria = child.IdLineaTablaPrimariaSource.IdLineaTabla;
					}
					else
					{
						child.IdLineaTablaPrimaria = entity.IdLineaTabla;
					}

				}

				// The collection is queued when it has items or pending deletions, so removals are
				// saved even from a collection that is now empty.
				if (entity.LineaRelacionCollectionGetByIdLineaTablaPrimaria.Count > 0 || entity.LineaRelacionCollectionGetByIdLineaTablaPrimaria.DeletedItems.Count > 0)
				{
					// The argument array has five entries with no deep flag, matching
					// DeepSaveHandle rather than DeepLoadHandle.
					deepHandles.Add("LineaRelacionCollectionGetByIdLineaTablaPrimaria",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<LineaRelacion>)DataRepository.LineaRelacionProvider.DeepSave,
						new object[] { transactionManager, entity.LineaRelacionCollectionGetByIdLineaTablaPrimaria, deepSaveType, childTypes, innerList }
					));
				}

			}

			#endregion
			
			#region List<PersonalizacionTabla>
			// The PersonalizacionTabla children get their IdLineaTabla the same way: from their
			// own source entity when set, otherwise from this row.
			if (CanDeepSave(entity.PersonalizacionTablaCollection, "List<PersonalizacionTabla>|PersonalizacionTablaCollection", deepSaveType, innerList))
			{ 
				foreach(PersonalizacionTabla child in entity.PersonalizacionTablaCollection)
				{
					if(child.IdLineaTablaSource != null)
					{
						child.IdLineaTabla = child.IdLineaTablaSource.IdLineaTabla;
					}
					else
					{
						child.IdLineaTabla = entity.IdLineaTabla;
					}

				}

				if (entity.PersonalizacionTablaCollection.Count > 0 || entity.PersonalizacionTablaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PersonalizacionTablaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<PersonalizacionTabla>)DataRepository.PersonalizacionTablaProvider.DeepSave,
						new object[] { transactionManager, entity.PersonalizacionTablaCollection, deepSaveType, childTypes, innerList }
					));
				}

			}

			#endregion
			
			#region List<LineaRelacion>
			// The second LineaRelacion collection is handled the same way, but sets
			// IdLineaTablaForanea instead of IdLineaTablaPrimaria.
			if (CanDeepSave(entity.LineaRelacionCollectionGetByIdLineaTablaForanea, "List<LineaRelacion>|LineaRelacionCollectionGetByIdLineaTablaForanea", deepSaveType, innerList))
			{ 
				foreach(LineaRelacion child in entity.LineaRelacionCollectionGetByIdLineaTablaForanea)
				{
					if(child.IdLineaTablaForaneaSource != null)
					{
						child.IdLineaTablaForanea = child.IdLineaTablaForaneaSource.IdLineaTabla;
					}
					else
					{
						child.IdLineaTablaForanea = entity.IdLineaTabla;
					}

				}

				if (entity.LineaRelacionCollectionGetByIdLineaTablaForanea.Count > 0 || entity.LineaRelacionCollectionGetByIdLineaTablaForanea.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaRelacionCollectionGetByIdLineaTablaForanea",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<LineaRelacion>)DataRepository.LineaRelacionProvider.DeepSave,
						new object[] { transactionManager, entity.LineaRelacionCollectionGetByIdLineaTablaForanea, deepSaveType, childTypes, innerList }
					));
				}

			}

			#endregion
			
			#region List<LineaIndice>
			// LineaIndice children take IdLineaTabla from their own source entity when it is set,
			// otherwise from this row.
			if (CanDeepSave(entity.LineaIndiceCollection, "List<LineaIndice>|LineaIndiceCollection", deepSaveType, innerList))
			{ 
				foreach(LineaIndice child in entity.LineaIndiceCollection)
				{
					if(child.IdLineaTablaSource != null)
					{
						child.IdLineaTabla = child.IdLineaTablaSource.IdLineaTabla;
					}
					else
					{
						child.IdLineaTabla = entity.IdLineaTabla;
					}

				}

				if (entity.LineaIndiceCollection.Count > 0 || entity.LineaIndiceCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaIndiceCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<LineaIndice>)DataRepository.LineaIndiceProvider.DeepSave,
						new object[] { transactionManager, entity.LineaIndiceCollection, deepSaveType, childTypes, innerList }
					));
				}

			}

			#endregion

			// Execute all collected DeepSave handles.
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
				kvp.Key.DynamicInvoke(kvp.Value as object[]);

			//Save Root Entity through Provider, if not already saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
		
			deepHandles = null;
		
			// True is returned once every step has completed. Failures surface as exceptions, and
			// those from queued child saves arrive wrapped in TargetInvocationException by
			// DynamicInvoke.
			return true;
		}	
		#endregion
	} // end class
} // end namespace
