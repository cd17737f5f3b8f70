using System; 
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The Service Base class for <see cref="FormsView"/> objects.
	/// </summary>
	[System.ComponentModel.DataObject]
	public class FormsViewServiceBase : ServiceViewBase<FormsView>
	{
		#region Static Variables
		/// <summary>
		/// This view service uses its own policy name in place of the one the entity services
		/// share.
		/// </summary>
		private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
		/// <summary>
		/// False is passed to ValidateOrCreateTransaction, so these view reads do not ask for a new
		/// transaction by default.
		/// </summary>
		private static readonly bool noTranByDefault = false;
		#endregion

		#region Constructors
		///<summary>
		///  Creates a new <see cref="FormsViewServiceBase"/> class.
		///</summary>
		public FormsViewServiceBase()
		{
		}

		#endregion Constructors

		#region Web Methods
		
		/// <summary>
		/// Creates and returns a new <see cref="FormsView"/> instance.
		/// </summary>
		/// <remarks>
		/// Use this method to create new instances instead of the default Object constructor.
		/// </remarks>
		public static FormsView CreateFormsView(System.String _idFormulario, System.String _formulario, System.Boolean _compilado, System.String _typeName, System.String _descripcion, System.String _version)
		{
			FormsView item = new FormsView();
			item.IdFormulario = _idFormulario;
			item.Formulario = _formulario;
			item.Compilado = _compilado;
			item.TypeName = _typeName;
			item.Descripcion = _descripcion;
			item.Version = _version;
			return item;
		}
		
		/// <summary>
		///	Gets All rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of FormsView objects.</returns>
		public virtual VList<FormsView> GetAll()
		{		
			VList<FormsView> rows = null;
			TransactionManager tm = null;
            try
            {
                // An open scope transaction is reused; these reads never commit, they only roll
                // back on error.
                tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				// The provider comes from the current connection scope, so reads share its
				// connection.
				SqlNetTiersProvider _dataSource = ConnectionScope.Current.DataProvider;
					
				rows = _dataSource.FormsViewProvider.GetAll(tm);
            }
            catch (Exception exc)
            {
				// The IsOpen check stops Rollback from being called on a transaction that was
				// never created or is already closed.
				if (tm != null && tm.IsOpen) tm.Rollback();
				// If the policy swallows the exception the method returns null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}			
            }
			
			return rows;
		}
					
		/// <summary>
		///	Finds rows in the DataSource that satisfies the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause to be applied.</param>
		/// <param name="orderBy">The SQL ORDER BY clause to append.</param>
		/// <returns>Returns a list of FormsView objects.</returns>	
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection filterParameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is used as a raw filter expression.
			filterParameters.FilterExpression = whereClause;
			
			return Find(filterParameters, orderBy);
		}

		/// <summary>
		///	Finds rows in the DataSource that satisfies the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">The SQL WHERE clause to be applied.</param>
		/// <returns>Returns a VList of FormsView objects.</returns>	
		public virtual VList<FormsView> Find(string whereClause)
		{
			// The cast works because Find returns a VList; a null result passes through as null.
			return ( VList<FormsView>) Search(whereClause, null);
		}
		
		/// <summary>
		///	Finds rows in the DataSource that satisfies the specified WHERE clause.
        /// </summary>
        /// <param name="parameters">A collection of <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instances</param>
		/// <returns>Returns a VList of FormsView objects.</returns>			
		public virtual VList<FormsView> Find(IFilterParameterCollection parameters)
		{
			// Passes a null order by, which leaves ordering to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		///	Finds rows in the DataSource that satisfies the specified WHERE clause and returns the specified SQL ORDER BY clause.
		/// </summary>
		/// <param name="parameters">The filter parameters to be applied.</param>
		/// <param name="orderBy">The SQL ORDER BY clause to append.</param>
		/// <returns>Returns a VList of FormsView objects.</returns>
		public override VList<FormsView> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			TransactionManager tm = null; 
			VList<FormsView> rows = null;
			
            try
            {
				tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);

				SqlNetTiersProvider _dataSource = ConnectionScope.Current.DataProvider;
					
                rows = _dataSource.FormsViewProvider.Find(tm, parameters, orderBy);
            }
            catch (Exception exc)
            {
				if (tm != null && tm.IsOpen) tm.Rollback();
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}			
            }
			return rows;
		}
		#endregion	
	}
} // end namespace
