#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MenuUIElementsProviderBase"/> implementation.
	/// It exposes methods to retrieve and search 'MenuUIElements' view records.
	/// The following prefixs describes the behavioral characteristics of a method:
	///		- <b>GetXXX</b> : These methods use separate <see cref="IDataReader"/> and persistance connections to retrieve data from immediate datasource.
	///		- <b>FindXXX</b> : These methods uses <see cref="IDataReader"/> and the <b>active persistance</b> connection to retrieve data from immediate datasource.
	///</summary>
	public class MenuUIElementsProviderBase : MenuUIElementsProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="MenuUIElementsProviderBase"/> instance.
		/// </summary>
		public MenuUIElementsProviderBase(string connectionString) : base (connectionString)
		{
		}
				
		#endregion
	} // End Class


	///<summary>
	/// This class is the base class for any <see cref="MenuUIElementsProviderBase"/> implementation.
	/// It exposes methods to retrieve and search 'MenuUIElements' view records.
	/// The following prefixs describes the behavioral characteristics of a method:
	///		- <b>GetXXX</b> : These methods use separate <see cref="IDataReader"/> and persistance connections to retrieve data from immediate datasource.
	///		- <b>FindXXX</b> : These methods uses <see cref="IDataReader"/> and the <b>active persistance</b> connection to retrieve data from immediate datasource.
	///	<para>Direct Known SubClasses: <see cref="MenuUIElementsProviderBase"/></para>
	///</summary>
	public class MenuUIElementsProviderBaseCore : EntityViewProviderBase<MenuUIElements>
	{
		#region Private Variables
		/// <summary>
		/// A new SqlDatabase is built from this value on every call, so setting ConnectionString
		/// affects only later calls.
		/// </summary>
		private string _connectionString = null; 
		#endregion


		#region Properties

		/// <summary>
		/// Gets or sets the connection string used by this instance.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="MenuUIElementsProviderBaseCore"/> instance.
		/// </summary>
		public MenuUIElementsProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
				
		#endregion
			
		#region Find Methods

		///<summary>
		/// Gets All MenuUIElements objects.
		///</summary>
		public override VList<MenuUIElements> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MenuUIElements_Get_List");

			IDataReader reader = null;
			VList<MenuUIElements> rows = new VList<MenuUIElements>();
			try
			{
				// With a transaction manager the reader runs on its connection and transaction.
				// Otherwise it runs on a connection of its own.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows);
			}	
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			return rows; 
		}
	
		/// <summary>
		///	Fill the VList&lt;MenuUIElements&gt; From the DataSet.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> instance that contains the resultset.</param>
		protected VList<MenuUIElements> Fill(IDataReader reader, VList<MenuUIElements> rows)
		{
			// don't raise events while filling
			rows.RaiseListChangedEvents = false; 
			// iterate through the datasource
			while (reader.Read())
			{
				// add the item
				MenuUIElements entity = new MenuUIElements();

				entity.SuppressEntityEvents = true;		
				// Columns are read by position. Their order must match every result set that
				// reaches this method: MenuUIElements_Get_List, MenuUIElements_Find_Dynamic and
				// _MenuUIElements_GetUIElements. Columns 0, 1, 2, 6, 7, 8, 9, 15 and 17 are cast
				// without a null check, so a NULL in any of them throws InvalidCastException.
				entity.IdUI = (int)reader[0];
				entity.ParentIdUI = (int)reader[1];
				entity.IdResource = (string)reader[2];
				// Unboxing a boxed int to int? is allowed, so nullable integer columns can be cast
				// directly once DBNull is ruled out.
				entity.IdCommandLink = (reader.IsDBNull(3)) ? null : (System.Nullable<int>)reader[3];
				entity.CommandName = (reader.IsDBNull(4)) ? null : (string)reader[4];
				entity.ImageName = (reader.IsDBNull(5)) ? null : (string)reader[5];
				entity.BeginGroup = (bool)reader[6];
				entity.Register = (bool)reader[7];
				entity.UIElementType = (int)reader[8];
				entity.IdGUI = (int)reader[9];
				entity.Descripcion = (reader.IsDBNull(10)) ? null : (string)reader[10];
				entity.Tooltip = (reader.IsDBNull(11)) ? null : (string)reader[11];
				entity.CommandLink = (reader.IsDBNull(12)) ? null : (string)reader[12];
				entity.Shortcut = (reader.IsDBNull(13)) ? null : (string)reader[13];
				entity.IdCulture = (reader.IsDBNull(14)) ? null : (string)reader[14];
				entity.Orden = (int)reader[15];
				entity.IdModulo = (reader.IsDBNull(16)) ? null : (System.Nullable<int>)reader[16];
				entity.Visible = (bool)reader[17];
				// Leaves the loaded row marked unchanged, so it is not seen as modified because of
				// the assignments above.
				entity.AcceptChanges();   
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			
			// turns on events again 
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.MenuUIElements"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		protected void RefreshEntity(IDataReader reader, MenuUIElements entity)
		{
			// Expects at least one row and copies only the first. The result of Read is not
			// checked, so an empty reader fails on the first column access.
			reader.Read();
			
			entity.IdUI = (int)reader[0];
			entity.ParentIdUI = (int)reader[1];
			entity.IdResource = (string)reader[2];
			entity.IdCommandLink = (reader.IsDBNull(3)) ? null : (System.Nullable<int>)reader[3];
			entity.CommandName = (reader.IsDBNull(4)) ? null : (string)reader[4];
			entity.ImageName = (reader.IsDBNull(5)) ? null : (string)reader[5];
			entity.BeginGroup = (bool)reader[6];
			entity.Register = (bool)reader[7];
			entity.UIElementType = (int)reader[8];
			entity.IdGUI = (int)reader[9];
			entity.Descripcion = (reader.IsDBNull(10)) ? null : (string)reader[10];
			entity.Tooltip = (reader.IsDBNull(11)) ? null : (string)reader[11];
			entity.CommandLink = (reader.IsDBNull(12)) ? null : (string)reader[12];
			entity.Shortcut = (reader.IsDBNull(13)) ? null : (string)reader[13];
			entity.IdCulture = (reader.IsDBNull(14)) ? null : (string)reader[14];
			entity.Orden = (int)reader[15];
			entity.IdModulo = (reader.IsDBNull(16)) ? null : (System.Nullable<int>)reader[16];
			entity.Visible = (bool)reader[17];
			// The reader is closed here, before AcceptChanges, so the caller must not use it after
			// this call.
			reader.Close();
			entity.AcceptChanges();
		}
    
		///<summary>
		/// Gets Rows From the DataSource.
		///</summary>
		public override VList<MenuUIElements> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{ 
		    SqlFilterParameterCollection sqlFilterParams = null;
		    // A null collection becomes an empty one, so no parameters are bound and the command
		    // carries no filter.
		    if (parameters == null) sqlFilterParams = new SqlFilterParameterCollection();
		    else sqlFilterParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MenuUIElements_Find_Dynamic", typeof(MenuUIElementsColumn), sqlFilterParams, orderBy);

            //Set all parameters here
            for (int i = 0; i < sqlFilterParams.Count; i++)
            {
                SqlFilterParameter param = sqlFilterParams[i];
                database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }
            
			VList<MenuUIElements> rows = new VList<MenuUIElements>();
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows);
			}	
			finally
			{
				if (reader != null)
					reader.Close();
			}	

			return rows;
		}
	
		#endregion
		
		#region GetUIElements
	
		/// <summary>
		///		Obtiene la lista de UIElements
		/// </summary>
		/// <exception cref="System.Data.DataException"/>
		public VList<MenuUIElements> GetUIElements(System.Nullable<System.Int32> idGUI, System.String idCulture)
		{
			// A null transaction manager makes the query run on a connection of its own rather
			// than inside a transaction.
			return GetUIElements(null, idGUI, idCulture);
		}
		
		/// <summary>
		///		Obtiene la lista de UIElements
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <exception cref="System.Data.DataException"/>
		public VList<MenuUIElements> GetUIElements(TransactionManager transactionManager, System.Nullable<System.Int32> idGUI, System.String idCulture)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_MenuUIElements_GetUIElements");
			// Parameter names must match those declared by the stored procedure. Both values are
			// passed as given.
			database.AddInParameter(commandWrapper, "@IdGUI", DbType.Int32, idGUI);
			database.AddInParameter(commandWrapper, "@IdCulture", DbType.String, idCulture);
			
			try 
			{
				// Declared inside the try, so a failure in ExecuteReader leaves nothing to close
				// and goes straight to the catch below.
				IDataReader reader = null;
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				VList<MenuUIElements> list = new VList<MenuUIElements>();
				try
				{						
					Fill(reader, list);
				}
				finally
				{
					// The reader is closed whether Fill succeeds or fails, and the list is
					// returned only after that.
					if (reader != null) reader.Close();
                }


				return list;
			}
			catch(SqlException e)
			{
				// Only SqlException is wrapped, with the original kept as InnerException. A cast
				// failure inside Fill propagates unchanged, and GetAll and Find do not wrap
				// SqlException at all.
				throw new DataException("An data access error occured, please check inner SqlException.", e);
			}
		}

		#endregion
	} // End Class


	/// <summary>
	/// This class is used to filter 'MenuUIElements' records from the database
	/// and exposes methods to further filter the results.
	/// </summary>
	[CLSCompliant(true)]
	public class MenuUIElementsFilterBuilder : SqlFilterBuilder<MenuUIElementsColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the MenuUIElementsFilterBuilder class.
		/// </summary>
		public MenuUIElementsFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the MenuUIElementsFilterBuilder class.
		/// </summary>
		public MenuUIElementsFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the MenuUIElementsFilterBuilder class.
		/// </summary>
		public MenuUIElementsFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion 
	} // End Class
} // End Namespace
