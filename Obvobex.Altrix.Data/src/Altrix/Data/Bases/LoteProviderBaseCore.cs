using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class represent the base class for ProviderBase.<br/>
	///</summary>
	public class LoteProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Lote, Obvobex.Altrix.Model.LoteKey>
	{

		#region Private Fields
		/// <summary>
		/// Holds the connection string used to build a new database object on every call; no
		/// connection is kept open between calls.
		/// </summary>
		private string _connectionString = null;		
		#endregion
		
		#region Construtors
		///<summary>
		/// Initializes a new instance of the <see cref="LoteProviderBaseCore"/> class.
		///</summary>
		public LoteProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		///<summary>
		/// Gets the connection string
		///</summary>
		public string ConnectionString { get { return _connectionString; } set { _connectionString = value; } } 
		#endregion

		#region DataSource Methods

		///<summary>
		/// Returns all rows from the Lote table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Lote objects.</returns>		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_Get_List");
			
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote>();

			try		
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			return rows;
		}
	
		/// <summary>
		/// Deletes a row from the Lote table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteKey key)
		{
            // Only the IdSysLote part of the key is used to delete.
            return Delete(transactionManager, key.IdSysLote);
		}
		
		/// <summary>
        /// Deletes a row from the Lote table.
		/// </summary>
        /// <param name="_idSysLote">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idSysLote)
		{
            return Delete(null, _idSysLote);
		}
		
		/// <summary>
		/// Deletes a row from the Lote table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
        /// <param name="_idSysLote">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysLote", DbType.Int64, _idSysLote);
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper,"Delete"));

			// A zero row count returns false before the command reference is cleared; any positive
			// count converts to true.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_Lote_IdSysFormula index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Lote objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> GetByIdSysFormula(System.Int64? _idSysFormula)
		{
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IX_Lote_IdSysFormula index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idSysFormula"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Lote objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> GetByIdSysFormula(TransactionManager transactionManager, System.Int64? _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_GetByIdSysFormula");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote>();
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///	Fill DataSource to return entity from primary key
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key</param>
		/// <remarks></remarks>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Lote"/> class.</returns>
		public override Obvobex.Altrix.Model.Lote Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteKey key)
		{
			return GetByIdSysLote(transactionManager, key.IdSysLote);
		}
			
		/// <summary>
		/// Gets rows from the datasource based on the IX_Lote index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idArticulo"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Lote objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_GetByIdArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}

		/// <summary>
		/// Gets rows from the datasource based on the IX_Lote_ID index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Lote objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> GetByIdArticuloIdLote(TransactionManager transactionManager, System.String _idArticulo, System.String _idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_GetByIdArticuloIdLote");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
			
		/// <summary>
		/// Gets rows from the datasource based on the PK__Lote__8FA55D610019FE5E index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idSysLote"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Lote objects.</returns>
		public Obvobex.Altrix.Model.Lote GetByIdSysLote(TransactionManager transactionManager, System.Int64 _idSysLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_GetByIdSysLote");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote>();
			database.AddInParameter(commandWrapper, "@IdSysLote", DbType.Int64, _idSysLote);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysLote", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysLote", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Cannot Find the Unique Instance
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
			
		/// <summary>
		/// Gets rows from the datasource based on the IX_Lote_ID2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="_fechaAlta"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Lote objects.</returns>
		public Obvobex.Altrix.Model.Lote GetByIdArticuloIdLoteFechaAlta(TransactionManager transactionManager, System.String _idArticulo, System.String _idLote, System.DateTime _fechaAlta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_GetByIdArticuloIdLoteFechaAlta");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, _fechaAlta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLoteFechaAlta", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLoteFechaAlta", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Cannot Find the Unique Instance
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
			
		/// <summary>
		/// Gets rows from the datasource based on the NewIndex index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idSysFormula"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Lote objects.</returns>
		public Obvobex.Altrix.Model.Lote GetByIdArticuloIdLoteIdSysFormula(TransactionManager transactionManager, System.String _idArticulo, System.String _idLote, System.Int64? _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_GetByIdArticuloIdLoteIdSysFormula");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote>();
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLoteIdSysFormula", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLoteIdSysFormula", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Cannot Find the Unique Instance
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
			
		#endregion

		#region Helper Functions

		/// <summary>
		/// Fill a TList&lt;Lote&gt; From a DataReader
		/// </summary>
		/// <param name="reader">Object that represent a data stream</param>
		/// <param name="rows">The collection to be filled</param>
		/// <returns>a TList&lt;Lote&gt;</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Lote));
			
			// List change notifications are switched off while loading so bound consumers see one
			// refresh rather than one per row; they are restored after the loop but not if a cast
			// throws mid-read.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.Lote c = new Obvobex.Altrix.Model.Lote();
				// Entity events are suppressed while properties are assigned so loading does not
				// look like user edits; AcceptChanges then marks the entity unchanged before
				// events resume.
				c.SuppressEntityEvents = true;
				// Reader ordinals are the LoteColumn enum value minus one, so the enum is 1-based
				// and must list columns in the exact order the procedures select them; reordering
				// either side shifts every field and the hard casts then throw.
				c.IdSysLote = (System.Int64)reader[((int)LoteColumn.IdSysLote - 1)];
				c.IdArticulo = (System.String)reader[((int)LoteColumn.IdArticulo - 1)];
				c.IdLote = (System.String)reader[((int)LoteColumn.IdLote - 1)];
				c.FechaAlta = (System.DateTime)reader[((int)LoteColumn.FechaAlta - 1)];
				c.PackMedicado = (reader.IsDBNull(((int)LoteColumn.PackMedicado - 1)))?null:(System.String)reader[((int)LoteColumn.PackMedicado - 1)];
				c.Medicado = (System.Boolean)reader[((int)LoteColumn.Medicado - 1)];
				c.EstadoLote = (System.Int32)reader[((int)LoteColumn.EstadoLote - 1)];
				c.IdSysFormula = (reader.IsDBNull(((int)LoteColumn.IdSysFormula - 1)))?null:(System.Int64?)reader[((int)LoteColumn.IdSysFormula - 1)];
				if (customFields != null)
				{				
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Lote"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Lote"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Lote entity)
		{
			// Only the first row is read; with no row the entity is left exactly as it was and
			// AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.IdSysLote = (System.Int64)reader[((int)LoteColumn.IdSysLote - 1)];
			entity.IdArticulo = (System.String)reader[((int)LoteColumn.IdArticulo - 1)];
			entity.IdLote = (System.String)reader[((int)LoteColumn.IdLote - 1)];
			entity.FechaAlta = (System.DateTime)reader[((int)LoteColumn.FechaAlta - 1)];
			entity.PackMedicado = (reader.IsDBNull(((int)LoteColumn.PackMedicado - 1)))?null:(System.String)reader[((int)LoteColumn.PackMedicado - 1)];
			entity.Medicado = (System.Boolean)reader[((int)LoteColumn.Medicado - 1)];
			entity.EstadoLote = (System.Int32)reader[((int)LoteColumn.EstadoLote - 1)];
			entity.IdSysFormula = (reader.IsDBNull(((int)LoteColumn.IdSysFormula - 1)))?null:(System.Int64?)reader[((int)LoteColumn.IdSysFormula - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Lote"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Lote"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Lote entity)
		{
			// Assumes at least one table with at least one row; an empty DataSet throws rather
			// than leaving the entity untouched, unlike the reader overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysLote = (System.Int64)dataRow["IdSysLote"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.PackMedicado = Convert.IsDBNull(dataRow["PackMedicado"]) ? null : (System.String)dataRow["PackMedicado"];
			entity.Medicado = (System.Boolean)dataRow["Medicado"];
			entity.EstadoLote = (System.Int32)dataRow["EstadoLote"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection delegate.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child data that corresponds to this IEntity.  For
		/// example, if Employee.DeepLoad is called, this method will also load 
		/// Employee.PhoneNumberCollection.  The <see cref="Obvobex.Altrix.Data.DeepLoadType"/> controls how the 
		/// properties are loaded:
		/// <para>Excluding - Exclude the supplied Type (<see cref="ChildTypes"/>)</para>
		/// <para>Including - Only include the supplied Type (<see cref="ChildTypes"/>)</para>
		/// </remarks>
		/// <param name="transactionManager">Transaction Management Object</param>
		/// <param name="entity">Lote object.</param>
		/// <param name="deep">Boolean. True to deep save. False, otherwise.</param>
		/// <param name="deepLoadType"><see cref='Obvobex.Altrix.Data.DeepLoadType'/> Enumeration to Include/Exclude object graph.</param>
		/// <param name="childTypes"><see cref='System.Type'/> Array of object types to load.</param> 
		/// <param name="innerList">Use to avoid circular references if applicable.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Lote entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Articulos
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is raised only around the parent's DeepLoad so the related
					// Articulos record is loaded without walking back into its own collections; it
					// must be reset afterwards or later loads in the session would skip children
					// too.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}  

			#endregion Articulos

			#region Formula
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaSource == null)
			{
				// A null IdSysFormula is sent as 0, so a lot with no formula looks up formula 0
				// and normally gets null back.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, (entity.IdSysFormula ?? 0));
				
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}  

			#endregion Formula

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
				
			if (CanDeepLoad(entity, "List<ParametroLote>|ParametroLoteCollection", deepLoadType, innerList))
			{
				entity.ParametroLoteCollection = DataRepository.ParametroLoteProvider.GetByIdSysLote(transactionManager, entity.IdSysLote);

				// The collection is fetched even when deep is false; only the recursive load into
				// each child is gated on deep and a non-empty list.
				if (deep && entity.ParametroLoteCollection.Count > 0)
				{
					deepHandles.Add("ParametroLoteCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroLote >) DataRepository.ParametroLoteProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroLoteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
    
			
			
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke is late-bound, so the object array must match the DeepLoadHandle
				// signature in count, order and type or the call fails at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}	
		#endregion
		
		#region Find Methods with filter and DataSet
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the Lote table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Lets you pass in parameters array for advanced filtering.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Lote objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			
			// A null filter collection becomes an empty one, so Find with no parameters returns
			// every row in the order given.
			SqlFilterParameterCollection param = parameters == null ? new SqlFilterParameterCollection() : parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_Find_Dynamic", typeof(LoteColumn), param, orderBy);
			
			// The dynamic procedure text refers to the parameters by name, so each filter's value
			// is added here under the same name it was given when building the command.
			for (int i = 0; i < param.Count; i++)
			{
				SqlFilterParameter sqlParam = param[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Bulk Method
		
		/// <summary>
		/// Performs a bulk method on TList&lt;Lote&gt;
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;Lote&gt;</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Lote> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// Inside an open transaction the bulk copy reuses that connection and transaction so
			// the rows commit or roll back with the rest of the work; otherwise it opens its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection transactionConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;

				bulkCopy = new SqlBulkCopy (transactionConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole batch before the
			// copy fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Lote";
		
		
			// Column names and nullability mirror the Lote table; the mappings below match by
			// name, so a renamed column must change both the DataTable column and its mapping.
			DataTable dataTable = new DataTable();
			
			DataColumn _IdSysLote = dataTable.Columns.Add("IdSysLote", typeof(System.Int64));
			_IdSysLote.AllowDBNull = false;

			DataColumn _IdArticulo = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			_IdArticulo.AllowDBNull = false;

			DataColumn _IdLote = dataTable.Columns.Add("IdLote", typeof(System.String));
			_IdLote.AllowDBNull = false;

			DataColumn _FechaAlta = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			_FechaAlta.AllowDBNull = false;

			DataColumn _PackMedicado = dataTable.Columns.Add("PackMedicado", typeof(System.String));
			_PackMedicado.AllowDBNull = true;

			DataColumn _Medicado = dataTable.Columns.Add("Medicado", typeof(System.Boolean));
			_Medicado.AllowDBNull = false;

			DataColumn _EstadoLote = dataTable.Columns.Add("EstadoLote", typeof(System.Int32));
			_EstadoLote.AllowDBNull = false;

			DataColumn _IdSysFormula = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			_IdSysFormula.AllowDBNull = true;

		
			bulkCopy.ColumnMappings.Add("IdSysLote", "IdSysLote" );
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote" );
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta" );
			bulkCopy.ColumnMappings.Add("PackMedicado", "PackMedicado" );
			bulkCopy.ColumnMappings.Add("Medicado", "Medicado" );
			bulkCopy.ColumnMappings.Add("EstadoLote", "EstadoLote" );
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula" );
		

			foreach (Obvobex.Altrix.Model.Lote entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged entities in
				// the list are skipped and not written.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					// The caller's IdSysLote is sent as is, unlike Insert which takes the key from
					// the procedure, so bulk rows need their keys set beforehand unless the server
					// generates them.
					row["IdSysLote"] = entity.IdSysLote;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					row["FechaAlta"] = entity.FechaAlta;
					// A null PackMedicado is stored in the DataRow as DBNull, which the column
					// allows.
					row["PackMedicado"] = entity.PackMedicado;
					row["Medicado"] = entity.Medicado;
					row["EstadoLote"] = entity.EstadoLote;
					row["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value;
				    dataTable.Rows.Add(row);
				}
			}
			
			// Entities are marked accepted only after the whole write succeeds, so if
			// WriteToServer throws every entity stays Added and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Obvobex.Altrix.Model.Lote entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
	
		#region Insert Methods
	
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Lote object into the datasource using a stored procedure.
		/// After inserting into the datasource, the Entity will be updated with any database generated fields.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Lote object to insert.</param>
		/// <returns>Returns a boolean value.</returns>
		///
		/// <remarks>
		/// Insert an entity in the database that is not connected to other entities. That means it will not insert related data into other tables.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Lote entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity as IEntity));
			
			
			// The key is an output parameter of 8 bytes, the size of an Int64; the entity's
			// current IdSysLote is not sent.
			database.AddOutParameter(commandWrapper, "@IdSysLote", DbType.Int64, 8);
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@PackMedicado", DbType.String, entity.PackMedicado);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@EstadoLote", DbType.Int32, entity.EstadoLote);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Lote));
			if (customFields != null)
			{
				// Each configured custom field becomes an extra parameter named after the field,
				// so the Insert procedure must declare a matching parameter for every custom field
				// or the call fails.
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}
			int results =0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The stored procedure sets @IdSysLote as an output; it is read only after execution,
			// and the unboxing cast throws if the procedure leaves it as DBNull, so the entity
			// never keeps a stale key silently.
			Object _IdSysLote = database.GetParameterValue(commandWrapper, "@IdSysLote");
				entity.IdSysLote = (System.Int64)_IdSysLote;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity as IEntity));

						return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing row in the Lote table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Lote object to update.</param>
		/// <returns>Returns a boolean value.</returns>
		/// 
		/// <remarks>
		/// Update an entity in the database that is not connected to other entities.  That means that it will not update any related data in other tables.  
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Lote entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Lote_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity as IEntity));
			
			
			database.AddInParameter(commandWrapper, "@IdSysLote", DbType.Int64, entity.IdSysLote);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@PackMedicado", DbType.String, entity.PackMedicado);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@EstadoLote", DbType.Int32, entity.EstadoLote);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Lote));
			if (customFields != null)
			{
				// Custom fields are passed the same way as on insert, so the Update procedure must
				// also accept one parameter per configured field.
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
			}
			int results =0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity as IEntity));
			
			// AcceptChanges runs whatever the row count, so an update that touched no rows still
			// leaves the entity marked unchanged while returning false.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);

		}


		/// <summary>
		/// This method save the entity and also updates related children
		/// Order of updates is determined by <see cref="DeepSaveType"/>>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Object to Save.</param>
		/// <param name="deepSaveType"><see cref="System.Enum"/> to Include/Exclude object graph.</param>
		/// <param name="childTypes">Array of object types to save.</param>
		/// <param name="innerList">Track listing of business object instances already saved to avoid recursion.</param>
		/// <returns>Returns a boolean value</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Lote entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			#region Articulos
			// Parent records are saved first so their keys can be copied onto this lot before it
			// is written.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}			
			#endregion Articulos
	
			#region Formula
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}			
			#endregion Formula
	
			
			// Save this entity before saving its children
			if ( !entity.IsDeleted )
			{
				Save(transactionManager, entity);
			}

			bool allSucceeded = true;

			//used to hold DeepSave method delegates and fire after all the local children have been save.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<ParametroLote>
			if (CanDeepSave(entity.ParametroLoteCollection, "List<ParametroLote>|ParametroLoteCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.ParametroLote child in entity.ParametroLoteCollection)
				{
					// A child linked to its own parent object takes that object's key; otherwise
					// it takes this lot's key.
					if(child.IdSysLoteSource != null)
					{
						child.IdSysLote = child.IdSysLoteSource.IdSysLote;
					}
					else
					{
						child.IdSysLote = entity.IdSysLote;
					}

				}

				// The child save is queued even when the list is empty if it has deleted items, so
				// removals still reach the database.
				if (entity.ParametroLoteCollection.Count > 0 || entity.ParametroLoteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroLoteCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroLote >) DataRepository.ParametroLoteProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroLoteCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			// Always true as written; failures inside Save or child saves surface as exceptions,
			// not as a false result.
			return allSucceeded;
		}
		
		#endregion
	} // end class
} // end namespace
