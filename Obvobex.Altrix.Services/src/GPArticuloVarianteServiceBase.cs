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
	/// This class is the base class for any service that works on a <see cref="GPArticuloVariante"/> view that overrides the owner property with <see cref="TList{T}"/>
	/// This is the base class for all generated services that support the <see cref="AbstractGPArticuloVarianteService" /> interface, creating this class
	/// provides you with an extension point that won't be overwritten on subsequent code re-generations.
	///</summary>
	[System.ComponentModel.DataObject]
	public class GPArticuloVarianteServiceBase : ServiceViewBase<GPArticuloVariante>
	{
		/// <summary>
		/// Factory method to create a new GPArticuloVariante object from the specified values.
		/// </summary>
		public static GPArticuloVariante CreateGPArticuloVariante(long _idSysArticulo, long? _idSysFormula, string _codigo, string _variante, string _descripcionArticulo, int _idTipoArticulo, bool? _desactivado, bool _articuloDesactivado, bool? _formulaDesactivado, string _tipo)
		{
			// Values are copied unchanged. Desactivado and FormulaDesactivado accept null, whereas
			// ArticuloDesactivado always holds true or false. Likewise, IdSysFormula may be null
			// while IdSysArticulo may not.
			GPArticuloVariante _item = new GPArticuloVariante();
			_item.IdSysArticulo = _idSysArticulo;
			_item.IdSysFormula = _idSysFormula;
			_item.Codigo = _codigo;
			_item.Variante = _variante;
			_item.DescripcionArticulo = _descripcionArticulo;
			_item.IdTipoArticulo = _idTipoArticulo;
			_item.Desactivado = _desactivado;
			_item.ArticuloDesactivado = _articuloDesactivado;
			_item.FormulaDesactivado = _formulaDesactivado;
			_item.Tipo = _tipo;
			return _item;
		}
		
		#region Exposed methods:
		
		
					
		/// <summary>
 		/// Gets a list of GPArticuloVariante objects.
		/// </summary>
		/// <returns>Returns a VList&lt;GPArticuloVariante&gt;</returns>
		public virtual VList<GPArticuloVariante> GetAll()
		{
			// Returned as null when the provider call fails and the exception policy does not
			// rethrow.
			VList<GPArticuloVariante> rows = null;
			
			// Declared before the try block so the catch block can see it.
			TransactionManager transactionManager = null;
			
			try
			{
			
				// Create a new transaction if necessary
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the SqlNetTiersProvider
				SqlNetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				rows = DataRepository.GPArticuloVarianteProvider.GetAll(transactionManager);
			}
			catch(Exception exce)
			{
				// Skips rollback when no manager was obtained or it is no longer open.
				if ( transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Rollback();
				}
				// The bare throw preserves the stack trace. A false result from HandleException
				// swallows the error instead.
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}

			return rows;
		} 
					
		/// <summary>
 		/// Gets a list of GPArticuloVariante objects.
/// </summary>
/// <param name="whereClause">Specifies the condition for the rows returned by a query (minus the 'WHERE' keyword), e.g <c>Name='Fred'</c></param>
/// <param name="orderBy">Specifies the sort criteria for the rows in the result set, e.g <c>Name ASC, Id DESC</c></param>
		/// <returns>Returns a VList&lt;GPArticuloVariante&gt;</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is used verbatim as the filter expression, without the WHERE
			// keyword.
			return this.Find(new SqlFilterParameterCollection() { FilterExpression = whereClause }, orderBy);
		} 
					
		/// <summary>
 		/// Gets a list of GPArticuloVariante objects.
		/// </summary>
		/// <returns>Returns a VList&lt;GPArticuloVariante&gt;</returns>
/// <param name="whereClause">Specifies the condition for the rows returned by a query (minus the 'WHERE' keyword), e.g <c>Name='Fred'</c></param>
		public virtual VList<GPArticuloVariante> Find(string whereClause)
		{
			// Search returns the VList from Find typed as IList, so the cast holds. A null result
			// casts to null.
			return (VList<GPArticuloVariante>)this.Search(whereClause, null);
		} 
						
		/// <summary>
 		/// Gets a VList&lt;GPArticuloVariante&gt; class based on a collection of <see cref="IFilterParameter"/>
		/// </summary>
		/// <returns>Returns a VList&lt;GPArticuloVariante&gt;</returns>
/// <param name="parameters">This collection implements <see cref="IFilterParameter"/> that is used to specify the filter query e.g SqlParameter(OrderColumn.OrderID, ParameterOperator.GreaterThan, "100")</param>
		public virtual VList<GPArticuloVariante> Find(IFilterParameterCollection parameters)
		{
			// Passing null as the order leaves the sorting to the provider.
			return Find(parameters, null);
		} 
		
		/// <summary>
 		/// Gets a VList&lt;GPArticuloVariante&gt; class based on a collection of <see cref="IFilterParameter"/>
/// Retrieves a row from the database using a combination of AND/OR operators on individual columns. This only implements simple logic
		/// </summary>
/// <param name="parameters">This collection implements <see cref="IFilterParameter"/> that is used to specify the filter query e.g SqlParameter(OrderColumn.OrderID, ParameterOperator.GreaterThan, "100")</param>
/// <param name="orderBy">Specifies the sort criteria for the rows in the result set, e.g <c>Name ASC, Id DESC</c></param>
		/// <returns>Returns a VList&lt;GPArticuloVariante&gt;</returns>
		public override VList<GPArticuloVariante> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			VList<GPArticuloVariante> rows = null;
			
			try
			{
			
				// Create a new transaction if necessary
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the SqlNetTiersProvider
				SqlNetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				rows = DataRepository.GPArticuloVarianteProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exce)
			{
				if ( transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}

			// Null if the lookup failed and the error was swallowed by the policy.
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
