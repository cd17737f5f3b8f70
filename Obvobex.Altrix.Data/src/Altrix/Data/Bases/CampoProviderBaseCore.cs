#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="CampoProviderBase"/> implementation.
	/// It exposes all search functions and properties related to a specific <see cref="IDataProvider"/>.
	///</summary>
	///<remarks>
	///	The <see cref="DataRepository"/> class exposes an initialized provider object obtained using this method.
	///  This type supports the Framework infrastructure and is not intended to be used directly from your code.
	///</remarks>
	public class CampoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Campo, Obvobex.Altrix.Model.CampoKey>
	{		
		#region Declarations
		
		/// <summary>
		/// Every operation builds its own SqlDatabase from this string, so a change through the
		/// setter affects only calls made after it.
		/// </summary>
		private string _connectionString;
		#endregion Declarations
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="CampoProviderBaseCore"/> class.
		/// </summary>
		public CampoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		} //constructor
		#endregion Constructors
				
		#region Properties Region
		
		/// <summary>Gets the Connection string.</summary>
		/// <value>The <see cref="System.String"/> class instance.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion Properties Region
			
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Campo objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Campo> GetAll(TransactionManager transactionManager)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Campo_Get_List");
			
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Campo> tmp = new TList<Obvobex.Altrix.Model.Campo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				// Clearing the local reference has no effect on the command's lifetime, since it
				// goes out of scope anyway.
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CampoKey key)
		{
			// When the key carries no entity, an empty stamp is sent. Whether the procedure then
			// matches any row depends on Campo_Delete.
			return Delete(transactionManager, key.IdCampo, (key.Entity)!=null?key.Entity.IdSysStamp : new byte[0]);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on the primary key(s) of the provider specfied in the <see cref="CampoColumn"/> class.</remarks>
		/// <param name="_idCampo">. Primary Key.</param>
		/// <param name="_idSysStamp">Concurrency Column.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.DBConcurrencyException">Thrown in case of concurrency violation.</exception>
		public bool Delete(int _idCampo, byte[] _idSysStamp)
		{
			return Delete(null, _idCampo, _idSysStamp);		
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on the primary key(s) of the provider specfied in the <see cref="CampoColumn"/> class.</remarks>
		/// <param name="_idCampo">. Primary Key.</param>
		/// <param name="_idSysStamp">Concurrency Column.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.DBConcurrencyException">Thrown in case of concurrency violation.</exception>
		public bool Delete(TransactionManager transactionManager, int _idCampo, byte[] _idSysStamp)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Campo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, _idCampo);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means the key and stamp pair no longer matched. This is reported
			// as a concurrency conflict instead of returning false, so callers never see false
			// from this method.
			if (results == 0) throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			
			commandWrapper = null;	
			return Convert.ToBoolean(results);
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the specified key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Campo"/> class.</returns>
		public override Obvobex.Altrix.Model.Campo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CampoKey key)
		{
			return GetByIdCampo(transactionManager, key.IdCampo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Campo_GetByCampo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_campo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Campo"/> class.</returns>
		public Obvobex.Altrix.Model.Campo GetByCampo(TransactionManager transactionManager, System.String _campo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Campo_GetByCampo");
			TList<Obvobex.Altrix.Model.Campo> tmp = new TList<Obvobex.Altrix.Model.Campo>();
			
			
			database.AddInParameter(commandWrapper, "@Campo", DbType.String, _campo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCampo", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCampo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// The lookup is expected to be unique. No row gives null, and more than one row throws
			// instead of picking one arbitrarily.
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
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Campo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCampo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Campo"/> class.</returns>
		public Obvobex.Altrix.Model.Campo GetByIdCampo(TransactionManager transactionManager, System.Int32 _idCampo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Campo_GetByIdCampo");
			TList<Obvobex.Altrix.Model.Campo> tmp = new TList<Obvobex.Altrix.Model.Campo>();
			
			
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, _idCampo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCampo", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCampo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// The primary key should yield at most one row. Zero rows gives null, and any
			// duplicate is reported as a DataException.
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
		
		#region Fill Functions
		
		/// <summary>
		/// Fill the <see cref="TList{Campo}"/> class from an open <see cref="IDataReader"/>.
		/// The reader should contain the following fields: IdCampo, Campo, TipoDato, Descripcion, Longitud, Decimales, ValorPorDefecto, Sinonimo, IdModulo, Version, IdSysStamp, TipoCampo, EsPersonalizado.
		/// <seealso cref="EntityProviderBase{TEntity,TKey}.GetTotalItems"/>
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> returned from another function.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.Campo"/> objects.</returns>
		public static TList<Obvobex.Altrix.Model.Campo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.Campo> rows)
		{
			// Custom fields are resolved once per call, not once per row. Every field listed must
			// be present as a column in the reader, or GetOrdinal throws.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Campo));
			
			// List change notifications are off while filling, so bound consumers are not notified
			// once per row. They are turned back on at the end, but only if no read throws.
			rows.RaiseListChangedEvents = false;
			
			while ( reader.Read() )
			{
				Obvobex.Altrix.Model.Campo c = new Obvobex.Altrix.Model.Campo();
				// Events are suppressed while properties are assigned, and AcceptChanges then
				// marks the entity unchanged, so freshly read rows never appear as edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position: the CampoColumn value minus one. The procedure's
				// column order must match the enum order exactly, or the casts throw or assign the
				// wrong field.
				c.IdCampo = (System.Int32)reader[((int)CampoColumn.IdCampo - 1)];
				// OriginalIdCampo records the key as read, so that Update can find the row even
				// after IdCampo is changed.
				c.OriginalIdCampo = c.IdCampo;
				c.Campo = (System.String)reader[((int)CampoColumn.Campo - 1)];
				c.TipoDato = (System.Int32)reader[((int)CampoColumn.TipoDato - 1)];
				// Only Descripcion, ValorPorDefecto, Sinonimo and IdModulo may be DBNull. A null
				// in any other column makes its cast throw.
				c.Descripcion = (reader.IsDBNull(((int)CampoColumn.Descripcion - 1)))?null:(System.String)reader[((int)CampoColumn.Descripcion - 1)];
				c.Longitud = (System.Int32)reader[((int)CampoColumn.Longitud - 1)];
				c.Decimales = (System.Int32)reader[((int)CampoColumn.Decimales - 1)];
				c.ValorPorDefecto = (reader.IsDBNull(((int)CampoColumn.ValorPorDefecto - 1)))?null:(System.String)reader[((int)CampoColumn.ValorPorDefecto - 1)];
				c.Sinonimo = (reader.IsDBNull(((int)CampoColumn.Sinonimo - 1)))?null:(System.String)reader[((int)CampoColumn.Sinonimo - 1)];
				c.IdModulo = (reader.IsDBNull(((int)CampoColumn.IdModulo - 1)))?null:(System.Int32?)reader[((int)CampoColumn.IdModulo - 1)];
				c.Version = (System.String)reader[((int)CampoColumn.Version - 1)];
				c.IdSysStamp = (System.Byte[])reader[((int)CampoColumn.IdSysStamp - 1)];
				c.TipoCampo = (System.Int32)reader[((int)CampoColumn.TipoCampo - 1)];
				c.EsPersonalizado = (System.Boolean)reader[((int)CampoColumn.EsPersonalizado - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla cf in customFields)
					{
						c.CustomFields[cf.Campo] = reader.GetValue(reader.GetOrdinal(cf.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
	
		#endregion
		
		
		#region RefreshEntity methods
		
		/// <summary>
		/// Refreshes the <see cref="System.Data.IDataReader"/> and the entity.
		/// </summary>
		/// <param name="reader">An open <see cref="System.Data.IDataReader"/> returned from another function.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Campo"/> object to refresh.</param>
		/// <seealso cref="Fill(IDataReader, TList{Campo})"/>
		/// <seealso cref="M:entity.AcceptChanges()"/>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Campo entity)
		{
			// An empty reader leaves the entity untouched, with no error raised.
			if (!reader.Read()) return;
			
			entity.IdCampo = (System.Int32)reader[((int)CampoColumn.IdCampo - 1)];
			entity.OriginalIdCampo = (System.Int32)reader["IdCampo"];
			entity.Campo = (System.String)reader[((int)CampoColumn.Campo - 1)];
			entity.TipoDato = (System.Int32)reader[((int)CampoColumn.TipoDato - 1)];
			entity.Descripcion = (reader.IsDBNull(((int)CampoColumn.Descripcion - 1)))?null:(System.String)reader[((int)CampoColumn.Descripcion - 1)];
			entity.Longitud = (System.Int32)reader[((int)CampoColumn.Longitud - 1)];
			entity.Decimales = (System.Int32)reader[((int)CampoColumn.Decimales - 1)];
			entity.ValorPorDefecto = (reader.IsDBNull(((int)CampoColumn.ValorPorDefecto - 1)))?null:(System.String)reader[((int)CampoColumn.ValorPorDefecto - 1)];
			entity.Sinonimo = (reader.IsDBNull(((int)CampoColumn.Sinonimo - 1)))?null:(System.String)reader[((int)CampoColumn.Sinonimo - 1)];
			entity.IdModulo = (reader.IsDBNull(((int)CampoColumn.IdModulo - 1)))?null:(System.Int32?)reader[((int)CampoColumn.IdModulo - 1)];
			entity.Version = (System.String)reader[((int)CampoColumn.Version - 1)];
			entity.IdSysStamp = (System.Byte[])reader[((int)CampoColumn.IdSysStamp - 1)];
			entity.TipoCampo = (System.Int32)reader[((int)CampoColumn.TipoCampo - 1)];
			entity.EsPersonalizado = (System.Boolean)reader[((int)CampoColumn.EsPersonalizado - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="DataSet"/> and the entity.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to refresh.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Campo"/> object to refresh.</param>
		/// <seealso cref="Fill(IDataReader, TList{Campo})"/>
		/// <seealso cref="M:entity.AcceptChanges()"/>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Campo entity)
		{			
			// Only the first row of the first table is used. An empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCampo = (System.Int32)dataRow["IdCampo"];
			entity.OriginalIdCampo = (System.Int32)dataRow["IdCampo"];
			entity.Campo = (System.String)dataRow["Campo"];
			entity.TipoDato = (System.Int32)dataRow["TipoDato"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.Longitud = (System.Int32)dataRow["Longitud"];
			entity.Decimales = (System.Int32)dataRow["Decimales"];
			entity.ValorPorDefecto = Convert.IsDBNull(dataRow["ValorPorDefecto"]) ? null : (System.String)dataRow["ValorPorDefecto"];
			entity.Sinonimo = Convert.IsDBNull(dataRow["Sinonimo"]) ? null : (System.String)dataRow["Sinonimo"];
			entity.IdModulo = Convert.IsDBNull(dataRow["IdModulo"]) ? null : (System.Int32?)dataRow["IdModulo"];
			entity.Version = (System.String)dataRow["Version"];
			entity.IdSysStamp = (System.Byte[])dataRow["IdSysStamp"];
			entity.TipoCampo = (System.Int32)dataRow["TipoCampo"];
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
		/// Use this method to load the child Properties 1 or more levels deep. This will essentially
		/// return an entire object graph that you can use to access data from. It's similar
		/// to the SubSonic "One to Many" Table loading method, but it's more flexible in
		/// that it allows you to set the depth of load, or load entire object graphs! It also
		/// correctly associates Child Object Properties while traversing the object graph loading. The
		/// only restriction to using this method is that you can't load an object graph with
		/// multiple list property paths to different collection types. For Example, you could
		/// load one path Order>OrderItem>Product, because the Property Types are all different in the
		/// path. This method will not load an object graph with paths such as Order>OrderItem and
		/// Order>OrderPayments, because they are both the same <see cref="Type"/> collection.
		/// The order of Properties in the object heirarchy are:
		/// <para>Properties of the current <see cref="IEntity"/></para>
		/// <para>Property Collections of the current <see cref="IEntity"/></para>
		/// <para>Property Collections within the current Property Collection IEntity objects</para>
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Campo"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load, false to lazy load.</param>
		/// <param name="deepLoadType">Type that defines the <see cref="DeepLoadType"/>.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Campo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is a no-op, which lets callers pass unchecked lookup results.
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ValorCampoCollection
			// recursive deep loading option
			bool retValueCampoCollection = CanDeepLoad(entity, "List<ValorCampo>|ValorCampoCollection", deepLoadType, innerList);
			if (retValueCampoCollection)
			{
				entity.ValorCampoCollection = DataRepository.ValorCampoProvider.GetByIdCampo(transactionManager, entity.IdCampo);

				// Recursion is queued only when deep is true and the collection has rows;
				// otherwise only this level is loaded.
				if (deep && entity.ValorCampoCollection.Count > 0)
				{
					deepHandles.Add("ValorCampoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ValorCampo>)DataRepository.ValorCampoProvider.DeepLoad,
					new object[] { transactionManager, entity.ValorCampoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region CamposCollection
			// recursive deep loading option
			bool retCamposCollection = CanDeepLoad(entity, "List<Campos>|CamposCollection", deepLoadType, innerList);
			if (retCamposCollection)
			{
				entity.CamposCollection = DataRepository.CamposProvider.GetByIdCampo(transactionManager, entity.IdCampo);

				if (deep && entity.CamposCollection.Count > 0)
				{
					deepHandles.Add("CamposCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Campos>)DataRepository.CamposProvider.DeepLoad,
					new object[] { transactionManager, entity.CamposCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaGrupoCampoCollection
			// recursive deep loading option
			bool retLineaGrupoCampoCollection = CanDeepLoad(entity, "List<LineaGrupoCampo>|LineaGrupoCampoCollection", deepLoadType, innerList);
			if (retLineaGrupoCampoCollection)
			{
				entity.LineaGrupoCampoCollection = DataRepository.LineaGrupoCampoProvider.GetByIdCampo(transactionManager, entity.IdCampo);

				if (deep && entity.LineaGrupoCampoCollection.Count > 0)
				{
					deepHandles.Add("LineaGrupoCampoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaGrupoCampo>)DataRepository.LineaGrupoCampoProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaGrupoCampoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaTablaCollection
			// recursive deep loading option
			bool retLineaTablaCollection = CanDeepLoad(entity, "List<LineaTabla>|LineaTablaCollection", deepLoadType, innerList);
			if (retLineaTablaCollection)
			{
				entity.LineaTablaCollection = DataRepository.LineaTablaProvider.GetByIdCampo(transactionManager, entity.IdCampo);

				if (deep && entity.LineaTablaCollection.Count > 0)
				{
					deepHandles.Add("LineaTablaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaTabla>)DataRepository.LineaTablaProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaTablaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child loads run only after all four collections of this entity are fetched, so
				// the loaded graph is attached level by level.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion 
			
		#region Find Methods
		/// <summary>
		/// Gets a row from the DataSource based on a <see cref="IFilterParameterCollection"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>The <see cref="IFilterParameterCollection"/> gives you the ability to provide
		/// multiple filters for a query along with the like and OR operators.</remarks>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An <see cref="CampoColumn"/>.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Campo"/> class.</returns>		
		/// <exception cref="System.Data.SqlClient.SqlException"></exception>
		/// <exception cref="System.ArgumentException"></exception>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Campo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			
			SqlFilterParameterCollection sqlParameters = null;
			// A null filter collection is replaced with an empty one, so the procedure runs
			// without filters.
			if (parameters == null)
			{
				sqlParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter and sort order are handed to the command builder together with the column
			// enum. Each filter then becomes its own typed parameter instead of literal SQL text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Campo_Find_Dynamic", typeof(CampoColumn), sqlParameters, orderBy);
			
			for(int i = 0; i < sqlParameters.Count; i++)
			{
				SqlFilterParameter param = sqlParameters[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType , param.GetValue());
			}	
			
			TList<Obvobex.Altrix.Model.Campo> tmp = new TList<Obvobex.Altrix.Model.Campo>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database, commandWrapper);
				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}


			return tmp;
			
		}
		#endregion

		#region Bulk
		/// <summary>
		/// 	Bulk Copy Rows to DataBase.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Entities to be persisted.</param>
		/// <remarks><see href="http://msdn2.microsoft.com/en-us/library/15hyw9w2.aspx">SqlBulkCopy Class</see></remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Campo> entities)
		{			
SqlBulkCopy bulkCopy;

			// Inside an open transaction the copy reuses that connection and transaction so it
			// commits or rolls back with the other work. Otherwise it opens its own connection
			// from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds; 360 gives six minutes instead of the 30-second default.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Campo";
			
			DataTable dataTable = new DataTable();
			DataColumn column;
			
			// The AllowDBNull settings follow the nullable columns read in Fill. A null in a
			// non-null column is rejected when the row is added, before anything is sent to the
			// server.
			column = dataTable.Columns.Add("IdCampo", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("Campo", typeof(System.String));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("TipoDato", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("Descripcion", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("Longitud", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("Decimales", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("ValorPorDefecto", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("Sinonimo", typeof(System.String));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("IdModulo", typeof(System.Int32));
			column.AllowDBNull = true;
			
			column = dataTable.Columns.Add("Version", typeof(System.String));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("TipoCampo", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = dataTable.Columns.Add("EsPersonalizado", typeof(System.Boolean));
			column.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdCampo", "IdCampo" );
			bulkCopy.ColumnMappings.Add("Campo", "Campo" );
			bulkCopy.ColumnMappings.Add("TipoDato", "TipoDato" );
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
			bulkCopy.ColumnMappings.Add("Longitud", "Longitud" );
			bulkCopy.ColumnMappings.Add("Decimales", "Decimales" );
			bulkCopy.ColumnMappings.Add("ValorPorDefecto", "ValorPorDefecto" );
			bulkCopy.ColumnMappings.Add("Sinonimo", "Sinonimo" );
			bulkCopy.ColumnMappings.Add("IdModulo", "IdModulo" );
			bulkCopy.ColumnMappings.Add("Version", "Version" );
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp" );
			bulkCopy.ColumnMappings.Add("TipoCampo", "TipoCampo" );
			bulkCopy.ColumnMappings.Add("EsPersonalizado", "EsPersonalizado" );
			foreach (Obvobex.Altrix.Model.Campo c in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged ones in the
				// list are skipped without error.
				if (c.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdCampo"] = c.IdCampo;
					row["Campo"] = c.Campo;
					row["TipoDato"] = c.TipoDato;
					row["Descripcion"] = c.Descripcion;
					row["Longitud"] = c.Longitud;
					row["Decimales"] = c.Decimales;
					row["ValorPorDefecto"] = c.ValorPorDefecto;
					row["Sinonimo"] = c.Sinonimo;
					// An empty nullable int is written as DBNull explicitly; the string columns
					// rely on null being stored as DBNull by DataRow.
					row["IdModulo"] = (c.IdModulo.HasValue) ? c.IdModulo : (object) DBNull.Value;
					row["Version"] = c.Version;
					row["IdSysStamp"] = c.IdSysStamp;
					row["TipoCampo"] = c.TipoCampo;
					row["EsPersonalizado"] = c.EsPersonalizado;
					dataTable.Rows.Add(row);
				}
			}		
			// If WriteToServer throws, the loop below is not reached and every entity keeps its
			// Added state, so a retry copies the same rows again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
				
				// after the bulk copy completes we need to loop back through and call AcceptChanges()
				// on each of the entities since they were all successfully persisted	
				foreach (Obvobex.Altrix.Model.Campo c in entities)
				{
					// Only the rows that were copied are marked unchanged. IdSysStamp is not read
					// back here, so these entities keep whatever stamp they already held.
					if (c.EntityState == EntityState.Added)
					{
						c.OriginalIdCampo = c.IdCampo;
						c.AcceptChanges();
					}
				}
				
				/* Bulk Copy Overview Documentation:
				  http://msdn2.microsoft.com/en-us/library/7ek5da1a.aspx */
			 
		}
			
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Campo"/> object into the datasource using a pre-existing <see cref="TransactionManager"/> object.
		/// </summary>					
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>Campo</c> object to insert.</param>
		/// <remarks>After inserting into the datasource, the <see cref="Campo"/> object will be updated with new identity (if any).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Campo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Campo_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo);
			database.AddInParameter(commandWrapper, "@Campo", DbType.String, entity.Campo);
			database.AddInParameter(commandWrapper, "@TipoDato", DbType.Int32, entity.TipoDato);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Longitud", DbType.Int32, entity.Longitud);
			database.AddInParameter(commandWrapper, "@Decimales", DbType.Int32, entity.Decimales);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", DbType.String, entity.ValorPorDefecto);
			database.AddInParameter(commandWrapper, "@Sinonimo", DbType.String, entity.Sinonimo);
			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, (entity.IdModulo.HasValue) ? (object) entity.IdModulo : (object) DBNull.Value);
			database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			// IdSysStamp is output only on insert. The database produces it, so any stamp already
			// on the entity is ignored and replaced after execution.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@TipoCampo", DbType.Int32, entity.TipoCampo);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Campo));
			
			if (customFields != null)
			{

				foreach (LineaTabla cf in customFields)
				{
					// NOTE: assume that extended property names DO NOT conflict with params for the sproc
					database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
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
			// The stamp read back from the output parameter becomes the concurrency token for
			// later Update and Delete calls on this instance.
			object retval = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			entity.IdSysStamp = (System.Byte[])retval;
			entity.OriginalIdCampo = entity.IdCampo;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		/// <summary>
		/// 	Updates the specified entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="entity">The <see cref="Campo"/> object to update.</param>
		/// <remarks>Updates based on the primary key(s) of the provider specfied in the <see cref="CampoColumn"/> class.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.DBConcurrencyException">Thrown in case of concurrency violation.</exception>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Campo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Campo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo);
			// Both the new and the original key are sent, which lets an update change the primary
			// key while still locating the row by its previous value.
			database.AddInParameter(commandWrapper, "@OriginalIdCampo", DbType.Int32, entity.OriginalIdCampo);
			database.AddInParameter(commandWrapper, "@Campo", DbType.String, entity.Campo);
			database.AddInParameter(commandWrapper, "@TipoDato", DbType.Int32, entity.TipoDato);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Longitud", DbType.Int32, entity.Longitud);
			database.AddInParameter(commandWrapper, "@Decimales", DbType.Int32, entity.Decimales);
			database.AddInParameter(commandWrapper, "@ValorPorDefecto", DbType.String, entity.ValorPorDefecto);
			database.AddInParameter(commandWrapper, "@Sinonimo", DbType.String, entity.Sinonimo);
			database.AddInParameter(commandWrapper, "@IdModulo", DbType.Int32, (entity.IdModulo.HasValue) ? (object) entity.IdModulo : (object) DBNull.Value);
			database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@TipoCampo", DbType.Int32, entity.TipoCampo);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", DbType.Boolean, entity.EsPersonalizado);
			// The 8-byte size matches the stamp output declared on insert and receives the stamp
			// the row holds after the update.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Campo));
			
			if (customFields != null)
			{

				foreach (LineaTabla cf in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// A zero row count means the stored IdSysStamp or OriginalIdCampo differs from the
			// values loaded, which is treated as another writer's change. The entity keeps its
			// pending changes because AcceptChanges is not reached.
			if (results == 0) throw new DBConcurrencyException("Concurrency exception");
			// The new stamp must replace the old one, otherwise the next Update or Delete on this
			// instance would send a stale stamp and fail the concurrency check.
			entity.IdSysStamp = (System.Byte[])database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			// OriginalIdCampo is moved to the current key so a later update locates the row by its
			// new key if IdCampo was changed.
			entity.OriginalIdCampo = entity.IdCampo;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();

			return Convert.ToBoolean(results);				
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Campo object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Properties 1 or more levels deep. This will essentially
		/// save an entire object graph. It only saves child collections that were loaded as well. 
		/// The hierarchy for the Deep Save operation is:
		/// 1. Current IEntity Property
		/// 2. Current IEntity Child Property Collections
		/// 3. Child Property Collections IEntity Child Poperty Collections. 
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">The <c>Campo</c> object to save.</param>
		/// <param name="deepSaveType">Type that defines the <see cref="DeepSaveType"/>.</param>
		/// <returns>Returns true if successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Campo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// Saving the parent first means that children added in the same graph reference a row
			// that already exists. Deleted entities are held back until after the children are
			// handled, at the end of the method.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ValorCampoCollection
			// List<ValorCampo>
			if (CanDeepSave(entity.ValorCampoCollection, "List<ValorCampo>|ValorCampoCollection", deepSaveType, innerList)) 
			{
				foreach(ValorCampo item in entity.ValorCampoCollection)
				{
					// A child that carries its own parent reference takes that parent's key;
					// otherwise it is bound to this entity's key. The key is assigned after Save
					// above, so each child sees the key this entity was saved with.
					if (item.IdCampoSource != null)
					{
						item.IdCampo = item.IdCampoSource.IdCampo;
					}
					else
					{
						item.IdCampo = entity.IdCampo;
					}
				}
				
					// The handle is queued even when every live item is gone but DeletedItems is
					// non-empty, so that removals from the collection are still sent to the child
					// provider.
					if (entity.ValorCampoCollection.Count > 0 || entity.ValorCampoCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("ValorCampoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ValorCampo>) DataRepository.ValorCampoProvider.DeepSave,
						new object[] { transactionManager, entity.ValorCampoCollection, deepSaveType, childTypes, innerList }
						));
					}
			}
			#endregion 
			
			#region CamposCollection
			// List<Campos>
			if (CanDeepSave(entity.CamposCollection, "List<Campos>|CamposCollection", deepSaveType, innerList)) 
			{
				foreach(Campos item in entity.CamposCollection)
				{
					if (item.IdCampoSource != null)
					{
						item.IdCampo = item.IdCampoSource.IdCampo;
					}
					else
					{
						item.IdCampo = entity.IdCampo;
					}
				}
				
					if (entity.CamposCollection.Count > 0 || entity.CamposCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("CamposCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Campos>) DataRepository.CamposProvider.DeepSave,
						new object[] { transactionManager, entity.CamposCollection, deepSaveType, childTypes, innerList }
						));
					}
			}
			#endregion 
			
			#region LineaGrupoCampoCollection
			// List<LineaGrupoCampo>
			if (CanDeepSave(entity.LineaGrupoCampoCollection, "List<LineaGrupoCampo>|LineaGrupoCampoCollection", deepSaveType, innerList)) 
			{
				foreach(LineaGrupoCampo item in entity.LineaGrupoCampoCollection)
				{
					if (item.IdCampoSource != null)
					{
						item.IdCampo = item.IdCampoSource.IdCampo;
					}
					else
					{
						item.IdCampo = entity.IdCampo;
					}
				}
				
					if (entity.LineaGrupoCampoCollection.Count > 0 || entity.LineaGrupoCampoCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("LineaGrupoCampoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaGrupoCampo>) DataRepository.LineaGrupoCampoProvider.DeepSave,
						new object[] { transactionManager, entity.LineaGrupoCampoCollection, deepSaveType, childTypes, innerList }
						));
					}
			}
			#endregion 
			
			#region LineaTablaCollection
			// List<LineaTabla>
			if (CanDeepSave(entity.LineaTablaCollection, "List<LineaTabla>|LineaTablaCollection", deepSaveType, innerList)) 
			{
				foreach(LineaTabla item in entity.LineaTablaCollection)
				{
					if (item.IdCampoSource != null)
					{
						item.IdCampo = item.IdCampoSource.IdCampo;
					}
					else
					{
						item.IdCampo = entity.IdCampo;
					}
				}
				
					if (entity.LineaTablaCollection.Count > 0 || entity.LineaTablaCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("LineaTablaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaTabla>) DataRepository.LineaTablaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaTablaCollection, deepSaveType, childTypes, innerList }
						));
					}
			}
			#endregion 
			
            // Child saves run only after every collection's keys are assigned. They run in the
            // order the handles were added: values, campos, group lines, table lines.
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Execute all the pre saves
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Deletion runs only after the child collections have been saved, so dependent rows
			// are removed before this row; a non-deleted entity was already saved before the
			// children, so children being inserted can point at an existing parent.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion 
	}
}
