/*
 * Loads rows of the GPArticuloVariante view into VList collections through stored procedures.
 * GetAll and Find each build a SqlDatabase from the stored connection string and prepare a
 * command. They run it inside the caller's transaction when one is given, or directly otherwise,
 * and pass the reader to Fill, which turns each row into an entity. RefreshEntity instead copies a
 * single row into an existing entity. Column positions come from the GPArticuloVarianteColumn
 * enum, so the procedures' result column order must match that enum.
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

	/// <summary>
	/// Adds nothing to the core class; its only constructor passes the connection string straight
	/// through.
	/// </summary>
	public class GPArticuloVarianteProviderBase : GPArticuloVarianteProviderBaseCore
	{		
		public GPArticuloVarianteProviderBase(string connectionString) : base(connectionString)
		{	
		}
	}
	/// <summary>
	/// Holds the connection string and implements GetAll, Find, Fill and RefreshEntity for the view
	/// entity; no member here writes data.
	/// </summary>
	public class GPArticuloVarianteProviderBaseCore : EntityViewProviderBase<GPArticuloVariante>
	{
		#region Constructors
		
		public GPArticuloVarianteProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		/// <summary>
		/// Every query builds a new SqlDatabase from this value at call time, so a value set here
		/// takes effect on the next GetAll or Find.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		private string _connectionString = null;

		#region GetAll

		/// <summary>
		/// Gets All records from the GPArticuloVariante table.
		/// </summary>
		/// <returns>Returns a List of GPArticuloVariante class objects.</returns>
		public override VList<GPArticuloVariante> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticuloVariante_Get_List");
			
			IDataReader reader = null;
			
			VList<GPArticuloVariante> rows = new VList<GPArticuloVariante>();
			try
			{
				// With a transaction manager the reader is executed through that manager; without
				// one it runs directly against the database built above.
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
				// The reader stays null if execution itself failed, hence the check; otherwise it
				// is closed even when Fill throws.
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
		/// <returns>Returns a List of GPArticuloVariante class objects.</returns>
		public override VList<GPArticuloVariante> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get a configured DbCommand object
			SqlFilterParameterCollection filter = null;
			
			// A null collection becomes an empty one, so the loop below binds nothing: with 0
			// filters the procedure gets only the ordering, while 2 filters lead to 2
			// AddInParameter calls.
			if ( parameters == null )
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command depends on the column enum type, the filter and the orderBy text; the
			// loop then binds each filter's value as an input parameter under its own name and
			// DbType.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticuloVariante_Find_Dynamic", typeof(GPArticuloVarianteColumn), filter, orderBy);
			
			for ( int i = 0; i < filter.Count; i++ )
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			VList<GPArticuloVariante> rows = new VList<GPArticuloVariante>();
			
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
				if (reader != null)
					reader.Close();
			}

			return rows;

		}
		#endregion
	
		#region Fill

		/// <summary>
		/// Fills a List of GPArticuloVariante objects from an IDataReader.
		/// </summary>
		/// <param name="reader">Specify an open IDataReader.</param>
		/// <param name="rows">Specify an intance of a VList</param>
		/// <returns>The loaded GPArticuloVariante List.</returns>
		protected VList<GPArticuloVariante> Fill(IDataReader reader, VList<GPArticuloVariante> rows)
		{
			// Change notifications stay off while rows are appended and come back on after the
			// loop; the given list is not cleared, so new rows follow any it already holds.
			rows.RaiseListChangedEvents = false;
                        
			while (reader.Read())
			{
				GPArticuloVariante entity = new GPArticuloVariante();
				entity.SuppressEntityEvents = true;
				// Each enum value is cast to an int and used as a zero-based column ordinal.
				// Columns read without an IsDBNull check must never be NULL, since casting DBNull
				// to Int64, String, Int32 or Boolean throws.
				entity.IdSysArticulo = (System.Int64)reader[(int)GPArticuloVarianteColumn.IdSysArticulo];
				entity.IdSysFormula = (reader.IsDBNull(((int)GPArticuloVarianteColumn.IdSysFormula)))?null:(System.Int64?)reader[(int)GPArticuloVarianteColumn.IdSysFormula];
				entity.Codigo = (System.String)reader[(int)GPArticuloVarianteColumn.Codigo];
				entity.Variante = (reader.IsDBNull(((int)GPArticuloVarianteColumn.Variante)))?null:(System.String)reader[(int)GPArticuloVarianteColumn.Variante];
				entity.DescripcionArticulo = (reader.IsDBNull(((int)GPArticuloVarianteColumn.DescripcionArticulo)))?null:(System.String)reader[(int)GPArticuloVarianteColumn.DescripcionArticulo];
				entity.IdTipoArticulo = (System.Int32)reader[(int)GPArticuloVarianteColumn.IdTipoArticulo];
				entity.Desactivado = (reader.IsDBNull(((int)GPArticuloVarianteColumn.Desactivado)))?null:(System.Boolean?)reader[(int)GPArticuloVarianteColumn.Desactivado];
				entity.ArticuloDesactivado = (System.Boolean)reader[(int)GPArticuloVarianteColumn.ArticuloDesactivado];
				entity.FormulaDesactivado = (reader.IsDBNull(((int)GPArticuloVarianteColumn.FormulaDesactivado)))?null:(System.Boolean?)reader[(int)GPArticuloVarianteColumn.FormulaDesactivado];
				entity.Tipo = (reader.IsDBNull(((int)GPArticuloVarianteColumn.Tipo)))?null:(System.String)reader[(int)GPArticuloVarianteColumn.Tipo];
				// Accepted while entity events are still suppressed, so the values just loaded are
				// not reported as edits.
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
		/// Refreshes the <see cref="GPArticuloVariante"/> object from an IDataReader.
		/// </summary>
		/// <remarks>
		///	After fetching,  the IDataReader will be closed.
		/// </remarks>
		protected void RefreshEntity(IDataReader reader, GPArticuloVariante entity)
		{
			// read all values
			reader.Read();
			// The result of the preceding Read is not checked, so the reader must hold at least
			// one row; only that first row is copied into the entity.
			entity.IdSysArticulo = (System.Int64)reader[(int)GPArticuloVarianteColumn.IdSysArticulo];
			entity.IdSysFormula = (reader.IsDBNull(((int)GPArticuloVarianteColumn.IdSysFormula)))?null:(System.Int64?)reader[(int)GPArticuloVarianteColumn.IdSysFormula];
			entity.Codigo = (System.String)reader[(int)GPArticuloVarianteColumn.Codigo];
			entity.Variante = (reader.IsDBNull(((int)GPArticuloVarianteColumn.Variante)))?null:(System.String)reader[(int)GPArticuloVarianteColumn.Variante];
			entity.DescripcionArticulo = (reader.IsDBNull(((int)GPArticuloVarianteColumn.DescripcionArticulo)))?null:(System.String)reader[(int)GPArticuloVarianteColumn.DescripcionArticulo];
			entity.IdTipoArticulo = (System.Int32)reader[(int)GPArticuloVarianteColumn.IdTipoArticulo];
			entity.Desactivado = (reader.IsDBNull(((int)GPArticuloVarianteColumn.Desactivado)))?null:(System.Boolean?)reader[(int)GPArticuloVarianteColumn.Desactivado];
			entity.ArticuloDesactivado = (System.Boolean)reader[(int)GPArticuloVarianteColumn.ArticuloDesactivado];
			entity.FormulaDesactivado = (reader.IsDBNull(((int)GPArticuloVarianteColumn.FormulaDesactivado)))?null:(System.Boolean?)reader[(int)GPArticuloVarianteColumn.FormulaDesactivado];
			entity.Tipo = (reader.IsDBNull(((int)GPArticuloVarianteColumn.Tipo)))?null:(System.String)reader[(int)GPArticuloVarianteColumn.Tipo];
			// Closed before AcceptChanges, so callers must not read from this reader afterwards.
			reader.Close();
			entity.AcceptChanges();
		}
		#endregion
		
	}
	
} // end namespace
