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
	/// This class is the base class for any <see cref="FormsViewProviderBase"/> implementation.
	/// It exposes methods to retrieve and search 'FormsView' view records.
	/// The following prefixs describes the behavioral characteristics of a method:
	///		- <b>GetXXX</b> : These methods use separate <see cref="IDataReader"/> and persistance connections to retrieve data from immediate datasource.
	///		- <b>FindXXX</b> : These methods uses <see cref="IDataReader"/> and the <b>active persistance</b> connection to retrieve data from immediate datasource.
	///</summary>
	public class FormsViewProviderBase : FormsViewProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="FormsViewProviderBase"/> instance.
		/// </summary>
		public FormsViewProviderBase(string connectionString) : base (connectionString)
		{
		}
				
		#endregion
	} // End Class


	///<summary>
	/// This class is the base class for any <see cref="FormsViewProviderBase"/> implementation.
	/// It exposes methods to retrieve and search 'FormsView' view records.
	/// The following prefixs describes the behavioral characteristics of a method:
	///		- <b>GetXXX</b> : These methods use separate <see cref="IDataReader"/> and persistance connections to retrieve data from immediate datasource.
	///		- <b>FindXXX</b> : These methods uses <see cref="IDataReader"/> and the <b>active persistance</b> connection to retrieve data from immediate datasource.
	///	<para>Direct Known SubClasses: <see cref="FormsViewProviderBase"/></para>
	///</summary>
	public class FormsViewProviderBaseCore : EntityViewProviderBase<FormsView>
	{
		#region Private Variables
		/// <summary>
		/// A new SqlDatabase is built from this value on every call, so changing ConnectionString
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
		/// Creates a new <see cref="FormsViewProviderBaseCore"/> instance.
		/// </summary>
		public FormsViewProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
				
		#endregion
			
		#region Find Methods

		///<summary>
		/// Gets All FormsView objects.
		///</summary>
		public override VList<FormsView> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormsView_Get_List");

			IDataReader reader = null;
			VList<FormsView> rows = new VList<FormsView>();
			try
			{
				// With a transaction manager the reader runs on its connection and transaction.
				// Otherwise it runs on a connection of its own from the database object.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows);
			}	
			finally
			{
				// The reader is closed even when Fill throws. When there are no rows, an empty
				// list is returned, never null.
				if (reader != null)
					reader.Close();
			}
			
			return rows; 
		}
	
		/// <summary>
		///	Fill the VList&lt;FormsView&gt; From the DataSet.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> instance that contains the resultset.</param>
		protected VList<FormsView> Fill(IDataReader reader, VList<FormsView> rows)
		{
			// don't raise events while filling
			rows.RaiseListChangedEvents = false; 
			// iterate through the datasource
			while (reader.Read())
			{
				// add the item
				FormsView entity = new FormsView();

				// Entity events stay off while the properties are assigned, so listeners are not
				// notified once per column.
				entity.SuppressEntityEvents = true;		
				// Columns are read by position, so their order must match the stored procedure's
				// result set. Adding or reordering columns there shifts every index here. Columns
				// 0 and 2 are cast without a null check, so a NULL in either throws
				// InvalidCastException.
				entity.IdFormulario = (string)reader[0];
				entity.Formulario = (reader.IsDBNull(1)) ? null : (string)reader[1];
				entity.Compilado = (bool)reader[2];
				entity.TypeName = (reader.IsDBNull(3)) ? null : (string)reader[3];
				entity.Descripcion = (reader.IsDBNull(4)) ? null : (string)reader[4];
				entity.Version = (reader.IsDBNull(5)) ? null : (string)reader[5];
				// Marks the freshly loaded row as unchanged, so it is not treated as modified just
				// because its properties were set above.
				entity.AcceptChanges();   
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			
			// turns on events again 
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FormsView"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		protected void RefreshEntity(IDataReader reader, FormsView entity)
		{
			// Expects at least one row and copies only the first. The result of Read is not
			// checked, so an empty reader fails on the first column access.
			reader.Read();
			
			entity.IdFormulario = (string)reader[0];
			entity.Formulario = (reader.IsDBNull(1)) ? null : (string)reader[1];
			entity.Compilado = (bool)reader[2];
			entity.TypeName = (reader.IsDBNull(3)) ? null : (string)reader[3];
			entity.Descripcion = (reader.IsDBNull(4)) ? null : (string)reader[4];
			entity.Version = (reader.IsDBNull(5)) ? null : (string)reader[5];
			// The reader is closed here, before AcceptChanges, so the caller must not read from it
			// after this call.
			reader.Close();
			entity.AcceptChanges();
		}
    
		///<summary>
		/// Gets Rows From the DataSource.
		///</summary>
		public override VList<FormsView> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{ 
		    SqlFilterParameterCollection sqlFilterParams = null;
		    // A null collection becomes an empty one, so the loop below binds nothing and the
		    // command runs with no filter.
		    if (parameters == null) sqlFilterParams = new SqlFilterParameterCollection();
		    else sqlFilterParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FormsView_Find_Dynamic", typeof(FormsViewColumn), sqlFilterParams, orderBy);

            //Set all parameters here
            for (int i = 0; i < sqlFilterParams.Count; i++)
            {
                SqlFilterParameter param = sqlFilterParams[i];
                // Each value is bound by name and DbType from the same collection the command was
                // built from above, so the names have to agree with what that command expects.
                database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }
            
			VList<FormsView> rows = new VList<FormsView>();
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
	} // End Class


	/// <summary>
	/// This class is used to filter 'FormsView' records from the database
	/// and exposes methods to further filter the results.
	/// </summary>
	[CLSCompliant(true)]
	public class FormsViewFilterBuilder : SqlFilterBuilder<FormsViewColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the FormsViewFilterBuilder class.
		/// </summary>
		public FormsViewFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the FormsViewFilterBuilder class.
		/// </summary>
		public FormsViewFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the FormsViewFilterBuilder class.
		/// </summary>
		public FormsViewFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion 
	} // End Class
	
	/// <summary>
	/// This class is used to filter 'FormsView' records from the database
	/// and exposes methods to further filter the results.
	/// This class uses the <b>SQL Parameter method</b> to filter the data.
	/// </summary>
	[CLSCompliant(true)]
	public class FormsViewParameterBuilder : ParameterizedSqlFilterBuilder<FormsViewColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the FormsViewParameterBuilder class.
		/// </summary>
		public FormsViewParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the FormsViewParameterBuilder class.
		/// </summary>
		public FormsViewParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the FormsViewParameterBuilder class.
		/// </summary>
		public FormsViewParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion 
	} // End Class
} // End Namespace
