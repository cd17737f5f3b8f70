/*
 * Reads the ReportsView view into VList collections. GetAll runs the list procedure, while Find
 * runs the dynamic procedure with bound filter parameters and an ordering. Both hand the open
 * reader to Fill and close it afterwards. RefreshEntity fills an existing entity from the first
 * row of a reader. The outer class only forwards the connection string to the core class, which
 * keeps it in one field that every query reads anew.
 */
using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{	
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Collections.Generic;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;

	public class ReportsViewProviderBase : ReportsViewProviderBaseCore
	{		
		public ReportsViewProviderBase(string connectionString) : base(connectionString)
		{	
		}
	}
	public class ReportsViewProviderBaseCore : EntityViewProviderBase<ReportsView>
	{
		#region Constructors
		
		public ReportsViewProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		/// <summary>
		/// Read fresh by each GetAll and Find call, so replacing it redirects later queries without
		/// rebuilding the provider.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		private string _connectionString = null;

		#region GetAll

		/// <summary>
		/// Gets All records from the ReportsView table.
		/// </summary>
		/// <returns>Returns a List of ReportsView class objects.</returns>
		public override VList<ReportsView> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReportsView_Get_List");
			
			IDataReader reader = null;
			
			VList<ReportsView> rows = new VList<ReportsView>();
			try
			{
				// A non-null transaction manager makes the reader run within that transaction; a
				// null one runs the command directly on the new database object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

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

		#region Find
		
		/// <summary>
		/// Finds records that match the specified criteria.
		/// </summary>
		/// <param name="parameters">Record filter parameters.</param>
		/// <returns>Returns a List of ReportsView class objects.</returns>
		public override VList<ReportsView> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get a configured DbCommand object
			SqlFilterParameterCollection filter = null;
			
			// Null parameters become an empty collection, so Count is 0 and no input parameters
			// are added; three filters would add three.
			if ( parameters == null )
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReportsView_Find_Dynamic", typeof(ReportsViewColumn), filter, orderBy);
			
			for ( int i = 0; i < filter.Count; i++ )
			{
				SqlFilterParameter param = filter[i];
				// Values are bound in the collection's order, one input parameter per filter
				// entry.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			VList<ReportsView> rows = new VList<ReportsView>();
			
			// execute the DbCommand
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
				
			}
			finally
			{
				// Closing happens in finally so the reader is released whether Fill succeeds or
				// throws.
				if (reader != null)
					reader.Close();
			}

			return rows;

		}
		#endregion
	
		#region Fill

		/// <summary>
		/// Fills a List of ReportsView objects from an IDataReader.
		/// </summary>
		/// <param name="reader">Specify an open IDataReader.</param>
		/// <param name="rows">Specify an intance of a VList</param>
		/// <returns>The loaded ReportsView List.</returns>
		protected VList<ReportsView> Fill(IDataReader reader, VList<ReportsView> rows)
		{
			// Events are suppressed during the bulk load and restored at the end; rows already in
			// the list are kept and new ones appended.
			rows.RaiseListChangedEvents = false;
                        
			while (reader.Read())
			{
				ReportsView entity = new ReportsView();
				entity.SuppressEntityEvents = true;
				// IdReport is the only column read without an IsDBNull check, so a NULL there
				// makes the Int32 cast throw; each other column maps NULL to a null string. Enum
				// values serve as zero-based ordinals.
				entity.IdReport = (Int32)reader[(int)ReportsViewColumn.IdReport];
				entity.Report = (reader.IsDBNull(((int)ReportsViewColumn.Report)))?null:(System.String)reader[(int)ReportsViewColumn.Report];
				entity.Descripcion = (reader.IsDBNull(((int)ReportsViewColumn.Descripcion)))?null:(System.String)reader[(int)ReportsViewColumn.Descripcion];
				entity.ReportGroup = (reader.IsDBNull(((int)ReportsViewColumn.ReportGroup)))?null:(System.String)reader[(int)ReportsViewColumn.ReportGroup];
				entity.IdIdioma = (reader.IsDBNull(((int)ReportsViewColumn.IdIdioma)))?null:(System.String)reader[(int)ReportsViewColumn.IdIdioma];
				entity.Consulta = (reader.IsDBNull(((int)ReportsViewColumn.Consulta)))?null:(System.String)reader[(int)ReportsViewColumn.Consulta];
				entity.FilterFields = (reader.IsDBNull(((int)ReportsViewColumn.FilterFields)))?null:(System.String)reader[(int)ReportsViewColumn.FilterFields];
				// AcceptChanges runs before entity events are re-enabled, so loading does not
				// count as a change to the entity.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				
				rows.Add(entity);
			}

			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="ReportsView"/> object from an IDataReader.
		/// </summary>
		/// <remarks>
		///	After fetching,  the IDataReader will be closed.
		/// </remarks>
		protected void RefreshEntity(IDataReader reader, ReportsView entity)
		{
			// read all values
			reader.Read();
			// The reader must return at least one row, since the result of Read is not checked;
			// any later rows are ignored.
			entity.IdReport = (Int32)reader[(int)ReportsViewColumn.IdReport];
			entity.Report = (reader.IsDBNull(((int)ReportsViewColumn.Report)))?null:(System.String)reader[(int)ReportsViewColumn.Report];
			entity.Descripcion = (reader.IsDBNull(((int)ReportsViewColumn.Descripcion)))?null:(System.String)reader[(int)ReportsViewColumn.Descripcion];
			entity.ReportGroup = (reader.IsDBNull(((int)ReportsViewColumn.ReportGroup)))?null:(System.String)reader[(int)ReportsViewColumn.ReportGroup];
			entity.IdIdioma = (reader.IsDBNull(((int)ReportsViewColumn.IdIdioma)))?null:(System.String)reader[(int)ReportsViewColumn.IdIdioma];
			entity.Consulta = (reader.IsDBNull(((int)ReportsViewColumn.Consulta)))?null:(System.String)reader[(int)ReportsViewColumn.Consulta];
			entity.FilterFields = (reader.IsDBNull(((int)ReportsViewColumn.FilterFields)))?null:(System.String)reader[(int)ReportsViewColumn.FilterFields];
			// Closed before AcceptChanges, so the caller's reader is unusable once this returns.
			reader.Close();
			entity.AcceptChanges();
		}
		#endregion
		
	}
	
} // end namespace
