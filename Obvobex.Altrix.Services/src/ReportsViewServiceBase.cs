using System;
using System.Collections;
using System.ComponentModel;
using System.Security.Principal;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This class is the base class for any service that works on a <see cref="ReportsView"/> view that overrides the owner property with <see cref="TList{T}"/>
	/// This is the base class for all generated services that support the <see cref="AbstractReportsViewService" /> interface, creating this class
	/// provides you with an extension point that won't be overwritten on subsequent code re-generations.
	///</summary>
	[System.ComponentModel.DataObject]
	public class ReportsViewServiceBase : ServiceViewBase<ReportsView>
	{
		/// <summary>
		/// Factory method to create a new ReportsView object from the specified values.
		/// </summary>
		public static ReportsView CreateReportsView(int _idReport, string _report, string _descripcion, string _reportGroup, string _idIdioma, string _consulta, string _filterFields)
		{
			// Values are copied as given, with no validation. The object exists only in memory;
			// this method does not store it.
			ReportsView _item = new ReportsView();
			_item.IdReport = _idReport;
			_item.Report = _report;
			_item.Descripcion = _descripcion;
			_item.ReportGroup = _reportGroup;
			_item.IdIdioma = _idIdioma;
			_item.Consulta = _consulta;
			_item.FilterFields = _filterFields;
			return _item;
		}
		
		#region Exposed methods:
		
		
					
		/// <summary>
 		/// Gets a list of ReportsView objects.
		/// </summary>
		/// <returns>Returns a VList&lt;ReportsView&gt;</returns>
		public virtual VList<ReportsView> GetAll()
		{
			// Remains null if the provider call fails and the policy swallows the error, so
			// callers may receive null instead of an empty list.
			VList<ReportsView> rows = null;
			
			// Kept outside the try block so the catch block can roll it back.
			TransactionManager transactionManager = null;
			
			try
			{
			
				// Create a new transaction if necessary
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the SqlNetTiersProvider
				SqlNetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				rows = DataRepository.ReportsViewProvider.GetAll(transactionManager);
			}
			catch(Exception exce)
			{
				// Null when acquiring the transaction itself failed. A manager that is no longer
				// open is left alone.
				if ( transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Rollback();
				}
				// Rethrows with the original stack trace only when the policy asks for it.
				// Otherwise rows is returned as it stands, which may be null.
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}

			return rows;
		} 
					
		/// <summary>
 		/// Gets a list of ReportsView objects.
/// </summary>
/// <param name="whereClause">Specifies the condition for the rows returned by a query (minus the 'WHERE' keyword), e.g <c>Name='Fred'</c></param>
/// <param name="orderBy">Specifies the sort criteria for the rows in the result set, e.g <c>Name ASC, Id DESC</c></param>
		/// <returns>Returns a VList&lt;ReportsView&gt;</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The clause text goes through untouched as the filter expression and must omit the
			// WHERE keyword.
			return this.Find(new SqlFilterParameterCollection() { FilterExpression = whereClause }, orderBy);
		} 
					
		/// <summary>
 		/// Gets a list of ReportsView objects.
		/// </summary>
		/// <returns>Returns a VList&lt;ReportsView&gt;</returns>
/// <param name="whereClause">Specifies the condition for the rows returned by a query (minus the 'WHERE' keyword), e.g <c>Name='Fred'</c></param>
		public virtual VList<ReportsView> Find(string whereClause)
		{
			// The cast works because Search returns the VList from Find, typed as IList.
			return (VList<ReportsView>)this.Search(whereClause, null);
		} 
						
		/// <summary>
 		/// Gets a VList&lt;ReportsView&gt; class based on a collection of <see cref="IFilterParameter"/>
		/// </summary>
		/// <returns>Returns a VList&lt;ReportsView&gt;</returns>
/// <param name="parameters">This collection implements <see cref="IFilterParameter"/> that is used to specify the filter query e.g SqlParameter(OrderColumn.OrderID, ParameterOperator.GreaterThan, "100")</param>
		public virtual VList<ReportsView> Find(IFilterParameterCollection parameters)
		{
			// A null order lets the provider decide the row order.
			return Find(parameters, null);
		} 
		
		/// <summary>
 		/// Gets a VList&lt;ReportsView&gt; class based on a collection of <see cref="IFilterParameter"/>
/// Retrieves a row from the database using a combination of AND/OR operators on individual columns. This only implements simple logic
		/// </summary>
/// <param name="parameters">This collection implements <see cref="IFilterParameter"/> that is used to specify the filter query e.g SqlParameter(OrderColumn.OrderID, ParameterOperator.GreaterThan, "100")</param>
/// <param name="orderBy">Specifies the sort criteria for the rows in the result set, e.g <c>Name ASC, Id DESC</c></param>
		/// <returns>Returns a VList&lt;ReportsView&gt;</returns>
		public override VList<ReportsView> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			VList<ReportsView> rows = null;
			
			try
			{
			
				// Create a new transaction if necessary
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the SqlNetTiersProvider
				SqlNetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				rows = DataRepository.ReportsViewProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exce)
			{
				if ( transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}

			return rows;
		}
		
		#endregion
		
		#region Private members:
			
			// Preserves the policy name used for handling exceptions.
			private static readonly string layerExceptionPolicy = "NoneExceptionPolicy";
			
			// flag to indicate if an tran should be create by default
			private static readonly bool noTranByDefault = false;
	
		#endregion
	}
}
