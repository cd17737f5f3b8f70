#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MedicadosProviderBase"/> implementation.
	/// It exposes predefined SQL methods of the data layer.
	///</summary>
	///<remarks>
	/// Custom Insert, Update and Delete procedures can be added in the inherited class <see cref="MedicadosProviderBase"/>.
	///</remarks>
	public class MedicadosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Medicados, Obvobex.Altrix.Model.MedicadosKey>
	{		
		#region Constructor
		
		/// <summary>		
		/// Initializes a new instance of the <see cref="MedicadosProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public MedicadosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		#region Properties

		private string _connectionString = null;
		/// <summary>
		/// Specifies the connection string values passed to the data layer
		/// </summary>
		/// <value>Type<see cref="System.String"/></value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set	{ _connectionString = value; }
		}
		#endregion
		
		#region Methods

		#region GetAll
		
		/// <summary>
		/// 	Gets All Medicados records.
		/// </summary>
		/// <remarks>
		/// 	Procedure used: Medicados_Get_List
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase _dataBase = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_dataBase, "Medicados_Get_List");
			IDataReader dataReader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> _medicadosCol = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados>();
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", _medicadosCol));
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					dataReader = Utility.ExecuteReader(_dataBase, cmd);
				}
				Fill(dataReader, _medicadosCol);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", _medicadosCol));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				
				// The reader is closed in finally, so the connection is released even if Fill or
				// an event handler throws.
				cmd = null;	}
			return (_medicadosCol);
		}
		
		#endregion
				
		#region GetByIdEspecieFromEspeciesMedicados - Quality: 83
			
		/// <summary>
		///      Gets List of Medicados records.
		/// </summary>
		/// <remarks>
		/// Procedure used: Medicados_GetByIdEspecieFromEspeciesMedicados
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> GetByIdEspecieFromEspeciesMedicados(int _idEspecie)
		{
			return GetByIdEspecieFromEspeciesMedicados(null, _idEspecie);
		}
		
		/// <summary>
		///      Gets List of Medicados records.
		/// </summary>
		/// <remarks>
		/// Procedure used: Medicados_GetByIdEspecieFromEspeciesMedicados
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> GetByIdEspecieFromEspeciesMedicados(TransactionManager transactionManager, int _idEspecie)
		{
			SqlDatabase _dataBase = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_dataBase, "Medicados_GetByIdEspecieFromEspeciesMedicados");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> _medicadosCol = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados>();
			_dataBase.AddInParameter(cmd, "@IdEspecie", DbType.Int32, _idEspecie);
			
			// The requesting event is raised before execution and the requested event after the
			// fill. If execution throws, the requested event is not raised.
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdEspecieFromEspeciesMedicados", _medicadosCol));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					dataReader = Utility.ExecuteReader(_dataBase, cmd);
				}
				Fill(dataReader, _medicadosCol);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdEspecieFromEspeciesMedicados", _medicadosCol));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				
				cmd = null;	}
			return (_medicadosCol);
		}
		
		#endregion
        	
		#region Delete Methods
		
		#region DeleteByIdSysArticulo - Quality: 82
		
		/// <summary>
		/// 	Deletes a Medicados record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the record to delete.</param>
		/// <remarks>
		/// 	Procedure used: Medicados_Delete
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.MedicadosKey key)
		{
			// Only IdSysArticulo from the key is used to identify the row.
			return Delete(transactionManager, key.IdSysArticulo);
		}
		
		///<summary>
		/// Delete the <see cref="Obvobex.Altrix.Model.Medicados"/>.
		///</summary>
		/// <param name="_idSysArticulo"></param>
		///<remarks>
		/// Uses procedure <c>Medicados_Delete</c>.
		///</remarks>
		public bool Delete(long _idSysArticulo)
		{
			return Delete(null, _idSysArticulo);
		}
		
		///<summary>
		/// Delete the <see cref="Obvobex.Altrix.Model.Medicados"/>.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		///<remarks>
		/// Uses procedure <c>Medicados_Delete</c>.
		///</remarks>
		public bool Delete(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase _dataBase = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_dataBase, "Medicados_Delete");
			_dataBase.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_dataBase, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			// No affected rows returns false. Any other count converts to true, for example 1 or 2
			// rows.
			if (results == 0)
			{
				return false;
			}
			
			cmd = null;
			
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#endregion Delete Methods

		#region Get By Index Functions
		
		#region GetByIdSysArticulo
		
		/// <summary>
		/// 	Gets a Medicados record from the data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the record to select.</param>
		public override Obvobex.Altrix.Model.Medicados Get(TransactionManager transactionManager, Obvobex.Altrix.Model.MedicadosKey key)
		{
			return GetByIdSysArticulo(transactionManager, key.IdSysArticulo);
		}
		
		/// <summary>
		/// 	Gets a <see cref="Obvobex.Altrix.Model.Medicados"/> object from the DataSource based on its primary key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.Medicados"/></returns>
		/// <remarks>
		/// 	Uses procedure <c>Medicados_GetByIdSysArticulo</c>.
		/// </remarks>
		public Obvobex.Altrix.Model.Medicados GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase _dataBase = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_dataBase, "Medicados_GetByIdSysArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> _medicadosCol = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados>();
			_dataBase.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysArticulo", _medicadosCol));    IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					dataReader = Utility.ExecuteReader(_dataBase, cmd);
				}
				Fill(dataReader, _medicadosCol);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysArticulo", _medicadosCol));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				
				cmd = null;	}
			// The key should match at most one row. One row gives the entity, no rows give null,
			// and more than one row throws DataException.
			if (_medicadosCol.Count == 1)
			{
				return _medicadosCol[0];
			}		
		
			if (_medicadosCol.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		#endregion
		
		#region Fill Collection

		/// <summary>
		/// 	Fills a Collection.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> instance which contains the recordset.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a collection containing the records that were read from the input data source.</returns>
		/// <remarks>
		/// Use this class to fill collection with an <see cref="DbCommand"/>.
		/// Then you hand over the filled <see cref="IDataReader"/> to this method.<br/>
		/// You may read multiple times from that stream, calling NextResult before accessing the next recordset.
		/// </remarks>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customfields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Medicados));
			
			// List-changed notifications are switched off while rows are added and switched back
			// on after the last row, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Medicados c = new Obvobex.Altrix.Model.Medicados();
				// Entity events are suppressed while the properties are set one by one, and turned
				// back on once the row is complete.
				c.SuppressEntityEvents = true;
				// Reader ordinals are the MedicadosColumn value minus one, because the enum counts
				// from 1 and IDataReader from 0. For example, a column whose enum value is 3 is
				// read at ordinal 2. The procedure's result set must return its columns in the
				// enum's order, or values land in the wrong properties or fail to cast.
				c.IdSysArticulo = (System.Int64)reader[((int)MedicadosColumn.IdSysArticulo - 1)];
				// Fill records the loaded key as the original key. Update sends it as
				// @OriginalIdSysArticulo, so the row can still be found after IdSysArticulo has
				// been changed in memory.
				c.OriginalIdSysArticulo = c.IdSysArticulo;
				// IdSysArticulo, NumRegistro and Retirada are cast directly without an IsDBNull
				// check. A DBNull in any of them throws InvalidCastException and stops the whole
				// fill.
				c.NumRegistro = (System.String)reader[((int)MedicadosColumn.NumRegistro - 1)];
				c.Laboratorio = (reader.IsDBNull(((int)MedicadosColumn.Laboratorio - 1)))?null:(System.String)reader[((int)MedicadosColumn.Laboratorio - 1)];
				c.Indicaciones = (reader.IsDBNull(((int)MedicadosColumn.Indicaciones - 1)))?null:(System.String)reader[((int)MedicadosColumn.Indicaciones - 1)];
				c.Contraindicaciones = (reader.IsDBNull(((int)MedicadosColumn.Contraindicaciones - 1)))?null:(System.String)reader[((int)MedicadosColumn.Contraindicaciones - 1)];
				c.Retirada = (System.Int32)reader[((int)MedicadosColumn.Retirada - 1)];
				c.Presentacion = (reader.IsDBNull(((int)MedicadosColumn.Presentacion - 1)))?null:(System.String)reader[((int)MedicadosColumn.Presentacion - 1)];
				// Nullable columns are tested with IsDBNull first, because casting DBNull.Value to
				// a nullable type throws instead of giving null.
				c.IdGPArticulo = (reader.IsDBNull(((int)MedicadosColumn.IdGPArticulo - 1)))?null:(System.Int64?)reader[((int)MedicadosColumn.IdGPArticulo - 1)];
				c.RacionDiaria = (reader.IsDBNull(((int)MedicadosColumn.RacionDiaria - 1)))?null:(System.String)reader[((int)MedicadosColumn.RacionDiaria - 1)];
				c.CodigoNacional = (reader.IsDBNull(((int)MedicadosColumn.CodigoNacional - 1)))?null:(System.Int32?)reader[((int)MedicadosColumn.CodigoNacional - 1)];
				if (customfields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customfields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				// AcceptChanges marks the freshly read entity as unchanged. Without it, a later
				// Save would treat the entity as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		
		public static new void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Medicados entity)
		{
		    // Only the first row is read. If the reader has no rows, the method returns and the
		    // entity keeps its current values.
		    if (!reader.Read()) return;
		    
			entity.IdSysArticulo = (System.Int64)reader[((int)MedicadosColumn.IdSysArticulo - 1)];
			// The original key is read by column name here, while every other value is read by
			// ordinal.
			entity.OriginalIdSysArticulo = (System.Int64)reader["IdSysArticulo"];
			entity.NumRegistro = (System.String)reader[((int)MedicadosColumn.NumRegistro - 1)];
			entity.Laboratorio = (reader.IsDBNull(((int)MedicadosColumn.Laboratorio - 1)))?null:(System.String)reader[((int)MedicadosColumn.Laboratorio - 1)];
			entity.Indicaciones = (reader.IsDBNull(((int)MedicadosColumn.Indicaciones - 1)))?null:(System.String)reader[((int)MedicadosColumn.Indicaciones - 1)];
			entity.Contraindicaciones = (reader.IsDBNull(((int)MedicadosColumn.Contraindicaciones - 1)))?null:(System.String)reader[((int)MedicadosColumn.Contraindicaciones - 1)];
			entity.Retirada = (System.Int32)reader[((int)MedicadosColumn.Retirada - 1)];
			entity.Presentacion = (reader.IsDBNull(((int)MedicadosColumn.Presentacion - 1)))?null:(System.String)reader[((int)MedicadosColumn.Presentacion - 1)];
			entity.IdGPArticulo = (reader.IsDBNull(((int)MedicadosColumn.IdGPArticulo - 1)))?null:(System.Int64?)reader[((int)MedicadosColumn.IdGPArticulo - 1)];
			entity.RacionDiaria = (reader.IsDBNull(((int)MedicadosColumn.RacionDiaria - 1)))?null:(System.String)reader[((int)MedicadosColumn.RacionDiaria - 1)];
			entity.CodigoNacional = (reader.IsDBNull(((int)MedicadosColumn.CodigoNacional - 1)))?null:(System.Int32?)reader[((int)MedicadosColumn.CodigoNacional - 1)];
			entity.AcceptChanges();
		}

		#endregion
			
		#region RefreshEntity

		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Medicados entity)
		{
			// The first row of the first table is used, so the DataSet must hold at least one
			// table with one row, or the indexer throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			 
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.OriginalIdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.NumRegistro = (System.String)dataRow["NumRegistro"];
			entity.Laboratorio = (Convert.IsDBNull(dataRow["Laboratorio"]))?null:(System.String)dataRow["Laboratorio"];
			entity.Indicaciones = (Convert.IsDBNull(dataRow["Indicaciones"]))?null:(System.String)dataRow["Indicaciones"];
			entity.Contraindicaciones = (Convert.IsDBNull(dataRow["Contraindicaciones"]))?null:(System.String)dataRow["Contraindicaciones"];
			entity.Retirada = (System.Int32)dataRow["Retirada"];
			entity.Presentacion = (Convert.IsDBNull(dataRow["Presentacion"]))?null:(System.String)dataRow["Presentacion"];
			entity.IdGPArticulo = (Convert.IsDBNull(dataRow["IdGPArticulo"]))?null:(System.Int64?)dataRow["IdGPArticulo"];
			entity.RacionDiaria = (Convert.IsDBNull(dataRow["RacionDiaria"]))?null:(System.String)dataRow["RacionDiaria"];
			entity.CodigoNacional = (Convert.IsDBNull(dataRow["CodigoNacional"]))?null:(System.Int32?)dataRow["CodigoNacional"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// The return bool indicate the <see cref="IEntity"/> instance is loaded successfully or not.
		/// </summary>
		/// <remarks>
		/// <para>Deep Loads the <see cref="IEntity"/> object.</para>
		/// <para>Internally, it loops through all the <see cref="IEntity"/> properties 
		/// of the type <c>TList&lt;Entity&gt;</c> that the current 
		/// <c>Medicados</c> instance dependents on.
		/// For each property, it will make a call to the corresponding 
		/// data access class to obtain the values based on corresponding key(s). 
		/// <br/>By default, Deep loads are done one level deep only. You can go N Levels Deep 
		/// by using the <see cref="DeepLoad(Obvobex.Altrix.Model.Medicados, bool, DeepLoadType, TList{Type})"/>
		/// overloads with the <see cref="DeepLoadType"/> parameter.
		/// </para>
		/// <para>
		/// See <see cref="DeepLoad(Obvobex.Altrix.Model.Medicados, bool, DeepLoadType, TList{Type})"/> for more information.
		/// </para>
		/// </remarks>
		/// <example>
		/// This sample shows how to deep load the <see cref="Property:Medicados.IdSysArticuloSource"/> property.
		/// <code>
		/// // Load your collection.
		/// // TList&lt;Medicados&gt; list = DataRepository.MedicadosProvider.GetAll();
		/// 
		/// // Create an instance from one item from your collection.
		/// // Medicados entity = list[0]; 
		/// 
		/// // As a rule by default, using any method to obtain just one instance of 
		/// // Entity one-level deep loads.
		/// // so you need to explicitly deep load its properties one by one.
		/// entity.DeepLoad();
		/// </code>
		/// </example>
		/// <exception cref="System.Data.SqlClient.SqlException">
		/// 	Error on deep load.
		/// </exception>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Medicados"/> object that will be deep loaded.</param>
		/// <param name="deep">If <c>true</c>, all deep property will be loaded. Otherwise, only properties of current level will be loaded.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> to specify how the property collections of the type <c>TList&lt;Entity&gt;</c>
		/// being deep loaded should be loaded.
		/// </param>
		/// <param name="childTypes">
		/// The types of <c>TList&lt;Entity&gt;</c> that should be deep loaded. Only used if DeepLoadType equals DeepLoadType.Include.
		/// </param>
		/// <param name="innerList">
		/// A Dictionary with the already loaded/processed types with the Type (string) + MethodName (string) pair.
		/// This is used to check if it's necessary to throw the last exception and end the recursive deep loading, or it just
		/// continues as it should. 
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Medicados entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
		if (entity == null)
				return;
		
		#region IdSysArticuloSource
		// The linked GPArticulo is fetched only when IdSysArticuloSource is still null, so a
		// source that is already set is not reloaded.
		if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
		{
			entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
			if (deep && entity.IdSysArticuloSource != null)
			{
				// SkipChildren is set while the GPArticulo is deep loaded, so that its child
				// collections are not walked from here. It is cleared afterwards, so the
				// collections below still load normally.
				innerList.SkipChildren = true;
				DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		#endregion 
		//Dictionary to store already processed entities
		Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		#region List of Medicados
		
		// The collections are fetched first and their deep loads are queued in deepHandles. The
		// queued loads run only after all three collections have been assigned.
		if (CanDeepLoad(entity, "List<DetalleMedicados>|DetalleMedicadosCollection", deepLoadType, innerList))
		{
			entity.DetalleMedicadosCollection = DataRepository.DetalleMedicadosProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

			if (deep && entity.DetalleMedicadosCollection.Count > 0)
			{
				deepHandles.Add("DetalleMedicadosCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< DetalleMedicados >) DataRepository.DetalleMedicadosProvider.DeepLoad,
				new object[] { transactionManager, entity.DetalleMedicadosCollection, deep, deepLoadType, childTypes, innerList }
				));
			}
		}
		
		#endregion 
		

		#region List of Especies

		if (CanDeepLoad(entity, "List<Especies>|IdEspecieEspeciesCollection_From_EspeciesMedicados", deepLoadType, innerList))
		{
			entity.IdEspecieEspeciesCollection_From_EspeciesMedicados = DataRepository.EspeciesProvider.GetByIdSysArticuloFromEspeciesMedicados(transactionManager, entity.IdSysArticulo);
			
			// This branch checks for null, not for Count > 0, so the deep load is queued even when
			// the Especies list is empty.
			if (deep && entity.IdEspecieEspeciesCollection_From_EspeciesMedicados != null)
			{
				deepHandles.Add("IdEspecieEspeciesCollection_From_EspeciesMedicados",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< Especies >) DataRepository.EspeciesProvider.DeepLoad,
				new object[] { transactionManager, entity.IdEspecieEspeciesCollection_From_EspeciesMedicados, deep, deepLoadType, childTypes, innerList }
				));
			}
		}
		#endregion

		#region List of EspeciesMedicados
		
		if (CanDeepLoad(entity, "List<EspeciesMedicados>|EspeciesMedicadosCollection", deepLoadType, innerList))
		{
			entity.EspeciesMedicadosCollection = DataRepository.EspeciesMedicadosProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

			if (deep && entity.EspeciesMedicadosCollection.Count > 0)
			{
				deepHandles.Add("EspeciesMedicadosCollection",
				new KeyValuePair<Delegate, object>((DeepLoadHandle< EspeciesMedicados >) DataRepository.EspeciesMedicadosProvider.DeepLoad,
				new object[] { transactionManager, entity.EspeciesMedicadosCollection, deep, deepLoadType, childTypes, innerList }
				));
			}
		}
		
		#endregion //Medicados

		#region Deep load by Delegates, processed
		
		// Process all collected delegates
		foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
		{
			//Invoke the delegate with the appropriate parameters
			pair.Key.DynamicInvoke(pair.Value as object[]);
		}
		deepHandles = null;
		#endregion
		
		} // DeepLoad
		
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Medicados object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Medicados instance</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Medicados entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
		
			#region GPArticuloIdSysArticuloSource
			// The parent GPArticulo is saved first and its key is copied into the entity. This way
			// the entity's own save uses the parent's key.
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList)&& entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region Save Medicados
			
			// A non-deleted entity is saved here, before its child collections, so the children
			// reference an existing row. A deleted entity is saved later, after the queued child
			// deep saves have run.
			if (!entity.IsDeleted) Save(transactionManager, entity);
			#endregion 

			//Dictionary to store already processed entities
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<Especies>

			if (CanDeepSave(entity.IdEspecieEspeciesCollection_From_EspeciesMedicados, "List<Especies>|IdEspecieEspeciesCollection_From_EspeciesMedicados", deepSaveType, innerList))
			{
				// The collection is saved when it has items or pending deletions. A list that only
				// had items removed still sends those deletions.
				if (entity.IdEspecieEspeciesCollection_From_EspeciesMedicados.Count > 0 || entity.IdEspecieEspeciesCollection_From_EspeciesMedicados.DeletedItems.Count > 0)
				{
					// Especies are saved immediately, and their deep save is also queued to run
					// with the other collections.
					DataRepository.EspeciesProvider.Save(transactionManager, entity.IdEspecieEspeciesCollection_From_EspeciesMedicados);
					
					deepHandles.Add("IdEspecieEspeciesCollection_From_EspeciesMedicados",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Especies >) DataRepository.EspeciesProvider.DeepSave,
					new object[] { transactionManager, entity.IdEspecieEspeciesCollection_From_EspeciesMedicados, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion



			#region List<DetalleMedicados>
			if (CanDeepSave(entity.DetalleMedicadosCollection, "List<DetalleMedicados>|DetalleMedicadosCollection", deepSaveType, innerList))
			{
				foreach(DetalleMedicados child in entity.DetalleMedicadosCollection)
				{
					// Each detail takes its key from its own IdSysArticuloSource when that is set,
					// and otherwise from the entity being saved.
					if(child.IdSysArticuloSource != null)
					{
						child.IdSysArticulo = child.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						child.IdSysArticulo = entity.IdSysArticulo;
					}

				}
				
				if (entity.DetalleMedicadosCollection.Count > 0 || entity.DetalleMedicadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DetalleMedicadosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< DetalleMedicados >) DataRepository.DetalleMedicadosProvider.DeepSave,
					new object[] { transactionManager, entity.DetalleMedicadosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<EspeciesMedicados>
			if (CanDeepSave(entity.EspeciesMedicadosCollection, "List<EspeciesMedicados>|EspeciesMedicadosCollection", deepSaveType, innerList))
			{
				foreach(EspeciesMedicados child in entity.EspeciesMedicadosCollection)
				{
					// Keys are copied from sources that are set; without one, IdSysArticulo falls
					// back to the entity's own key.
					if(child.IdSysArticuloSource != null)
					{
						child.IdSysArticulo = child.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						child.IdSysArticulo = entity.IdSysArticulo;
					}

					if(child.IdEspecieSource != null)
					{
						child.IdEspecie = child.IdEspecieSource.IdEspecie;
					}

				}
				
				if (entity.EspeciesMedicadosCollection.Count > 0 || entity.EspeciesMedicadosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EspeciesMedicadosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< EspeciesMedicados >) DataRepository.EspeciesMedicadosProvider.DeepSave,
					new object[] { transactionManager, entity.EspeciesMedicadosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region Deep save by Delegates, processed
		
			// Process all collected delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				//Invoke the delegate with the appropriate parameters
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			#endregion		
			#region Save Medicados
			
			// The delete of the entity runs after the queued child deep saves are invoked.
			if (entity.IsDeleted) Save(transactionManager, entity);
			#endregion 
			return true; 
		}
		#endregion
		
	
		#region Find

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource.<br/>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Out: A <see cref="SqlFilterParameterCollection" /> that should contain all the parameters that need to pass to this method for the select statement.</param>
		/// <param name="orderBy">A string which contains the column that the result should be sorted by.</param>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.Medicados</c> class.</returns> 
		/// <example>
		/// <code>
		/// // Create a OR filter (MyIntProp &lt; 5 OR MyStringProp = 'SomeString')
		/// Obvobex.Altrix.Data.FilterParameter param1 = new Obvobex.Altrix.Data.FilterParameter(Obvobex.Altrix.Model.MedicadosColumn.MyIntProp, 5, FilterParameter.Operator.LessThan);
		/// Obvobex.Altrix.Data.FilterParameter param2 = new Obvobex.Altrix.Data.FilterParameter(Obvobex.Altrix.Model.MedicadosColumn.MyStringProp, "SomeString", FilterParameter.Operator.EndsWith);
		/// SqlFilterParameterCollection parameters = new ColumnValueCollection ();
		/// parameters.Add(param1);
		/// parameters.AddOperator(filterOperator);
		/// parameters.Add(param2);
		/// 
		/// // Add an AND Filter ( AND IdPk = 1 )
		/// Obvobex.Altrix.Data.FilterParameter param3 = new Obvobex.Altrix.Data.FilterParameter(Obvobex.Altrix.Model.MedicadosColumn.IdPk, 1, FilterParameter.Operator.Equal);
		/// parameters.Add(param3);
		/// 
		/// // Fill a typed collection with values matches
		/// TList&lt;Medicados&gt; collection = DataRepository.MedicadosProvider.Find(transactionManager, parameters as SqlFilterParameterCollection, "");
		/// </code>
		/// </example>
		/// <seealso cref="FilterParameter"/>
		/// <seealso cref="ColumnValueCollection"/>
		public override TList<Medicados> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection clause = null;
			
			// A null parameter collection becomes an empty clause, so the procedure runs with no
			// filter parameters.
			if (parameters == null)
				clause = new SqlFilterParameterCollection();
			else
				clause = parameters.GetParameters();
							
			SqlDatabase _dataBase = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_dataBase, "Medicados_Find_Dynamic", typeof(MedicadosColumn), clause, orderBy);
			
			// Every clause parameter is added under its own name. These names must match those
			// placed in the command text built from the same clause.
			for (int i=0; i < clause.Count; i++)
			{
				SqlFilterParameter param = clause[i];			
				_dataBase.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());			
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados>();
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(_dataBase, cmd);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
				
				cmd = null;	
			}
			return rows;
		}
		#endregion
		#region BulkInsert
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// With an open transaction, the bulk copy uses the transaction's connection and
			// transaction, so the rows commit or roll back with it. Otherwise the bulk copy opens
			// its own connection from the connection string.
			if (transactionManager!= null && transactionManager.IsOpen)
		    {
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy
				(
				  connection,                                 
				  SqlBulkCopyOptions.CheckConstraints,
				  sqlTransaction
				);
			}
			else
			{
				bulkCopy = new SqlBulkCopy
				(
				  _connectionString, 
				  SqlBulkCopyOptions.CheckConstraints
				);
			}
		
			// The timeout is in seconds, so 360 gives six minutes for the whole write.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Medicados";
			//Creating DataTable	
			DataTable dt = new DataTable();
			// The DataTable mirrors the Medicados columns, and each AllowDBNull setting matches
			// the entity's null handling in Fill.
			DataColumn IdSysArticulo = dt.Columns.Add("IdSysArticulo", typeof(System.Int64));
			IdSysArticulo.AllowDBNull = false;
			DataColumn NumRegistro = dt.Columns.Add("NumRegistro", typeof(System.String));
			NumRegistro.AllowDBNull = false;
			DataColumn Laboratorio = dt.Columns.Add("Laboratorio", typeof(System.String));
			Laboratorio.AllowDBNull = true;
			DataColumn Indicaciones = dt.Columns.Add("Indicaciones", typeof(System.String));
			Indicaciones.AllowDBNull = true;
			DataColumn Contraindicaciones = dt.Columns.Add("Contraindicaciones", typeof(System.String));
			Contraindicaciones.AllowDBNull = true;
			DataColumn Retirada = dt.Columns.Add("Retirada", typeof(System.Int32));
			Retirada.AllowDBNull = false;
			DataColumn Presentacion = dt.Columns.Add("Presentacion", typeof(System.String));
			Presentacion.AllowDBNull = true;
			DataColumn IdGPArticulo = dt.Columns.Add("IdGPArticulo", typeof(System.Int64));
			IdGPArticulo.AllowDBNull = true;
			DataColumn RacionDiaria = dt.Columns.Add("RacionDiaria", typeof(System.String));
			RacionDiaria.AllowDBNull = true;
			DataColumn CodigoNacional = dt.Columns.Add("CodigoNacional", typeof(System.Int32));
			CodigoNacional.AllowDBNull = true;
			//Creating rows
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			bulkCopy.ColumnMappings.Add("NumRegistro", "NumRegistro");
			bulkCopy.ColumnMappings.Add("Laboratorio", "Laboratorio");
			bulkCopy.ColumnMappings.Add("Indicaciones", "Indicaciones");
			bulkCopy.ColumnMappings.Add("Contraindicaciones", "Contraindicaciones");
			bulkCopy.ColumnMappings.Add("Retirada", "Retirada");
			bulkCopy.ColumnMappings.Add("Presentacion", "Presentacion");
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo");
			bulkCopy.ColumnMappings.Add("RacionDiaria", "RacionDiaria");
			bulkCopy.ColumnMappings.Add("CodigoNacional", "CodigoNacional");
			foreach (Obvobex.Altrix.Model.Medicados entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();
					row["IdSysArticulo"] = entity.IdSysArticulo;
					row["NumRegistro"] = entity.NumRegistro;
					row["Laboratorio"] = entity.Laboratorio;
					row["Indicaciones"] = entity.Indicaciones;
					row["Contraindicaciones"] = entity.Contraindicaciones;
					row["Retirada"] = entity.Retirada;
					row["Presentacion"] = entity.Presentacion;
					// A nullable with no value boxes to null, and ?? turns that null into
					// DBNull.Value for the row.
					row["IdGPArticulo"] = (object)entity.IdGPArticulo ?? System.DBNull.Value;
					row["RacionDiaria"] = entity.RacionDiaria;
					row["CodigoNacional"] = (object)entity.CodigoNacional ?? System.DBNull.Value;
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
			// Changes are accepted only after WriteToServer returns. If the write throws, the
			// entities stay in the Added state.
			foreach (Obvobex.Altrix.Model.Medicados entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysArticulo = entity.IdSysArticulo;
					entity.AcceptChanges();
				}
			}
		}//end BulkInsert
		#endregion
		
		#region Insert

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Medicados object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Medicados object to insert.</param>
		/// <remarks>
		/// 	Procedure used: Medicados_Insert
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Medicados entity)
		{
			SqlDatabase _dataBase = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_dataBase, "Medicados_Insert");
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", (IEntity)entity));
			_dataBase.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			_dataBase.AddInParameter(cmd, "@NumRegistro", DbType.String, entity.NumRegistro);
			_dataBase.AddInParameter(cmd, "@Laboratorio", DbType.String, entity.Laboratorio);
			_dataBase.AddInParameter(cmd, "@Indicaciones", DbType.String, entity.Indicaciones);
			_dataBase.AddInParameter(cmd, "@Contraindicaciones", DbType.String, entity.Contraindicaciones);
			_dataBase.AddInParameter(cmd, "@Retirada", DbType.Int32, entity.Retirada);
			_dataBase.AddInParameter(cmd, "@Presentacion", DbType.String, entity.Presentacion);
			_dataBase.AddInParameter(cmd, "@IdGPArticulo", DbType.Int64, (entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value));
			_dataBase.AddInParameter(cmd, "@RacionDiaria", DbType.String, entity.RacionDiaria);
			_dataBase.AddInParameter(cmd, "@CodigoNacional", DbType.Int32, (entity.CodigoNacional.HasValue ? (object) entity.CodigoNacional : System.DBNull.Value));
			// Each custom field is sent as a parameter named "@" plus the field name. The
			// procedure must declare a parameter of that name.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customfields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Medicados));
			if (customfields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customfields)
					_dataBase.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_dataBase, cmd);
			}
			
			// After an insert, the original key is set to the stored key, so a later Update finds
			// the row by this key.
			entity.OriginalIdSysArticulo = entity.IdSysArticulo;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", (IEntity)entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update

		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Medicados object to update.</param>
		/// <remarks>
		/// 	Procedure used: Medicados_Update
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Medicados entity)
		{
			SqlDatabase _dataBase = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(_dataBase, "Medicados_Update");
			OnDataRequesting(new CommandEventArgs(cmd, "Update", (IEntity)entity));
			_dataBase.AddInParameter(cmd, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			_dataBase.AddInParameter(cmd, "@OriginalIdSysArticulo", DbType.Int64, entity.OriginalIdSysArticulo);
			_dataBase.AddInParameter(cmd, "@NumRegistro", DbType.String, entity.NumRegistro);
			_dataBase.AddInParameter(cmd, "@Laboratorio", DbType.String, entity.Laboratorio);
			_dataBase.AddInParameter(cmd, "@Indicaciones", DbType.String, entity.Indicaciones);
			_dataBase.AddInParameter(cmd, "@Contraindicaciones", DbType.String, entity.Contraindicaciones);
			_dataBase.AddInParameter(cmd, "@Retirada", DbType.Int32, entity.Retirada);
			_dataBase.AddInParameter(cmd, "@Presentacion", DbType.String, entity.Presentacion);
			_dataBase.AddInParameter(cmd, "@IdGPArticulo", DbType.Int64, (entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value));
			_dataBase.AddInParameter(cmd, "@RacionDiaria", DbType.String, entity.RacionDiaria);
			_dataBase.AddInParameter(cmd, "@CodigoNacional", DbType.Int32, (entity.CodigoNacional.HasValue ? (object) entity.CodigoNacional : System.DBNull.Value));
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customfields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Medicados));
			if (customfields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customfields)
					_dataBase.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_dataBase, cmd);
			}
			
			// The original key is updated to the new key, so the next Update finds the row under
			// the key just written.
			entity.OriginalIdSysArticulo = entity.IdSysArticulo;
			OnDataRequested(new CommandEventArgs(cmd, "Update", (IEntity)entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion
	}
}
