using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="NoConformidadProviderBase"/> implementation. It provides the predefined set of methods to query the data store.
	/// 
	/// </summary>
	[CLSCompliant(true)]
	public class NoConformidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.NoConformidad, Obvobex.Altrix.Model.NoConformidadKey>
	{	
		#region Properties
		
		private string _connectionString = null;

		///<summary>
		/// Creates a new provider using the given connection string.
		///</summary>
		/// <param name="connectionString">The connection string.</param>
		public NoConformidadProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
	
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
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
		#endregion
		#region Get Methods

		/// <summary>
		/// 	Returns all rows from the NoConformidad table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>SELECT * FROM "NoConformidad" list</remarks>
		public override Obvobex.Altrix.Model.TList<NoConformidad> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_Get_List");
			IDataReader reader = null;
			TList<NoConformidad> tmp = new TList<NoConformidad>();
			try
			{
				// OnDataRequesting and OnDataRequested are raised around the read with the target
				// list, so handlers see the list before and after it is filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// With a TransactionManager the command runs on its connection and transaction;
				// otherwise the database object runs it on its own.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				return tmp;
			}
			finally
			{
				// The reader is closed even when Fill throws, which releases the connection when
				// the command runs outside a transaction.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the NoConformidad table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.NoConformidadKey key)
		{
			// The key overload delegates to the integer overload, so both use the same stored
			// procedure.
			return Delete(transactionManager, key.IdNoConformidad);
		}
		
		/// <summary>
		/// Deletes a row from the NoConformidad table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idNoConformidad">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idNoConformidad)
		{
			// With no TransactionManager the delete runs outside any transaction.
			return Delete(null, _idNoConformidad);
		}

		/// <summary>
		/// Deletes a row from the NoConformidad table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idNoConformidad">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, int _idNoConformidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_Delete");

			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, _idNoConformidad);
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
			// A delete that affects no rows returns false rather than throwing.
			if(results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region _Obvobex.Altrix_GetByIdFamiliaNC
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdFamiliaNC' stored procedure. 
		/// </summary>
		/// <param name="idFamiliaNC"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdFamiliaNC(System.String _idFamiliaNC)
		{
			return GetByIdFamiliaNC(null, _idFamiliaNC);
		}
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdFamiliaNC' stored procedure. 
		/// </summary>
		/// <param name="idFamiliaNC"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdFamiliaNC(TransactionManager transactionManager, System.String _idFamiliaNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_GetByIdFamiliaNC");
			
			TList<NoConformidad> tmp = new TList<NoConformidad>();
			// The id is passed as a string parameter; a null id is passed unchanged to the stored
			// procedure.
			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, _idFamiliaNC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamiliaNC", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamiliaNC", tmp));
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
		
		#endregion
		
		#region _Obvobex.Altrix_GetByIdIndicadorNC
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdIndicadorNC' stored procedure. 
		/// </summary>
		/// <param name="idIndicadorNC"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdIndicadorNC(System.String _idIndicadorNC)
		{
			return GetByIdIndicadorNC(null, _idIndicadorNC);
		}
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdIndicadorNC' stored procedure. 
		/// </summary>
		/// <param name="idIndicadorNC"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdIndicadorNC(TransactionManager transactionManager, System.String _idIndicadorNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_GetByIdIndicadorNC");
			
			TList<NoConformidad> tmp = new TList<NoConformidad>();
			database.AddInParameter(commandWrapper, "@IdIndicadorNC", DbType.String, _idIndicadorNC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIndicadorNC", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIndicadorNC", tmp));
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
		
		#endregion
		
		#region _Obvobex.Altrix_GetByIdIndicadorNCInternas
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdIndicadorNCInternas' stored procedure. 
		/// </summary>
		/// <param name="idIndicadorNCInternas"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdIndicadorNCInternas(System.String _idIndicadorNCInternas)
		{
			return GetByIdIndicadorNCInternas(null, _idIndicadorNCInternas);
		}
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdIndicadorNCInternas' stored procedure. 
		/// </summary>
		/// <param name="idIndicadorNCInternas"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdIndicadorNCInternas(TransactionManager transactionManager, System.String _idIndicadorNCInternas)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_GetByIdIndicadorNCInternas");
			
			TList<NoConformidad> tmp = new TList<NoConformidad>();
			database.AddInParameter(commandWrapper, "@IdIndicadorNCInternas", DbType.String, _idIndicadorNCInternas);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIndicadorNCInternas", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIndicadorNCInternas", tmp));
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
		
		#endregion
		
		#region _Obvobex.Altrix_GetByIdIndicadorNCProveedor
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdIndicadorNCProveedor' stored procedure. 
		/// </summary>
		/// <param name="idIndicadorNCProveedor"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdIndicadorNCProveedor(System.String _idIndicadorNCProveedor)
		{
			return GetByIdIndicadorNCProveedor(null, _idIndicadorNCProveedor);
		}
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdIndicadorNCProveedor' stored procedure. 
		/// </summary>
		/// <param name="idIndicadorNCProveedor"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdIndicadorNCProveedor(TransactionManager transactionManager, System.String _idIndicadorNCProveedor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_GetByIdIndicadorNCProveedor");
			
			TList<NoConformidad> tmp = new TList<NoConformidad>();
			database.AddInParameter(commandWrapper, "@IdIndicadorNCProveedor", DbType.String, _idIndicadorNCProveedor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIndicadorNCProveedor", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIndicadorNCProveedor", tmp));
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
		
		#endregion
		
		#region _Obvobex.Altrix_GetByIdSubFamiliaNC
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdSubFamiliaNC' stored procedure. 
		/// </summary>
		/// <param name="idSubFamiliaNC"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdSubFamiliaNC(System.String _idSubFamiliaNC)
		{
			return GetByIdSubFamiliaNC(null, _idSubFamiliaNC);
		}
		
		/// <summary>
		///	This method wrap the '_Obvobex.Altrix_GetByIdSubFamiliaNC' stored procedure. 
		/// </summary>
		/// <param name="idSubFamiliaNC"> A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;NoConformidad&gt;"/> instance.</returns>
		public TList<NoConformidad> GetByIdSubFamiliaNC(TransactionManager transactionManager, System.String _idSubFamiliaNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_GetByIdSubFamiliaNC");
			
			TList<NoConformidad> tmp = new TList<NoConformidad>();
			database.AddInParameter(commandWrapper, "@IdSubFamiliaNC", DbType.String, _idSubFamiliaNC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSubFamiliaNC", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSubFamiliaNC", tmp));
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
		
		#endregion
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the NoConformidad table using the 'NoConformidad_GetByIdNoConformidad' stored procedure.  This stored procedure is used if the specified stored procedure has been created
		/// 	for the specific purpose of quering the data store using a key or keys which forms the primary key. 
		/// </summary>
		/// <param name="key">The primary key of the row.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="NoConformidad"/> instance.</returns>
		public override NoConformidad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.NoConformidadKey key)
		{		
			// The key overload delegates to GetByIdNoConformidad, so it also returns null when no
			// row matches.
			return GetByIdNoConformidad(transactionManager, key.IdNoConformidad);
		}

		/// <summary>
		/// 	Gets a row from the NoConformidad table using the 'NoConformidad_GetByIdNoConformidad' stored procedure.  This stored procedure is used if the specified stored procedure has been created
		/// 	for the specific purpose of quering the data store using a key or keys which forms the primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNoConformidad">. Primary Key.</param>
		/// <returns>A <see cref="NoConformidad"/> instance.</returns>
		public NoConformidad GetByIdNoConformidad(TransactionManager transactionManager, System.Int32 _idNoConformidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_GetByIdNoConformidad");
			TList<NoConformidad> tmp = new TList<NoConformidad>();
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, _idNoConformidad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNoConformidad", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNoConformidad", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			// The key lookup is expected to return no rows or exactly one: no rows gives null, and
			// more than one throws.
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
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;NoConformidad&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Datasource.</param>
		/// <param name="rows">TList&lt;NoConformidad&gt;.</param>
		/// <remarks>internal for testing purpose only and not supported for production code.</remarks>
		#pragma warning disable 1591
		public static Obvobex.Altrix.Model.TList<NoConformidad> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<NoConformidad> rows)
		{
			// The custom field list is read once per fill; each field is then read by column name
			// from every row, so the result set must include a column named after each field's
			// Campo.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(NoConformidad));
			// List change events are switched off while rows are added and switched back on at the
			// end, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				NoConformidad c = new NoConformidad();
				// Entity events are suppressed while the fields are assigned, and AcceptChanges
				// then marks the entity as unchanged, so a freshly read row is not treated as
				// modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return
				// IdNoConformidad, NoConformidad, IdFamiliaNC, Observaciones, IdSubFamiliaNC,
				// IdIndicadorNC, IdIndicadorNCProveedor and IdIndicadorNCInternas in that order.
				c.IdNoConformidad = (System.Int32)reader[0];
				// The original key is recorded so that a later Update can locate the row even if
				// IdNoConformidad is changed.
				c.OriginalIdNoConformidad = c.IdNoConformidad;
				// NoConformidad is cast without a DBNull check, so a null in this column throws an
				// invalid cast.
				c.NoConformidad = (System.String)reader[1];
				c.IdFamiliaNC = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Observaciones = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.IdSubFamiliaNC = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.IdIndicadorNC = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdIndicadorNCProveedor = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.IdIndicadorNCInternas = (reader.IsDBNull(7))?null:(System.String)reader[7];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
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
		/// Refreshes the <see cref="NoConformidad"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="NoConformidad"/> object to refresh.</param>
		/// <remarks>internal for testing purpose only and not supported for production code.</remarks>
		public static void RefreshEntity(IDataReader reader, NoConformidad entity)
		{
			// When the reader has no row, the entity is left unchanged.
			if (!reader.Read())
			return;
			
			entity.IdNoConformidad = (System.Int32)reader[0];
			entity.OriginalIdNoConformidad = (System.Int32)reader["IdNoConformidad"];
			entity.NoConformidad = (System.String)reader[1];
			entity.IdFamiliaNC = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Observaciones = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdSubFamiliaNC = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.IdIndicadorNC = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdIndicadorNCProveedor = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdIndicadorNCInternas = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="NoConformidad"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="NoConformidad"/> object to refresh.</param>
		/// <remarks>internal for testing purpose only and not supported for production code.</remarks>
		public static void RefreshEntity(DataSet dataSet, NoConformidad entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdNoConformidad = (System.Int32)dataRow["IdNoConformidad"];
			entity.OriginalIdNoConformidad = (System.Int32)dataRow["IdNoConformidad"];
			entity.NoConformidad = (System.String)dataRow["NoConformidad"];
			entity.IdFamiliaNC = Convert.IsDBNull(dataRow["IdFamiliaNC"]) ? null : (System.String)dataRow["IdFamiliaNC"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdSubFamiliaNC = Convert.IsDBNull(dataRow["IdSubFamiliaNC"]) ? null : (System.String)dataRow["IdSubFamiliaNC"];
			entity.IdIndicadorNC = Convert.IsDBNull(dataRow["IdIndicadorNC"]) ? null : (System.String)dataRow["IdIndicadorNC"];
			entity.IdIndicadorNCProveedor = Convert.IsDBNull(dataRow["IdIndicadorNCProveedor"]) ? null : (System.String)dataRow["IdIndicadorNCProveedor"];
			entity.IdIndicadorNCInternas = Convert.IsDBNull(dataRow["IdIndicadorNCInternas"]) ? null : (System.String)dataRow["IdIndicadorNCInternas"];
			entity.AcceptChanges();
		}
		#pragma warning restore 1591
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collection in <see cref="IEntity"/> object 
		/// that you may have set to null when calling the 'GetByPrimaryKey' or 'DeepLoad' methods with 'deep=false'.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load; otherwise false.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">
		/// <see cref="Type"/> array of Entity Types which defines the types of child objects to include when deep loading.<br/>
		/// &nbsp;&nbsp;&nbsp;&nbsp;Only used when <code>DeepLoadType.IncludeChildren</code> is specified for <code>deepLoadType</code>.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.NoConformidad entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)		
		{
			if (entity == null)
			{
				return;
			}
			
			#region IdFamiliaNCSource
			// Each referenced parent is fetched only when the navigation property is still null,
			// so an object already attached by the caller is kept and not reloaded.
			if (CanDeepLoad(entity, "FamiliaNC|IdFamiliaNCSource", deepLoadType, innerList) 
				&& entity.IdFamiliaNCSource == null)
			{
				// A null foreign key is looked up as an empty string rather than null, so the
				// lookup is always made with a string value.
				entity.IdFamiliaNCSource = DataRepository.FamiliaNCProvider.GetByIdFamiliaNC(transactionManager, entity.IdFamiliaNC == null ? string.Empty : entity.IdFamiliaNC);
				
				if (deep && entity.IdFamiliaNCSource != null)
				{
					// SkipChildren is set while the parent is deep loaded and cleared afterwards,
					// so loading a parent does not in turn load that parent's child collections
					// back down to this record.
					innerList.SkipChildren = true;
					DataRepository.FamiliaNCProvider.DeepLoad(transactionManager, entity.IdFamiliaNCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdIndicadorNCSource
			if (CanDeepLoad(entity, "IndicadoresNC|IdIndicadorNCSource", deepLoadType, innerList) 
				&& entity.IdIndicadorNCSource == null)
			{
				entity.IdIndicadorNCSource = DataRepository.IndicadoresNCProvider.GetByIdIndicadorNC(transactionManager, entity.IdIndicadorNC == null ? string.Empty : entity.IdIndicadorNC);
				
				if (deep && entity.IdIndicadorNCSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IndicadoresNCProvider.DeepLoad(transactionManager, entity.IdIndicadorNCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdIndicadorNCInternasSource
			if (CanDeepLoad(entity, "IndicadoresNC|IdIndicadorNCInternasSource", deepLoadType, innerList) 
				&& entity.IdIndicadorNCInternasSource == null)
			{
				// The internal and supplier indicator references are both looked up through the
				// IndicadoresNC provider, using their own foreign key columns.
				entity.IdIndicadorNCInternasSource = DataRepository.IndicadoresNCProvider.GetByIdIndicadorNC(transactionManager, entity.IdIndicadorNCInternas == null ? string.Empty : entity.IdIndicadorNCInternas);
				
				if (deep && entity.IdIndicadorNCInternasSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IndicadoresNCProvider.DeepLoad(transactionManager, entity.IdIndicadorNCInternasSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdIndicadorNCProveedorSource
			if (CanDeepLoad(entity, "IndicadoresNC|IdIndicadorNCProveedorSource", deepLoadType, innerList) 
				&& entity.IdIndicadorNCProveedorSource == null)
			{
				entity.IdIndicadorNCProveedorSource = DataRepository.IndicadoresNCProvider.GetByIdIndicadorNC(transactionManager, entity.IdIndicadorNCProveedor == null ? string.Empty : entity.IdIndicadorNCProveedor);
				
				if (deep && entity.IdIndicadorNCProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IndicadoresNCProvider.DeepLoad(transactionManager, entity.IdIndicadorNCProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSubFamiliaNCSource
			if (CanDeepLoad(entity, "SubfamiliasNC|IdSubFamiliaNCSource", deepLoadType, innerList) 
				&& entity.IdSubFamiliaNCSource == null)
			{
				entity.IdSubFamiliaNCSource = DataRepository.SubfamiliasNCProvider.GetByIdSubFamiliaNC(transactionManager, entity.IdSubFamiliaNC == null ? string.Empty : entity.IdSubFamiliaNC);
				
				if (deep && entity.IdSubFamiliaNCSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SubfamiliasNCProvider.DeepLoad(transactionManager, entity.IdSubFamiliaNCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			#region ObjetoNoConformidadCollection
			// Child collections are always replaced by a fresh query, unlike the single parents
			// above, which are loaded only when null.
			if (CanDeepLoad(entity, "List<ObjetoNoConformidad>|ObjetoNoConformidadCollection", deepLoadType, innerList))
			{
				entity.ObjetoNoConformidadCollection = DataRepository.ObjetoNoConformidadProvider.GetByIdNoConformidad(transactionManager, entity.IdNoConformidad);

				// Deep loading of the children is queued and run after all three collections have
				// been fetched; a collection with no rows queues nothing.
				if (deep && entity.ObjetoNoConformidadCollection.Count > 0)
				{
					deepHandles.Add("ObjetoNoConformidadCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ObjetoNoConformidad>) DataRepository.ObjetoNoConformidadProvider.DeepLoad,
						new object[] { transactionManager, entity.ObjetoNoConformidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaIncidenciaCollection
			if (CanDeepLoad(entity, "List<LineaIncidencia>|LineaIncidenciaCollection", deepLoadType, innerList))
			{
				entity.LineaIncidenciaCollection = DataRepository.LineaIncidenciaProvider.GetByIdNoConformidad(transactionManager, entity.IdNoConformidad);

				if (deep && entity.LineaIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaIncidencia>) DataRepository.LineaIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaPlantillaIncidenciaCollection
			if (CanDeepLoad(entity, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollection", deepLoadType, innerList))
			{
				entity.LineaPlantillaIncidenciaCollection = DataRepository.LineaPlantillaIncidenciaProvider.GetByIdNoConformidad(transactionManager, entity.IdNoConformidad);

				if (deep && entity.LineaPlantillaIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaPlantillaIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaPlantillaIncidencia>) DataRepository.LineaPlantillaIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			
			
            // Execute all DeepHandles
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                    pair.Key.DynamicInvoke(pair.Value as object[]);
            }
            deepHandles = null;
		}		
		
		#endregion

		#region Find By DynamicParameters

		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/>.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="NoConformidad"/> objects.</returns>
		public override TList<NoConformidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// With no filter parameters an empty collection is used, so the dynamic find runs with
			// no criteria.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_Find_Dynamic", typeof(NoConformidadColumn), sqlParams, orderBy);
			SqlFilterParameter parameter;
			
			// The parameters are added in the same order as the collection that was used to build
			// the command.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<NoConformidad> tmp = new TList<NoConformidad>();			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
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
		#endregion
	
        #region Custom Insert - BulkInsert
		/// <summary>
		/// 	Creates a new row in the NoConformidad table.
		/// </summary>      
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;NoConformidad&gt;</param>
		/// <remarks>After creating the TList&lt;NoConformidad&gt;, you need to call this method in order to persist the data to the database.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<NoConformidad> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// Inside an open transaction the bulk copy uses that transaction's connection and
			// transaction; otherwise it opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)			
                bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
            else            
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
      
            // BulkCopyTimeout is in seconds, so 360 allows six minutes.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "NoConformidad";


			// The table columns and mappings must match the destination NoConformidad table by
			// name; custom fields are not included in a bulk insert.
			DataTable dataTable = new DataTable();
			
			// Create New Data Columns For DataTable.
			DataColumn colIdNoConformidad = dataTable.Columns.Add("IdNoConformidad", typeof(System.Int32));
			colIdNoConformidad.AllowDBNull = false;
			DataColumn colNoConformidad = dataTable.Columns.Add("NoConformidad", typeof(System.String));
			colNoConformidad.AllowDBNull = false;
			DataColumn colIdFamiliaNC = dataTable.Columns.Add("IdFamiliaNC", typeof(System.String));
			colIdFamiliaNC.AllowDBNull = true;
			DataColumn colObservaciones = dataTable.Columns.Add("Observaciones", typeof(System.String));
			colObservaciones.AllowDBNull = true;
			DataColumn colIdSubFamiliaNC = dataTable.Columns.Add("IdSubFamiliaNC", typeof(System.String));
			colIdSubFamiliaNC.AllowDBNull = true;
			DataColumn colIdIndicadorNC = dataTable.Columns.Add("IdIndicadorNC", typeof(System.String));
			colIdIndicadorNC.AllowDBNull = true;
			DataColumn colIdIndicadorNCProveedor = dataTable.Columns.Add("IdIndicadorNCProveedor", typeof(System.String));
			colIdIndicadorNCProveedor.AllowDBNull = true;
			DataColumn colIdIndicadorNCInternas = dataTable.Columns.Add("IdIndicadorNCInternas", typeof(System.String));
			colIdIndicadorNCInternas.AllowDBNull = true;
				
			// Setup Mappings	
			bulkCopy.ColumnMappings.Add("IdNoConformidad", "IdNoConformidad");		
			bulkCopy.ColumnMappings.Add("NoConformidad", "NoConformidad");		
			bulkCopy.ColumnMappings.Add("IdFamiliaNC", "IdFamiliaNC");		
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");		
			bulkCopy.ColumnMappings.Add("IdSubFamiliaNC", "IdSubFamiliaNC");		
			bulkCopy.ColumnMappings.Add("IdIndicadorNC", "IdIndicadorNC");		
			bulkCopy.ColumnMappings.Add("IdIndicadorNCProveedor", "IdIndicadorNCProveedor");		
			bulkCopy.ColumnMappings.Add("IdIndicadorNCInternas", "IdIndicadorNCInternas");		
			
			// Add Rows To DataTable.
			
			foreach(NoConformidad entity in entities)
			{
				// Only entities in the Added state are copied; entities in any other state are
				// skipped and left as they are.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["IdNoConformidad"] = entity.IdNoConformidad;
					row["NoConformidad"] = entity.NoConformidad;
					// A null string assigned to a DataRow cell throws, so a null in these columns
					// makes the bulk insert fail unless the entity returns DBNull.
					row["IdFamiliaNC"] = entity.IdFamiliaNC;
					row["Observaciones"] = entity.Observaciones;
					row["IdSubFamiliaNC"] = entity.IdSubFamiliaNC;
					row["IdIndicadorNC"] = entity.IdIndicadorNC;
					row["IdIndicadorNCProveedor"] = entity.IdIndicadorNCProveedor;
					row["IdIndicadorNCInternas"] = entity.IdIndicadorNCInternas;
					dataTable.Rows.Add(row);
				}
			}
			
			//Perform the BulkInsert
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Entities are marked as saved only after WriteToServer has returned; if the copy
			// throws, none of them is changed.
			foreach(NoConformidad entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdNoConformidad = entity.IdNoConformidad;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
				
		#region Custom Methods
		#region Insert

		/// <summary>
		/// 	Inserts a NoConformidad record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">NoConformidad</param>
		/// <remarks>After creating a new <c>NoConformidad</c> object, you need to call this method in order to persist the data to the database.</remarks>
		public override bool Insert(TransactionManager transactionManager, NoConformidad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_Insert" );
						
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, entity.IdNoConformidad);
			database.AddInParameter(commandWrapper, "@NoConformidad", DbType.String, entity.NoConformidad);
			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, entity.IdFamiliaNC);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSubFamiliaNC", DbType.String, entity.IdSubFamiliaNC);
			database.AddInParameter(commandWrapper, "@IdIndicadorNC", DbType.String, entity.IdIndicadorNC);
			database.AddInParameter(commandWrapper, "@IdIndicadorNCProveedor", DbType.String, entity.IdIndicadorNCProveedor);
			database.AddInParameter(commandWrapper, "@IdIndicadorNCInternas", DbType.String, entity.IdIndicadorNCInternas);
			// Each custom field is passed as a parameter named "@" plus its Campo, with a type
			// mapped from IdCampoSource, so the stored procedure must declare a matching parameter
			// for every custom field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(NoConformidad));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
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

			// The entity is marked as saved whatever the affected row count is; the row count
			// shows up only in the return value.
			entity.OriginalIdNoConformidad = entity.IdNoConformidad;	
			entity.AcceptChanges();
						
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));				
			return (bool)(System.Convert.ToBoolean(results));
			
		}
		#endregion
		
		#region Update
		
		/// <summary>
		/// 	Updates an existing row in the NoConformidad table.
		///		Primary Key(s) are passed in as original values.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">NoConformidad</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, NoConformidad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NoConformidad_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdNoConformidad", DbType.Int32, entity.IdNoConformidad);
			// The original key is passed alongside the current one, so the procedure can find the
			// row by its old key when the key itself has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdNoConformidad", DbType.Int32, entity.OriginalIdNoConformidad);
			database.AddInParameter(commandWrapper, "@NoConformidad", DbType.String, entity.NoConformidad);
			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, entity.IdFamiliaNC);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSubFamiliaNC", DbType.String, entity.IdSubFamiliaNC);
			database.AddInParameter(commandWrapper, "@IdIndicadorNC", DbType.String, entity.IdIndicadorNC);
			database.AddInParameter(commandWrapper, "@IdIndicadorNCProveedor", DbType.String, entity.IdIndicadorNCProveedor);
			database.AddInParameter(commandWrapper, "@IdIndicadorNCInternas", DbType.String, entity.IdIndicadorNCInternas);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(NoConformidad));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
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

			// After the update the current key becomes the new original key, so a following update
			// targets the row by its new key.
			entity.OriginalIdNoConformidad = entity.IdNoConformidad;	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));				
			// Once the data has been saved, mark the DataSource as clean.
			entity.AcceptChanges();
			return (bool)(System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.NoConformidad object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepSaveType"/>.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collection in <see cref="IEntity"/> object 
		/// that you may have set to null when calling the 'GetByPrimaryKey' or 'DeepLoad' methods with 'deep=false'.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="IEntity"/> object to save. Must be a <see cref="Obvobex.Altrix.Model.NoConformidad"/></param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">
		/// <see cref="Type"/> array of Entity Types which defines the types of child objects to include when deep saving.<br/>
		/// &nbsp;&nbsp;&nbsp;&nbsp;Only used when <see cref="DeepSaveType"/> IncludeChildren is specified.
		/// </param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.NoConformidad entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false; every other path returns true
			// whatever the individual saves report.
			if (entity == null)
			{
				return false;
			}
			
			#region IdFamiliaNCSource
			// The parents this record refers to are saved first, and the foreign key is copied
			// back from each saved source, so the record is written with the keys those rows
			// actually hold.
			if (CanDeepSave(entity, "FamiliaNC|IdFamiliaNCSource", deepSaveType, innerList) 
				&& entity.IdFamiliaNCSource != null)
			{
				DataRepository.FamiliaNCProvider.Save(transactionManager, entity.IdFamiliaNCSource);
				entity.IdFamiliaNC = entity.IdFamiliaNCSource.IdFamiliaNC;
			}
			#endregion 
			
			#region IdIndicadorNCSource
			if (CanDeepSave(entity, "IndicadoresNC|IdIndicadorNCSource", deepSaveType, innerList) 
				&& entity.IdIndicadorNCSource != null)
			{
				DataRepository.IndicadoresNCProvider.Save(transactionManager, entity.IdIndicadorNCSource);
				entity.IdIndicadorNC = entity.IdIndicadorNCSource.IdIndicadorNC;
			}
			#endregion 
			
			#region IdIndicadorNCInternasSource
			if (CanDeepSave(entity, "IndicadoresNC|IdIndicadorNCInternasSource", deepSaveType, innerList) 
				&& entity.IdIndicadorNCInternasSource != null)
			{
				DataRepository.IndicadoresNCProvider.Save(transactionManager, entity.IdIndicadorNCInternasSource);
				// The internal and supplier indicator sources are both IndicadoresNC rows, so
				// their keys are read from IdIndicadorNC.
				entity.IdIndicadorNCInternas = entity.IdIndicadorNCInternasSource.IdIndicadorNC;
			}
			#endregion 
			
			#region IdIndicadorNCProveedorSource
			if (CanDeepSave(entity, "IndicadoresNC|IdIndicadorNCProveedorSource", deepSaveType, innerList) 
				&& entity.IdIndicadorNCProveedorSource != null)
			{
				DataRepository.IndicadoresNCProvider.Save(transactionManager, entity.IdIndicadorNCProveedorSource);
				entity.IdIndicadorNCProveedor = entity.IdIndicadorNCProveedorSource.IdIndicadorNC;
			}
			#endregion 
			
			#region IdSubFamiliaNCSource
			if (CanDeepSave(entity, "SubfamiliasNC|IdSubFamiliaNCSource", deepSaveType, innerList) 
				&& entity.IdSubFamiliaNCSource != null)
			{
				DataRepository.SubfamiliasNCProvider.Save(transactionManager, entity.IdSubFamiliaNCSource);
				entity.IdSubFamiliaNC = entity.IdSubFamiliaNCSource.IdSubFamiliaNC;
			}
			#endregion 
			
			// A record that is not deleted is saved before its children so that a newly inserted
			// parent has its key in place when the children copy IdNoConformidad from it.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region ObjetoNoConformidadCollection
			if (CanDeepSave(entity.ObjetoNoConformidadCollection, "List<ObjetoNoConformidad>|ObjetoNoConformidadCollection", deepSaveType, innerList)) 
			{						
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.ObjetoNoConformidad child in entity.ObjetoNoConformidadCollection)
				{
					if(child.IdNoConformidadSource != null)
					{
						child.IdNoConformidad = child.IdNoConformidadSource.IdNoConformidad;
					}
					else
					{
						child.IdNoConformidad = entity.IdNoConformidad;
					}

				}
				
				// The handle is also queued when the collection is empty but holds removed items,
				// so that deletions of children still reach the store.
				if (entity.ObjetoNoConformidadCollection.Count > 0 || entity.ObjetoNoConformidadCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ObjetoNoConformidadCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ObjetoNoConformidad>) DataRepository.ObjetoNoConformidadProvider.DeepSave,
					new object[] { transactionManager, entity.ObjetoNoConformidadCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaIncidenciaCollection
			if (CanDeepSave(entity.LineaIncidenciaCollection, "List<LineaIncidencia>|LineaIncidenciaCollection", deepSaveType, innerList)) 
			{						
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.LineaIncidencia child in entity.LineaIncidenciaCollection)
				{
					if(child.IdNoConformidadSource != null)
					{
						child.IdNoConformidad = child.IdNoConformidadSource.IdNoConformidad;
					}
					else
					{
						child.IdNoConformidad = entity.IdNoConformidad;
					}

				}
				
				if (entity.LineaIncidenciaCollection.Count > 0 || entity.LineaIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaIncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaIncidencia>) DataRepository.LineaIncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaPlantillaIncidenciaCollection
			if (CanDeepSave(entity.LineaPlantillaIncidenciaCollection, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollection", deepSaveType, innerList)) 
			{						
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.LineaPlantillaIncidencia child in entity.LineaPlantillaIncidenciaCollection)
				{
					if(child.IdNoConformidadSource != null)
					{
						child.IdNoConformidad = child.IdNoConformidadSource.IdNoConformidad;
					}
					else
					{
						child.IdNoConformidad = entity.IdNoConformidad;
					}

				}
				
				if (entity.LineaPlantillaIncidenciaCollection.Count > 0 || entity.LineaPlantillaIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaPlantillaIncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaPlantillaIncidencia>) DataRepository.LineaPlantillaIncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
            // Execute all DeepHandles
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                pair.Key.DynamicInvoke(pair.Value as object[]);
            }

			// Deletion of the parent runs only after the child collections are saved, so children
			// that reference this row are deleted or re-pointed before the parent row goes away.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			return true;
		}
		#endregion
		#endregion
	}
}
