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
	/// This class is the base class for any service that works on a <see cref="MenuUIElements"/> view that overrides the owner property with <see cref="TList{T}"/>
	/// This is the base class for all generated services that support the <see cref="AbstractMenuUIElementsService" /> interface, creating this class
	/// provides you with an extension point that won't be overwritten on subsequent code re-generations.
	///</summary>
	[System.ComponentModel.DataObject]
	public class MenuUIElementsServiceBase : ServiceViewBase<MenuUIElements>
	{
		/// <summary>
		/// Factory method to create a new MenuUIElements object from the specified values.
		/// </summary>
		public static MenuUIElements CreateMenuUIElements(int _idUI, int _parentIdUI, string _idResource, int? _idCommandLink, string _commandName, string _imageName, bool _beginGroup, bool _register, int _uIElementType, int _idGUI, string _descripcion, string _tooltip, string _commandLink, string _shortcut, string _idCulture, int _orden, int? _idModulo, bool _visible)
		{
			// Each argument is copied onto the new object as given. Nothing is validated or
			// defaulted, so IdCommandLink and IdModulo stay null when null is passed. Nothing is
			// read from or written to the database here.
			MenuUIElements _item = new MenuUIElements();
			_item.IdUI = _idUI;
			_item.ParentIdUI = _parentIdUI;
			_item.IdResource = _idResource;
			_item.IdCommandLink = _idCommandLink;
			_item.CommandName = _commandName;
			_item.ImageName = _imageName;
			_item.BeginGroup = _beginGroup;
			_item.Register = _register;
			_item.UIElementType = _uIElementType;
			_item.IdGUI = _idGUI;
			_item.Descripcion = _descripcion;
			_item.Tooltip = _tooltip;
			_item.CommandLink = _commandLink;
			_item.Shortcut = _shortcut;
			_item.IdCulture = _idCulture;
			_item.Orden = _orden;
			_item.IdModulo = _idModulo;
			_item.Visible = _visible;
			return _item;
		}
		
		#region Exposed methods:
		
		
					
		/// <summary>
 		/// Gets a list of MenuUIElements objects.
		/// </summary>
		/// <returns>Returns a VList&lt;MenuUIElements&gt;</returns>
		public virtual VList<MenuUIElements> GetAll()
		{
			// Starts as null and is replaced only by a successful provider call. If the call fails
			// and the exception policy does not ask for a rethrow, the method returns null rather
			// than an empty list.
			VList<MenuUIElements> rows = null;
			
			// Declared outside the try block so the catch block can still reach it to roll back.
			TransactionManager transactionManager = null;
			
			try
			{
			
				// Create a new transaction if necessary
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the SqlNetTiersProvider
				SqlNetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				rows = DataRepository.MenuUIElementsProvider.GetAll(transactionManager);
			}
			catch(Exception exce)
			{
				// The manager is still null when obtaining it was what failed, and it may already
				// be closed. Rollback is therefore attempted only on an open one.
				if ( transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Rollback();
				}
				// A bare throw keeps the original stack trace. When HandleException returns false,
				// the error is swallowed and execution falls through to the return.
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}

			return rows;
		} 
					
		/// <summary>
 		/// Gets a list of MenuUIElements objects.
/// </summary>
/// <param name="whereClause">Specifies the condition for the rows returned by a query (minus the 'WHERE' keyword), e.g <c>Name='John Doe'</c></param>
/// <param name="orderBy">Specifies the sort criteria for the rows in the result set, e.g <c>Name ASC, Id DESC</c></param>
		/// <returns>Returns a VList&lt;MenuUIElements&gt;</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed unchanged as the filter expression, so it must be a
			// condition without the WHERE keyword. The result is typed IList but holds the VList
			// produced by Find.
			return this.Find(new SqlFilterParameterCollection() { FilterExpression = whereClause }, orderBy);
		} 
					
		/// <summary>
 		/// Gets a list of MenuUIElements objects.
		/// </summary>
		/// <returns>Returns a VList&lt;MenuUIElements&gt;</returns>
/// <param name="whereClause">Specifies the condition for the rows returned by a query (minus the 'WHERE' keyword), e.g <c>Name='John Doe'</c></param>
		public virtual VList<MenuUIElements> Find(string whereClause)
		{
			// The cast holds because Search returns what Find produced. A null result casts to
			// null without an exception.
			return (VList<MenuUIElements>)this.Search(whereClause, null);
		} 
						
		/// <summary>
 		/// Gets a VList&lt;MenuUIElements&gt; class based on a collection of <see cref="IFilterParameter"/>
		/// </summary>
		/// <returns>Returns a VList&lt;MenuUIElements&gt;</returns>
/// <param name="parameters">This collection implements <see cref="IFilterParameter"/> that is used to specify the filter query e.g SqlParameter(MenuUIElementsColumn.Id, ParameterOperator.EqualTo, "0")</param>
		public virtual VList<MenuUIElements> Find(IFilterParameterCollection parameters)
		{
			// A null sort order leaves the row order to the provider.
			return Find(parameters, null);
		} 
		
		/// <summary>
 		/// Gets a VList&lt;MenuUIElements&gt; class based on a collection of <see cref="IFilterParameter"/>
/// Retrieves a row from the database using a combination of AND/OR operators on individual columns. This only implements simple logic
		/// </summary>
/// <param name="parameters">This collection implements <see cref="IFilterParameter"/> that is used to specify the filter query e.g SqlParameter(MenuUIElementsColumn.Id, ParameterOperator.EqualTo, "0")</param>
/// <param name="orderBy">Specifies the sort criteria for the rows in the result set, e.g <c>Name ASC, Id DESC</c></param>
		/// <returns>Returns a VList&lt;MenuUIElements&gt;</returns>
		public override VList<MenuUIElements> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			VList<MenuUIElements> rows = null;
			
			try
			{
			
				// Create a new transaction if necessary
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the SqlNetTiersProvider
				SqlNetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				rows = DataRepository.MenuUIElementsProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exce)
			{
				if ( transactionManager != null && transactionManager.IsOpen )
				{
					transactionManager.Rollback();
				}
				if (DomainUtil.HandleException(exce, layerExceptionPolicy)) throw;
			}

			// Null when the lookup failed and the exception policy swallowed the error.
			return rows;
		}
		
		/// <summary>
 		/// Gets the UI elements for the specified GUI and culture.
/// </summary>
/// <param name="idGUI"></param>
/// <param name="idCulture"></param>
		/// <returns>Returns a VList&lt;MenuUIElements&gt;</returns>
		public virtual VList<MenuUIElements> GetUIElements(int? idGUI, string idCulture)
		{
			VList<MenuUIElements> rows = null;
			
			TransactionManager transactionManager = null;
			
			try
			{
			
				bool NoTran = ConnectionScope.Current.HasTransaction;
			
				// Create a new transaction if necessary
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				
				// get a reference to the SqlNetTiersProvider
				SqlNetTiersProvider DataRepository = ConnectionScope.Current.DataProvider;
				// Both filter values go to the provider as given, including a null idGUI or
				// idCulture.
				rows = DataRepository.MenuUIElementsProvider.GetUIElements(transactionManager, idGUI, idCulture);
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
