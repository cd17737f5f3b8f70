#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPDetalleOperacionEnsaqueProviderBase"/> implementation. It exposes predefined SQL methods.
	///</summary>
	public class GPDetalleOperacionEnsaqueProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque, Obvobex.Altrix.Model.GPDetalleOperacionEnsaqueKey>
	{
		private string _connectionString;

		/// <summary>
		/// Creates a new instance using the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the datasource.</param>
		public GPDetalleOperacionEnsaqueProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string to the datasource.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// A new value takes effect on the next call, because no connection is kept between
			// calls.
			set { _connectionString = value; }
		}

		#region Get functions
		#region GetAll

		///<summary>
		///	 Gets All rows from the datasource.
		///</summary> 
		///<remarks>
		/// The query is of type Select with no parameters
		///</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		public override TList<GPDetalleOperacionEnsaque> GetAll(TransactionManager transactionManager)
		{		
			// Each call builds its own database object from the current ConnectionString.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_Get_List");

			IDataReader reader = null;
			TList<GPDetalleOperacionEnsaque> temp = new TList<GPDetalleOperacionEnsaque>();
			try
			{
				// The requesting event fires before execution, with the list still empty.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", temp));		
				// Without a transaction manager the command runs on its own connection, outside
				// any transaction.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, temp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", temp));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, which releases
				// the connection.
				if (reader != null) reader.Close(); 
				commandWrapper = null; 
			}
			
			return temp;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from a stored procedure.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager object that this operation should be performed on.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleOperacionEnsaqueKey key)
		{
			// The composite key reduces to IdDetalleEnsaque, which is the only delete parameter.
			return Delete(transactionManager, key.IdDetalleEnsaque);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from a stored procedure.
		/// </remarks>
		/// <param name="_idDetalleEnsaque">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idDetalleEnsaque)
		{
			return Delete(null, _idDetalleEnsaque);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from a stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetalleEnsaque">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idDetalleEnsaque)
		{
			// Create an instance of the stored procedures
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_Delete");
			
			// Create Parameters 
			database.AddInParameter(commandWrapper, "@IdDetalleEnsaque", DbType.Int64, _idDetalleEnsaque);
			// In Delete, the requesting event fires after the key parameter is added, so handlers
			// can inspect it.
			OnDataRequesting(
				new CommandEventArgs(commandWrapper, "Delete")
				);
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper); 
			} 
			else 
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper); 
			}
			OnDataRequested(
				new CommandEventArgs(commandWrapper, "Delete")
				);
			// Zero affected rows returns false. Any positive count converts to true.
			if (results == 0) {return false;}
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		#endregion

		#region GetByIdSysFormula

		/// <summary>
		///	This method wrap the '_GPDetalleOperacionEnsaque_GetByIdSysFormula' stored procedure. 
		/// </summary>
		/// <param name="_idSysFormula"> A <c>Nullable<System.Int64></c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		/// <remarks
		/// This method is generated from a StoredProcedure.
		///</remarks>
		public TList<GPDetalleOperacionEnsaque> GetByIdSysFormula(Nullable<System.Int64> _idSysFormula)
		{
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		///	This method wrap the '_GPDetalleOperacionEnsaque_GetByIdSysFormula' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"> A <c>Nullable<System.Int64></c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		/// <remarks
		/// This method is generated from a StoredProcedure.
		///</remarks>
		public TList<GPDetalleOperacionEnsaque> GetByIdSysFormula(TransactionManager transactionManager, Nullable<System.Int64> _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_GetByIdSysFormula");
			TList<GPDetalleOperacionEnsaque> temp = new TList<GPDetalleOperacionEnsaque>();
			
			// A null formula id is bound as a null parameter. What a null matches is decided by
			// the stored procedure.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			OnDataRequesting(
				new CommandEventArgs(commandWrapper, "GetByIdSysFormula", temp)
				);
				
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
				Fill(reader, temp);
				OnDataRequested(
					new CommandEventArgs(commandWrapper, "GetByIdSysFormula", temp)
					);
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return temp;
		}
		#endregion

		#region GetByIdSysArticulo

		/// <summary>
		///	This method wrap the '_GPDetalleOperacionEnsaque_GetByIdSysArticulo' stored procedure. 
		/// </summary>
		/// <param name="_idSysArticulo"> A <c>Nullable<System.Int64></c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		/// <remarks
		/// This method is generated from a StoredProcedure.
		///</remarks>
		public TList<GPDetalleOperacionEnsaque> GetByIdSysArticulo(Nullable<System.Int64> _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		///	This method wrap the '_GPDetalleOperacionEnsaque_GetByIdSysArticulo' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"> A <c>Nullable<System.Int64></c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		/// <remarks
		/// This method is generated from a StoredProcedure.
		///</remarks>
		public TList<GPDetalleOperacionEnsaque> GetByIdSysArticulo(TransactionManager transactionManager, Nullable<System.Int64> _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_GetByIdSysArticulo");
			TList<GPDetalleOperacionEnsaque> temp = new TList<GPDetalleOperacionEnsaque>();
			
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(
				new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", temp)
				);
				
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
				Fill(reader, temp);
				OnDataRequested(
					new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", temp)
					);
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return temp;
		}
		#endregion

		#region GetByIdEnsaque

		/// <summary>
		///	This method wrap the '_GPDetalleOperacionEnsaque_GetByIdEnsaque' stored procedure. 
		/// </summary>
		/// <param name="_idEnsaque"> A <c>System.Int64</c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		/// <remarks
		/// This method is generated from a StoredProcedure.
		///</remarks>
		public TList<GPDetalleOperacionEnsaque> GetByIdEnsaque(System.Int64 _idEnsaque)
		{
			return GetByIdEnsaque(null, _idEnsaque);
		}
		
		/// <summary>
		///	This method wrap the '_GPDetalleOperacionEnsaque_GetByIdEnsaque' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEnsaque"> A <c>System.Int64</c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		/// <remarks
		/// This method is generated from a StoredProcedure.
		///</remarks>
		public TList<GPDetalleOperacionEnsaque> GetByIdEnsaque(TransactionManager transactionManager, System.Int64 _idEnsaque)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_GetByIdEnsaque");
			TList<GPDetalleOperacionEnsaque> temp = new TList<GPDetalleOperacionEnsaque>();
			
			database.AddInParameter(commandWrapper, "@IdEnsaque", DbType.Int64, _idEnsaque);
			OnDataRequesting(
				new CommandEventArgs(commandWrapper, "GetByIdEnsaque", temp)
				);
				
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
				Fill(reader, temp);
				OnDataRequested(
					new CommandEventArgs(commandWrapper, "GetByIdEnsaque", temp)
					);
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return temp;
		}
		#endregion

		#region GetByIdSysSilo

		/// <summary>
		///	This method wrap the '_GPDetalleOperacionEnsaque_GetByIdSysSilo' stored procedure. 
		/// </summary>
		/// <param name="_idSysSilo"> A <c>Nullable<System.Int32></c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		/// <remarks
		/// This method is generated from a StoredProcedure.
		///</remarks>
		public TList<GPDetalleOperacionEnsaque> GetByIdSysSilo(Nullable<System.Int32> _idSysSilo)
		{
			return GetByIdSysSilo(null, _idSysSilo);
		}
		
		/// <summary>
		///	This method wrap the '_GPDetalleOperacionEnsaque_GetByIdSysSilo' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSilo"> A <c>Nullable<System.Int32></c> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		/// <remarks
		/// This method is generated from a StoredProcedure.
		///</remarks>
		public TList<GPDetalleOperacionEnsaque> GetByIdSysSilo(TransactionManager transactionManager, Nullable<System.Int32> _idSysSilo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_GetByIdSysSilo");
			TList<GPDetalleOperacionEnsaque> temp = new TList<GPDetalleOperacionEnsaque>();
			
			// The silo key is bound as Int32, unlike the other foreign keys, which are Int64.
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, _idSysSilo);
			OnDataRequesting(
				new CommandEventArgs(commandWrapper, "GetByIdSysSilo", temp)
				);
				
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
				Fill(reader, temp);
				OnDataRequested(
					new CommandEventArgs(commandWrapper, "GetByIdSysSilo", temp)
					);
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return temp;
		}
		#endregion
		
		#region GetByIdDetalleEnsaque
		/// <summary>
		/// 	The Get methods gets a single row from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">.Primary Key.</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public override Obvobex.Altrix.Model.GPDetalleOperacionEnsaque Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleOperacionEnsaqueKey key)
		{
			// Loading by the composite key object reduces to the single IdDetalleEnsaque column.
			return GetByIdDetalleEnsaque(transactionManager, key.IdDetalleEnsaque);
		}
		
		
		/// <summary>
		///	This method wrap the '_GPDetalleOperacionEnsaque_GetByIdDetalleEnsaque' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetalleEnsaque"> A <c>System.Int64</c> instance.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque.</returns>
		/// <remarks
		/// This method is generated from a StoredProcedure.
		///</remarks>
		public Obvobex.Altrix.Model.GPDetalleOperacionEnsaque GetByIdDetalleEnsaque(TransactionManager transactionManager, System.Int64 _idDetalleEnsaque)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_GetByIdDetalleEnsaque");
			TList<GPDetalleOperacionEnsaque> temp = new TList<GPDetalleOperacionEnsaque>();
			
			database.AddInParameter(commandWrapper, "@IdDetalleEnsaque", DbType.Int64, _idDetalleEnsaque);
			OnDataRequesting(
				new CommandEventArgs(commandWrapper, "GetByIdDetalleEnsaque", temp)
				);
				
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
				Fill(reader, temp);
				OnDataRequested(
					new CommandEventArgs(commandWrapper, "GetByIdDetalleEnsaque", temp)
					);
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A key lookup yields one entity or null when no row matches. More than one row for
			// the key throws DataException instead of picking one.
			if(temp.Count == 1)
			{
				return temp[0];
			}
			else if(temp.Count == 0)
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
		/// Fill a TList&lt;GPDetalleOperacionEnsaque&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A datasource IDataReader.</param>
		/// <param name="rows">The results.</param>
		/// <returns>A <see cref="TList&lt;GPDetalleOperacionEnsaque&gt;"/>instance.</returns>
		public static TList<GPDetalleOperacionEnsaque> Fill(IDataReader reader, TList<GPDetalleOperacionEnsaque> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDetalleOperacionEnsaque));
			
			// List change notifications are off during the loop and turned back on after it, so
			// binding sees one change instead of one per row.
			rows.RaiseListChangedEvents = false; // This speeds up binding
			while (reader.Read())
			{
				GPDetalleOperacionEnsaque c = new GPDetalleOperacionEnsaque();
				// Entity events are suppressed while the properties are set, so loading does not
				// look like user edits to listeners.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return them in this
				// order: IdDetalleEnsaque, IdEnsaque, IdSysArticulo, IdLote, Unidades,
				// IdGPArticulo, TipoDetalleEnsaque, IdSysFormula, IdSysSilo. Reordering a
				// procedure's select list breaks these casts.
				c.IdDetalleEnsaque = (System.Int64)reader[0];
				// The loaded key is kept as the original key. Update sends it as
				// @OriginalIdDetalleEnsaque, which lets the key itself be changed and saved.
				c.OriginalIdDetalleEnsaque = c.IdDetalleEnsaque;
				c.IdEnsaque = (System.Int64)reader[1];
				// Only nullable columns are checked with IsDBNull. A DBNull in IdDetalleEnsaque,
				// IdEnsaque, Unidades or TipoDetalleEnsaque makes the direct cast throw
				// InvalidCastException.
				c.IdSysArticulo = (reader.IsDBNull(2))?(Nullable<System.Int64>)null:(System.Nullable<System.Int64>)reader[2];
				c.IdLote = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.Unidades = (System.Decimal)reader[4];
				c.IdGPArticulo = (reader.IsDBNull(5))?(Nullable<System.Int64>)null:(System.Nullable<System.Int64>)reader[5];
				c.TipoDetalleEnsaque = (System.Int32)reader[6];
				c.IdSysFormula = (reader.IsDBNull(7))?(Nullable<System.Int64>)null:(System.Nullable<System.Int64>)reader[7];
				c.IdSysSilo = (reader.IsDBNull(8))?(Nullable<System.Int32>)null:(System.Nullable<System.Int32>)reader[8];
				// Custom Properties
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Every custom field needs a column of the same name in the result set.
						// GetOrdinal throws when the column is missing.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}

				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region Refresh
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPDetalleOperacionEnsaque"/> object.
		/// </summary>
		/// <remarks>
		/// Refreshes this <see cref="Obvobex.Altrix.Model.GPDetalleOperacionEnsaque"/> object from the <see cref="IDataReader"/>.
		/// </remarks>
		/// <param name="reader">A <see cref="IDataReader"/> object to be read into.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPDetalleOperacionEnsaque"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			// When the reader has no row the entity is left untouched, and AcceptChanges is not
			// called.
			if (!reader.Read()) return;
			
			entity.IdDetalleEnsaque = (System.Int64)reader[0];
			// The original key is read by column name here, while the other values are read by
			// position. Both must point at the same column.
			entity.OriginalIdDetalleEnsaque = (System.Int64)reader["IdDetalleEnsaque"];
			entity.IdEnsaque = (System.Int64)reader[1];
			entity.IdSysArticulo = (reader.IsDBNull(2))?(Nullable<System.Int64>)null:(System.Nullable<System.Int64>)reader[2];
			entity.IdLote = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Unidades = (System.Decimal)reader[4];
			entity.IdGPArticulo = (reader.IsDBNull(5))?(Nullable<System.Int64>)null:(System.Nullable<System.Int64>)reader[5];
			entity.TipoDetalleEnsaque = (System.Int32)reader[6];
			entity.IdSysFormula = (reader.IsDBNull(7))?(Nullable<System.Int64>)null:(System.Nullable<System.Int64>)reader[7];
			entity.IdSysSilo = (reader.IsDBNull(8))?(Nullable<System.Int32>)null:(System.Nullable<System.Int32>)reader[8];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPDetalleOperacionEnsaque"/> object.
		/// </summary>
		/// <remarks>
		/// Refreshes this <see cref="Obvobex.Altrix.Model.GPDetalleOperacionEnsaque"/> object from the <see cref="DataSet"/>.
		/// </remarks>
		/// <param name="dataSet">A <see cref="DataSet"/> object to be read into.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPDetalleOperacionEnsaque"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			// Only the first row of the first table is used. An empty result throws
			// IndexOutOfRangeException instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdDetalleEnsaque = (System.Int64)dataRow["IdDetalleEnsaque"];
			entity.OriginalIdDetalleEnsaque = (System.Int64)dataRow["IdDetalleEnsaque"];
			entity.IdEnsaque = (System.Int64)dataRow["IdEnsaque"];
			// The DataSet path reads by column name, so it does not depend on column order the way
			// the reader path does.
			entity.IdSysArticulo = Convert.IsDBNull(dataRow["IdSysArticulo"]) ? null : (System.Int64?)dataRow["IdSysArticulo"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.TipoDetalleEnsaque = (System.Int32)dataRow["TipoDetalleEnsaque"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			entity.IdSysSilo = Convert.IsDBNull(dataRow["IdSysSilo"]) ? null : (System.Int32?)dataRow["IdSysSilo"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections one or more levels deep based on the supplied <see cref="DeepLoadType"/>.
		/// <para>Deep loaded property collections can be: 
		///		<list type="number">
		///			<item>
		///				<term> Composite Properties</term>
		///			</item>
		///			<item>
		///				<term> Properties with Foreign Key attributes defined in the schema</term>
		///			</item>
		///			<item>
		///				<term> Master/Child Table relationships (one-to-many)</term>
		///			</item>
		///		</list>
		/// It is also possible to completely include/exclude certain child properties based
		/// on the <see cref="DeepLoadType"/>. Please see <see cref="IDeepLoadable.DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, Type[])"/> for more information.
		/// </remarks>
		/// <param name="entity">The entity object being loaded.</param>
		/// <param name="deep">If True, all the composite domain properties of the property collection property is also 
		/// retrieved; If False, only the property collection is retrieved</param>
		/// <param name="deepLoadType">Type which is DeepLoadType that is going to load its items.</param>
		/// <param name="childTypes"> Type Array which is Collections to include or exclude while deep loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null)
			{
				return;
			}
			
			#region Composite Parent Properties
			
			#region IdSysFormulaSource	
			// The parent is loaded only when it is not already attached, so a parent set by the
			// caller is not replaced.
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// A null IdSysFormula is looked up as 0. When no formula has that key the source
				// stays null and the deeper load is skipped.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, (entity.IdSysFormula.HasValue ? entity.IdSysFormula.Value : (long)0));
				if (deep && entity.IdSysFormulaSource != null)
				{
					// SkipChildren is set while the parent is deep loaded, so the parent does not
					// load its own child collections back into this graph. It is reset afterwards
					// for the next branch.
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysArticuloSource	
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, (entity.IdSysArticulo.HasValue ? entity.IdSysArticulo.Value : (long)0));
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdEnsaqueSource	
			if (CanDeepLoad(entity, "GPOperacionEnsaque|IdEnsaqueSource", deepLoadType, innerList) && entity.IdEnsaqueSource == null)
			{
				// IdEnsaque is not nullable, so it is passed directly with no 0 fallback.
				entity.IdEnsaqueSource = DataRepository.GPOperacionEnsaqueProvider.GetByIdEnsaque(transactionManager, (System.Int64)entity.IdEnsaque);
				if (deep && entity.IdEnsaqueSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPOperacionEnsaqueProvider.DeepLoad(transactionManager, entity.IdEnsaqueSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysSiloSource	
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloSource", deepLoadType, innerList) && entity.IdSysSiloSource == null)
			{
				// The silo key is an Int32, so its null fallback is an int 0 rather than a long.
				entity.IdSysSiloSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, (entity.IdSysSilo.HasValue ? entity.IdSysSilo.Value : (int)0));
				if (deep && entity.IdSysSiloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#endregion Composite Parent Properties
			#region List<T> Properties

			#endregion
			
			// The dictionary is created empty here, so the loop invokes nothing as shown.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find By DynamicSql

		/// <summary>
		///	Fill a TList&lt;GPDetalleOperacionEnsaque&gt; From a dynamic filter and a dynamic orderBy string
		/// </summary>
		/// <returns>A <see cref="TList&lt;GPDetalleOperacionEnsaque&gt;"/> instance.</returns>
		public override TList<GPDetalleOperacionEnsaque> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{ 
			SqlFilterParameterCollection whereParams = null;
			// A null filter becomes an empty parameter collection, so the dynamic query runs with
			// no conditions.
			if (parameters == null)
			{
				whereParams = new SqlFilterParameterCollection();
			}
			else
			{
				whereParams = parameters.GetParameters();	
			}
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The filter and order are passed together with the column enum to build the dynamic
			// command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_Find_Dynamic", typeof(GPDetalleOperacionEnsaqueColumn), whereParams, orderBy);
			
			// Set the Parameters
			SqlFilterParameter currentParameter;
						
			for (int i=0; i < whereParams.Count; i++)
			{
				currentParameter = whereParams[i];
				// Each filter parameter is bound by its own name and type, so values reach the
				// query as parameters rather than as text.
				database.AddInParameter(commandWrapper, currentParameter.Name, currentParameter.DbType, currentParameter.GetValue());	
			}
			
			TList<GPDetalleOperacionEnsaque> rows = new TList<GPDetalleOperacionEnsaque>();
			OnDataRequesting(
				new CommandEventArgs(commandWrapper, "Find", rows)
				);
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
				OnDataRequested(
					new CommandEventArgs(commandWrapper, "Find", rows)
					);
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
		/// Inserts multiple rows into DataSource.
		/// </summary>
		/// <param name="entities">The <see cref="List"/> of <c>GPDetalleOperacionEnsaque</c> instances to insert.</param>
		/// <remarks>
		/// Only entities in the Added state are written, in a single bulk copy operation.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<GPDetalleOperacionEnsaque> entities)
		{
			// ADO.NET BulkCopy
			SqlBulkCopy bulkCopy = null;
			// A transaction is joined only when it is open. The bulk copy then reuses that
			// transaction's connection, so the inserted rows commit or roll back with it.
			// Otherwise it opens its own connection from the connection string.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			try
			{
			// The timeout is in seconds, so 360 gives the copy six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPDetalleOperacionEnsaque";
		
			using (DataTable table = new DataTable())
			{
				DataColumn dataColumn1 = table.Columns.Add("IdDetalleEnsaque", typeof(System.Int64));
				// AllowDBNull follows the nullability of the entity properties. A null in a
				// non-nullable column throws when the row is added, before anything is sent.
				dataColumn1.AllowDBNull = false;
				DataColumn dataColumn2 = table.Columns.Add("IdEnsaque", typeof(System.Int64));
				dataColumn2.AllowDBNull = false;
				DataColumn dataColumn3 = table.Columns.Add("IdSysArticulo", typeof(System.Int64));
				dataColumn3.AllowDBNull = true;
				DataColumn dataColumn4 = table.Columns.Add("IdLote", typeof(System.String));
				dataColumn4.AllowDBNull = true;
				DataColumn dataColumn5 = table.Columns.Add("Unidades", typeof(System.Decimal));
				dataColumn5.AllowDBNull = false;
				DataColumn dataColumn6 = table.Columns.Add("IdGPArticulo", typeof(System.Int64));
				dataColumn6.AllowDBNull = true;
				DataColumn dataColumn7 = table.Columns.Add("TipoDetalleEnsaque", typeof(System.Int32));
				dataColumn7.AllowDBNull = false;
				DataColumn dataColumn8 = table.Columns.Add("IdSysFormula", typeof(System.Int64));
				dataColumn8.AllowDBNull = true;
				DataColumn dataColumn9 = table.Columns.Add("IdSysSilo", typeof(System.Int32));
				dataColumn9.AllowDBNull = true;
				
				// Mappings are by name, so the order of the DataTable columns does not have to
				// match the destination table.
				bulkCopy.ColumnMappings.Add("IdDetalleEnsaque", "IdDetalleEnsaque" );
				bulkCopy.ColumnMappings.Add("IdEnsaque", "IdEnsaque" );
				bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
				bulkCopy.ColumnMappings.Add("IdLote", "IdLote" );
				bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
				bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo" );
				bulkCopy.ColumnMappings.Add("TipoDetalleEnsaque", "TipoDetalleEnsaque" );
				bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula" );
				bulkCopy.ColumnMappings.Add("IdSysSilo", "IdSysSilo" );
					
				foreach (GPDetalleOperacionEnsaque entity in entities)
				{	
					// Only entities in the Added state are copied. Unchanged, modified and deleted
					// entities in the list are ignored.
					if(entity.EntityState != EntityState.Added) continue;
					
					DataRow dataRow = table.NewRow();
				
					// The key is taken from the entity, so the caller must assign IdDetalleEnsaque
					// before the copy.
					dataRow["IdDetalleEnsaque"] = (System.Int64)entity.IdDetalleEnsaque;
					dataRow["IdEnsaque"] = (System.Int64)entity.IdEnsaque;
					// Nullable values are converted to DBNull.Value, because a DataRow cannot hold
					// a null Nullable directly.
					dataRow["IdSysArticulo"] = (object)entity.IdSysArticulo ?? DBNull.Value;
					dataRow["IdLote"] = entity.IdLote;
					dataRow["Unidades"] = (System.Decimal)entity.Unidades;
					dataRow["IdGPArticulo"] = (object)entity.IdGPArticulo ?? DBNull.Value;
					dataRow["TipoDetalleEnsaque"] = (System.Int32)entity.TipoDetalleEnsaque;
					dataRow["IdSysFormula"] = (object)entity.IdSysFormula ?? DBNull.Value;
					dataRow["IdSysSilo"] = (object)entity.IdSysSilo ?? DBNull.Value;
					table.Rows.Add(dataRow);
				}

				// All collected rows go in a single WriteToServer call.
				bulkCopy.WriteToServer(table);
			}
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// every entity stays Added and can be retried.
			foreach (GPDetalleOperacionEnsaque entity in entities)
			{
				if(entity.EntityState != EntityState.Added) continue;
			
				entity.OriginalIdDetalleEnsaque = entity.IdDetalleEnsaque;
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#endregion
		
		#region Insert Methods
			
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object. 
		/// Insert is inserting all the values in the object whether
		/// or not they are defined correctly (NULL, DEFAULT or VALUE).
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object to be inserted.</param>
		///<remarks>
		/// This method is generated from a stored procedure.
		///</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_Insert");
			
			OnDataRequesting(
				new CommandEventArgs(commandWrapper, "Insert", entity)
				);
						
			// The key is sent rather than generated by the insert, so the caller must assign a
			// unique IdDetalleEnsaque first.
			database.AddInParameter(commandWrapper, "@IdDetalleEnsaque", DbType.Int64, (System.Int64)entity.IdDetalleEnsaque);
			database.AddInParameter(commandWrapper, "@IdEnsaque", DbType.Int64, (System.Int64)entity.IdEnsaque);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, (entity.IdSysArticulo != null) ? (object) entity.IdSysArticulo : DBNull.Value);
			// IdLote is passed as it is. A null string goes through the parameter without
			// conversion to DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, (System.String)entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, (System.Decimal)entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, (entity.IdGPArticulo != null) ? (object) entity.IdGPArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoDetalleEnsaque", DbType.Int32, (System.Int32)entity.TipoDetalleEnsaque);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, (entity.IdSysFormula != null) ? (object) entity.IdSysFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, (entity.IdSysSilo != null) ? (object) entity.IdSysSilo : DBNull.Value);
			
			// Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDetalleOperacionEnsaque));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Custom field parameters are named "@" plus the field name, so the insert
					// procedure must declare a parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// Refresh data in original key
			entity.OriginalIdDetalleEnsaque = entity.IdDetalleEnsaque;

			// In Insert, AcceptChanges runs before the OnDataRequested event, so handlers see an
			// unchanged entity.
			entity.AcceptChanges();
			
			OnDataRequested(
				new CommandEventArgs(commandWrapper, "Insert", entity)
				);
			
			// Returns true when at least one row was affected.
			return Convert.ToBoolean(results);
		}
		
		
		#endregion
		
		#region Update Methods
		///<summary>
		/// Updates an existing Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object. 
		/// Update is updating all the values in the object whether
		/// or not they are defined correctly (NULL, DEFAULT or VALUE).
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object to be updated.</param>
		///<remarks>
		/// This method is generated from a stored procedure.
		///</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPDetalleOperacionEnsaque_Update");   
			
			OnDataRequesting(
				new CommandEventArgs(commandWrapper, "Update", entity)
				);
			
			database.AddInParameter(commandWrapper, "@IdDetalleEnsaque", DbType.Int64, (System.Int64)entity.IdDetalleEnsaque);
			// The row is located by the original key, so IdDetalleEnsaque can be changed in the
			// same call.
			database.AddInParameter(commandWrapper, "@OriginalIdDetalleEnsaque", DbType.Int64, (System.Int64)entity.OriginalIdDetalleEnsaque);
			database.AddInParameter(commandWrapper, "@IdEnsaque", DbType.Int64, (System.Int64)entity.IdEnsaque);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, (entity.IdSysArticulo != null) ? (object) entity.IdSysArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, (System.String)entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, (System.Decimal)entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, (entity.IdGPArticulo != null) ? (object) entity.IdGPArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoDetalleEnsaque", DbType.Int32, (System.Int32)entity.TipoDetalleEnsaque);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, (entity.IdSysFormula != null) ? (object) entity.IdSysFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, (entity.IdSysSilo != null) ? (object) entity.IdSysSilo : DBNull.Value);
			
			// Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPDetalleOperacionEnsaque));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Custom fields must match the update procedure's parameters by name, the same
					// as in Insert.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
	
			// Refresh data in original key
			entity.OriginalIdDetalleEnsaque = entity.IdDetalleEnsaque;
	
			OnDataRequested(
				new CommandEventArgs(commandWrapper, "Update", entity)
				);
	
			// In Update, AcceptChanges runs after OnDataRequested, so handlers still see the
			// entity as modified.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Save Methods
		/// <summary>
		/// 	This method is used to Save a <see cref="Obvobex.Altrix.Model.GPDetalleOperacionEnsaque"/> or it's derived type using the supplied values based on it's EntityState to either deep save or deep delete the object.
		/// </summary>
		/// <remarks>
		/// This method checks the state of the <see cref="Obvobex.Altrix.Model.GPDetalleOperacionEnsaque"/> object and if it has been marked for deletion then the object is deleted from the datasource using the values in the object otherwise it is updated.
		/// </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object to be saved.</param>
		/// <param name="deepSaveType">Type which is DeepSaveType that is going to initiate the save to child type.</param>
		/// <param name="childTypes">Type Array which is Collections to include or exclude while deep saving.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance, represents a collection of processed objects in a deep save operation.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region Composite Parent Properties
			#region IdSysFormulaSource
			// Only a parent that is already attached is saved. A null source leaves the foreign
			// key value as it is.
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// The parent's key is copied back after its Save, so a key assigned while saving
				// the parent reaches this row's foreign key.
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region IdSysArticuloSource
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region IdEnsaqueSource
			if (CanDeepSave(entity, "GPOperacionEnsaque|IdEnsaqueSource", deepSaveType, innerList) && entity.IdEnsaqueSource != null)
			{
				DataRepository.GPOperacionEnsaqueProvider.Save(transactionManager, entity.IdEnsaqueSource);
				entity.IdEnsaque = entity.IdEnsaqueSource.IdEnsaque;
			}
			#endregion 
			
			#region IdSysSiloSource
			if (CanDeepSave(entity, "GPSilo|IdSysSiloSource", deepSaveType, innerList) && entity.IdSysSiloSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloSource);
				entity.IdSysSilo = entity.IdSysSiloSource.IdSysSilo;
			}
			#endregion 
			#endregion Composite Parent Properties
			
			// Save Source	
			if (!entity.IsDeleted) Save(transactionManager, entity);
			
			#region List<T> Properties
		
			#endregion
			
			// Parents are saved first and their keys copied into this row before the row itself is
			// written. A deleted entity is written only after this loop, so anything run here
			// comes before the delete. The dictionary is created empty here, so the loop invokes
			// nothing as shown.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// The delete is deferred to the very end, after the parent saves, so it runs last in
			// the deep save.
			if (entity.IsDeleted) Save(transactionManager, entity);
			deepHandles = null;
			return true;
		}
		#endregion
		
	}
}
