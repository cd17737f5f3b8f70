#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TarifaArticuloProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data from the data repository.
	///</summary>
	public class TarifaArticuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TarifaArticulo, Obvobex.Altrix.Model.TarifaArticuloKey>
	{	
		#region Variables

		private string _connectionString;

		#endregion

		///<summary>
		///  Constructs a new instance of the TarifaArticuloProviderBaseCore class.
		///</summary>
		///<param name="connectionString">The connection string to use to connect to the database.</param>
		public TarifaArticuloProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		///<summary>
		///  Gets the connection string used for connection to the database.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// 	Gets all rows from the data repository.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TarifaArticulo objects.</returns>
		public override TList<TarifaArticulo> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on every call from the current connection string, so a
			// change made through the ConnectionString setter applies to the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_Get_List");
				
			TList<TarifaArticulo> tmp = new TList<TarifaArticulo>();
			IDataReader reader = null;
			
			try
			{
				// Handlers receive the empty list before execution and the filled list afterwards,
				// in OnDataRequested.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", tmp));
				
				// With a transaction manager the reader runs on that manager's connection and
				// transaction; without one it runs against the database directly.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, tmp);
				
				
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill throws. OnDataRequested is skipped in that
				// case.
				if (reader != null)
				{
					reader.Close();
				}
				
				cmd = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/>.</param> 
		/// <param name="key">The unique identifier of the row to delete.</param> 
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TarifaArticuloKey key)
		{
			// The composite key is split into its two parts, and both must match for a row to be
			// deleted.
			return Delete(transactionManager, key.IdTarifa, key.IdArticulo  );
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idTarifa, System.String _idArticulo)
		{
			return Delete(null, _idTarifa, _idArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idTarifa, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_Delete");
			
						
			database.AddInParameter(cmd, "@IdTarifa", DbType.Int64, _idTarifa);
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, _idArticulo);
			
			
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			
			int results = 0;
			
			// The transaction manager, when given, ties this delete to its transaction, so a
			// rollback there undoes it.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			OnDataRequested(new CommandEventArgs(cmd, "Delete")); 
			
			// Zero affected rows means no row had this key, and the method returns false instead
			// of throwing. Any other count returns true.
			if ( results == 0 )
				return false;
		
			cmd = null;
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_TarifaArticulo_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TarifaArticulo objects.</returns>
		public TList<TarifaArticulo> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_TarifaArticulo_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TarifaArticulo objects.</returns>
		public TList<TarifaArticulo> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_GetByIdArticulo");
			TList<TarifaArticulo> tmp = new TList<TarifaArticulo>();
			
			
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, _idArticulo);
			
			
			// Unlike GetAll, this event is raised before the try block, so a handler that throws
			// leaves no reader to close.
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticulo", tmp));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, tmp);
				
				
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticulo", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				cmd = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_TarifaArticulo_IdMoneda index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TarifaArticulo objects.</returns>
		public TList<TarifaArticulo> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_TarifaArticulo_IdMoneda index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TarifaArticulo objects.</returns>
		public TList<TarifaArticulo> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_GetByIdMoneda");
			TList<TarifaArticulo> tmp = new TList<TarifaArticulo>();
			
			
			database.AddInParameter(cmd, "@IdMoneda", DbType.String, _idMoneda);
			
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdMoneda", tmp));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, tmp);
				
				
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdMoneda", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				cmd = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_TarifaArticulo_IdTarifa index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TarifaArticulo objects.</returns>
		public TList<TarifaArticulo> GetByIdTarifa(System.Int64 _idTarifa)
		{
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_TarifaArticulo_IdTarifa index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TarifaArticulo objects.</returns>
		public TList<TarifaArticulo> GetByIdTarifa(TransactionManager transactionManager, System.Int64 _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_GetByIdTarifa");
			TList<TarifaArticulo> tmp = new TList<TarifaArticulo>();
			
			
			database.AddInParameter(cmd, "@IdTarifa", DbType.Int64, _idTarifa);
			
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdTarifa", tmp));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, tmp);
				
				
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdTarifa", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				cmd = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_TarifaArticulo_IdUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TarifaArticulo objects.</returns>
		public TList<TarifaArticulo> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on the Index Key IX_TarifaArticulo_IdUnidadPrecio index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TarifaArticulo objects.</returns>
		public TList<TarifaArticulo> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_GetByIdUnidadPrecio");
			TList<TarifaArticulo> tmp = new TList<TarifaArticulo>();
			
			
			database.AddInParameter(cmd, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUnidadPrecio", tmp));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, tmp);
				
				
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdUnidadPrecio", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				cmd = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="key">The unique identifier of the row to retrieve.</param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TarifaArticulo Get(TransactionManager transactionManager, TarifaArticuloKey key)
		{
			// Get reaches the same stored procedure as GetByIdTarifaIdArticulo and returns null
			// when no row matches.
			return GetByIdTarifaIdArticulo(transactionManager, key.IdTarifa, key.IdArticulo );
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idTarifa"></param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public TarifaArticulo GetByIdTarifaIdArticulo(TransactionManager transactionManager, System.Int64 _idTarifa, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_GetByIdTarifaIdArticulo");
			
			TList<TarifaArticulo> tmp = new TList<TarifaArticulo>();
			 
						
			database.AddInParameter(cmd, "@IdTarifa", DbType.Int64, _idTarifa);
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, _idArticulo);
			
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdTarifaIdArticulo", tmp));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, tmp);
			
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdTarifaIdArticulo", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				cmd = null;
			}
			
			
			// The key is meant to be unique. No row gives null, and more than one row is treated
			// as corrupt data and throws, never returning an arbitrary match.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count ==  0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// 	Fill a TList&lt;TarifaArticulo&gt; From a DataSource.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param> 
		/// <param name="rows">A collection of TarifaArticulo objects.</param>
		public static TList<TarifaArticulo> Fill(IDataReader reader, TList<TarifaArticulo> rows)
		{
			// Extra columns registered for this entity type are read by name after the fixed
			// columns.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields( typeof(TarifaArticulo) );
			
			// List-changed notifications are suspended while rows are added and turned back on
			// after the loop. If the loop throws, they stay suspended.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				// Entity events are suppressed while fields are assigned, so loading does not look
				// like user edits.
				TarifaArticulo c = new TarifaArticulo();
				(c as IEntity).SuppressEntityEvents = true;
				// The column enum is offset by one to get the zero-based reader ordinal. For
				// example, an enum value of 1 reads ordinal 0. The select list must therefore keep
				// the enum's order. The direct casts throw on DBNull, so every fixed column must
				// be non-null.
				c.IdTarifa = (System.Int64)reader[((int)TarifaArticuloColumn.IdTarifa - 1)];
				// The Original key values record the key as loaded. Update passes them so a row is
				// still found after its key fields are edited.
				c.OriginalIdTarifa = c.IdTarifa;
				c.IdArticulo = (System.String)reader[((int)TarifaArticuloColumn.IdArticulo - 1)];
				c.OriginalIdArticulo = c.IdArticulo;
				c.Precio = (System.Decimal)reader[((int)TarifaArticuloColumn.Precio - 1)];
				c.IdUnidadPrecio = (System.String)reader[((int)TarifaArticuloColumn.IdUnidadPrecio - 1)];
				c.IdMoneda = (System.String)reader[((int)TarifaArticuloColumn.IdMoneda - 1)];
			   
				if ( customFields != null )
				{
					foreach( LineaTabla column in customFields )
					{
						 // GetOrdinal throws if the result set has no column named by Campo, so
						 // the procedure must return every custom field.
						 c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}	
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not treat it as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
		
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TarifaArticulo entity)
		{
			// Only the first row is read. An empty reader leaves the entity untouched without
			// reporting anything.
			if (!reader.Read()) return;
			
			// Current values come from ordinals, while the Original values are read again by
			// column name. Both must refer to the same column.
			entity.IdTarifa = (System.Int64)reader[((int)TarifaArticuloColumn.IdTarifa - 1)];
			entity.OriginalIdTarifa = (System.Int64)reader["IdTarifa"];
			entity.IdArticulo = (System.String)reader[((int)TarifaArticuloColumn.IdArticulo - 1)];
			entity.OriginalIdArticulo = (System.String)reader["IdArticulo"];
			entity.Precio = (System.Decimal)reader[((int)TarifaArticuloColumn.Precio - 1)];
			entity.IdUnidadPrecio = (System.String)reader[((int)TarifaArticuloColumn.IdUnidadPrecio - 1)];
			entity.IdMoneda = (System.String)reader[((int)TarifaArticuloColumn.IdMoneda - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TarifaArticulo entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTarifa = (System.Int64)dataRow["IdTarifa"];
			entity.OriginalIdTarifa = (System.Int64)dataRow["IdTarifa"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.OriginalIdArticulo = (System.String)dataRow["IdArticulo"];
			entity.Precio = (System.Decimal)dataRow["Precio"];
			entity.IdUnidadPrecio = (System.String)dataRow["IdUnidadPrecio"];
			entity.IdMoneda = (System.String)dataRow["IdMoneda"];
			entity.AcceptChanges();
		}
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TarifaArticulo entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and nothing is loaded.
			if (entity == null)
				return;
			 
			#region Articulos
			// A related record is fetched only when its property is still null, so a value already
			// set by the caller is never replaced. CanDeepLoad with innerList decides whether this
			// relation is taken on this pass.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null) 
				{
					// SkipChildren is set only for the nested load and reset right after. This
					// keeps the related record from loading its own child collections and cycling
					// back.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			#region Monedas
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				if (deep && entity.IdMonedaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			#region Tarifa
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa);
				if (deep && entity.IdTarifaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			#region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// The pricing unit is looked up through the units provider's IdUnidadBase key,
				// using this row's IdUnidadPrecio.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio);
				if (deep && entity.IdUnidadPrecioSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> atomicTrash = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in atomicTrash.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			atomicTrash = null;

		}

		#endregion 
		
		#region GetByFilter

		/// <summary>
		/// 	Gets rows from the DataSource based on a WHERE clause.
		/// 	Returns at most <see cref="TList&lt; TarifaArticulo &gt;.MaxItems"/> rows.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/>.</param> 
		/// <param name="parameters">An Array of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">An string which contains the Order By clause.</param>
		/// <returns>A <see cref="TList&lt;TarifaArticulo&gt;"/> class.</returns>
		public override TList<TarifaArticulo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams;
			// A null filter gives an empty parameter collection, so the dynamic procedure returns
			// rows without a WHERE filter.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);

			// The command text is built from the filter collection and the order-by string. The
			// parameters added next must use the same names the builder placed in the text.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_Find_Dynamic", typeof(TarifaArticuloColumn), sqlParams, orderBy);
			TList<TarifaArticulo> items = new TList<TarifaArticulo>();
			
			// Each filter value is bound as a parameter, not spliced into the command text.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(cmd, "Find", items));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, items);
	
				
				OnDataRequested(new CommandEventArgs(cmd, "Find", items));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				cmd = null;
			}
			return items;
		}
		

		#endregion
		
		#region BulkInsert

		/// <summary>
		/// 	Bulk Inserts a collection of <see cref="System.Data.DataRow"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="entities">The collection of Entity objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TarifaArticulo> entities)
		{

			#region Declare DataTable and DataColumn and populate it.
					
			SqlBulkCopy bulkCopy = null;

			// When an open transaction exists, the copy joins its connection and transaction, so a
			// rollback removes the bulk-loaded rows too. Otherwise it opens its own connection and
			// is not part of any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{ 
			   SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
			   SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
			   // CheckConstraints makes the server enforce table constraints during the copy,
			   // which bulk copy does not do by default.
			   bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints); 
			}


			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;	
	  	
			bulkCopy.DestinationTableName = "TarifaArticulo";
			
			DataTable dataTable = new DataTable();
			DataColumn column = null;
						
			//			
			// Create IdTarifa Column.
			//			
			column = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			column.AllowDBNull = false; 			
									
			//			
			// Create IdArticulo Column.
			//			
			column = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			column.AllowDBNull = false; 							
											
			//			
			// Create Precio Column.
			//			
			column = dataTable.Columns.Add("Precio", typeof(System.Decimal));
			column.AllowDBNull = false; 			
									
			//			
			// Create IdUnidadPrecio Column.
			//			
			column = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			column.AllowDBNull = false; 							
											
			//			
			// Create IdMoneda Column.
			//			
			column = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			column.AllowDBNull = false; 							
									
			// Add Mappings.			
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("Precio", "Precio");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			
			DataRow dataRow;		
			
			//Fill the dataTable.
			foreach (TarifaArticulo entity in entities)
			{
			     
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored here and keep their state.
				if(entity.EntityState == EntityState.Added)
				{
				   dataRow = dataTable.NewRow();
									
						dataRow["IdTarifa"] = entity.IdTarifa;
											
						dataRow["IdArticulo"] = entity.IdArticulo;
											
						dataRow["Precio"] = entity.Precio;
											
						dataRow["IdUnidadPrecio"] = entity.IdUnidadPrecio;
											
						dataRow["IdMoneda"] = entity.IdMoneda;
								 									
										
					dataTable.Rows.Add(dataRow);
					
				}

			}
		
			#endregion
			
			//Perform Bulk copy of the DataSource to the Database.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
									
			//Now Update the Data.
			foreach (TarifaArticulo entity in entities)
			{
			     
				 // Entities are marked unchanged only after WriteToServer returns. If the copy
				 // throws, they all stay Added.
				 if(entity.EntityState == EntityState.Added)
				 {
				 	entity.OriginalIdArticulo = entity.IdArticulo;
				 	entity.OriginalIdTarifa = entity.IdTarifa;
				 	entity.AcceptChanges();
				 }
			}
		}
		#endregion
		
		#region Insert Method

		///<summary>
		///  Inserts a Obvobex.Altrix.Model.TarifaArticulo object into the database.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, TarifaArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_Insert");
			
			// The requesting event fires before any parameters are attached, so handlers see the
			// command without its values.
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
				
			database.AddInParameter(cmd, "@IdTarifa", DbType.Int64, entity.IdTarifa);
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);
			// The price is sent as Currency, so the stored procedure's parameter type governs how
			// its scale is rounded.
			database.AddInParameter(cmd, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(cmd, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(cmd, "@IdMoneda", DbType.String, entity.IdMoneda);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields( typeof(TarifaArticulo) );
			
			if (customFields != null) 
			{
				foreach (LineaTabla column in customFields) 
				{
					// Each custom field becomes a parameter named "@" plus its Campo, and the
					// insert procedure must declare one with that name.
					database.AddInParameter( cmd, "@" + column.Campo, Utility.GetDbType( column.IdCampoSource ), entity.CustomFields[column.Campo] );
				}
			}
			
			
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			// After the insert, the current key becomes the original key. A later Update then
			// targets the row just written.
			entity.OriginalIdTarifa = entity.IdTarifa;
			entity.OriginalIdArticulo = entity.IdArticulo;
			// AcceptChanges runs whatever the affected-row count was. A false return still leaves
			// the entity marked unchanged.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}	
		
		#endregion

		#region Update Methods

		///<summary>
		///  Updates a Obvobex.Altrix.Model.TarifaArticulo object in the database.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TarifaArticulo"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, TarifaArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "TarifaArticulo_Update");

			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
				
			database.AddInParameter(cmd, "@IdTarifa", DbType.Int64, entity.IdTarifa);
			// Both the new and the original key are passed, so the procedure can find the row by
			// its old key while changing the key itself.
			database.AddInParameter(cmd, "@OriginalIdTarifa", DbType.Int64, entity.OriginalIdTarifa);
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(cmd, "@OriginalIdArticulo", DbType.String, entity.OriginalIdArticulo);
			database.AddInParameter(cmd, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(cmd, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(cmd, "@IdMoneda", DbType.String, entity.IdMoneda);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields( typeof(TarifaArticulo) );
			
			if (customFields != null) 
			{
				foreach (LineaTabla column in customFields) 
				{
					database.AddInParameter( cmd, "@" + column.Campo, Utility.GetDbType( column.IdCampoSource ), entity.CustomFields[column.Campo] );
				}
			}
			
			
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// The original key advances to the new one only after the update has executed, so a
			// repeated Update targets the changed row.
			entity.OriginalIdTarifa = entity.IdTarifa;
			entity.OriginalIdArticulo = entity.IdArticulo;
				
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}	
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TarifaArticulo object with criteria based of the child 
		/// type property that is not null.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TarifaArticulo instance.</param>
		/// <param name="deepSaveType">Type of children to save.</param>
		/// <param name="childTypes">Array of Types that are child types of the type for which Deep Save method is called.</param>
		/// <param name="innerList">This parameter is for internal processing, please pass a null value or an empty ArrayList.</param>
		/// <returns>Returns true if save successful, otherwise false.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, TarifaArticulo entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false. Every other path returns true.
			if (entity == null)
				return false;
		
			#region Articulos
			// Related records are saved before this row, and their keys are copied back. The row
			// then references values that exist when it is written.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Monedas
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region Tarifa
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The unit's IdUnidadBase becomes this row's IdUnidadPrecio, matching the key used
				// when the unit is deep-loaded.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			// A live entity is saved after its related records are written.
			if (!entity.IsDeleted)
			{
				//This calls the generated method.
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> atomicTrash = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in atomicTrash.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			
			// A deleted entity is saved last, after the related records, so it is removed only
			// once those saves have run.
			if (entity.IsDeleted)
			{
				//This calls the generated method.
				Save(transactionManager, entity);
			}
			
			atomicTrash = null;
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
