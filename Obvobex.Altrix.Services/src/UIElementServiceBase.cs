using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// The base class for service <see cref="Obvobex.Altrix.Services.UIElementService"></see> class that is used to provide 
	/// access an intermediary class that contains logic for interacting with a data store.
	/// It also utilizes a <see cref="Obvobex.Altrix.Data.DataRepository" /> class instance to access the underlying proper data provider for the building domain object.
	/// The domain object is defined by the <see cref="Obvobex.Altrix.Model.UIElement"/> class.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]

	public class UIElementServiceBase : ServiceBase<UIElement, UIElementKey>, IEntityServiceModel
	{
		#region Constructors
		public UIElementServiceBase()
    	{
		}
				
		#endregion Constructors
		
		#region Convenience Methods
		
		#region CreateUIElement
		
		/// <summary>
		///		Creates a new <c>UIElement</c> instance.
		/// </summary>
		/// <param name="_idGUI"></param>
		/// <param name="_idUI"></param>
		/// <param name="_parentIdUI"></param>
		/// <param name="_orden"></param>
		/// <param name="_idResource"></param>
		/// <param name="_idCommandLink"></param>
		/// <param name="_commandName"></param>
		/// <param name="_imageName"></param>
		/// <param name="_beginGroup"></param>
		/// <param name="_register"></param>
		/// <param name="_uIElementType"></param>
		/// <param name="_shortcut"></param>
		/// <param name="_idModulo"></param>
		/// <param name="_visible"></param>
		/// <param name="_idSysInternal"></param>
		/// <param name="_webAction"></param>
		/// <param name="_webTaskPanel"></param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.UIElement"/> class.</returns>
		public static UIElement CreateUIElement(Int32 _idGUI, Int32 _idUI, Int32 _parentIdUI, Int32 _orden, System.String _idResource, System.Nullable<Int32> _idCommandLink, System.String _commandName, System.String _imageName, System.Boolean _beginGroup, System.Boolean _register, Int32 _uIElementType, System.String _shortcut, System.Nullable<Int32> _idModulo, System.Boolean _visible, System.Boolean _idSysInternal, System.String _webAction, System.Nullable<Int64> _webTaskPanel)
		{
			// This only fills in a new object in memory. Nothing is written until the object is
			// passed to Insert or Save.
			UIElement Temp_UIElement = new UIElement();
			Temp_UIElement.IdGUI = _idGUI;
			Temp_UIElement.IdUI = _idUI;
			Temp_UIElement.ParentIdUI = _parentIdUI;
			Temp_UIElement.Orden = _orden;
			Temp_UIElement.IdResource = _idResource;
			Temp_UIElement.IdCommandLink = _idCommandLink;
			Temp_UIElement.CommandName = _commandName;
			Temp_UIElement.ImageName = _imageName;
			Temp_UIElement.BeginGroup = _beginGroup;
			Temp_UIElement.Register = _register;
			Temp_UIElement.UIElementType = _uIElementType;
			Temp_UIElement.Shortcut = _shortcut;
			Temp_UIElement.IdModulo = _idModulo;
			Temp_UIElement.Visible = _visible;
			Temp_UIElement.IdSysInternal = _idSysInternal;
			Temp_UIElement.WebAction = _webAction;
			Temp_UIElement.WebTaskPanel = _webTaskPanel;
			return Temp_UIElement;
		}		
		
		#endregion CreateUIElement
		
		#endregion Convenience Methods

		#region Custom Methods

		/// <summary>
		///	Gets a <see cref="TList&lt;UIElement&gt;"/> instance based on the type of its properties: <c>IdCommandLink</c>
		/// </summary>
		/// <param name="_idCommandLink">Parameter<c>_idCommandLink</c> for the SQL WHERE clause.</param>
		/// <returns>An instance of the <see cref="TList&lt;UIElement&gt;"/> class that contains zero or more records.</returns>
		public virtual Obvobex.Altrix.Model.TList<UIElement> GetByIdCommandLink(System.Nullable<Int32> _idCommandLink)
		{
			TList<UIElement> _tmpTList = null;
			TransactionManager tm = null;
			SqlNetTiersProvider resolver = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out resolver);
 
				// The provider's result is wrapped in a new TList, so the caller gets its own list
				// instance.
				_tmpTList = new TList<UIElement>(resolver.UIElementProvider.GetByIdCommandLink(tm, _idCommandLink));
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				// When the exception policy says not to rethrow, the method falls through and
				// returns the list as it stood, which is still null if the failure came before the
				// provider call. Callers must therefore handle a null result as well as an empty
				// list.
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Return Value
			return _tmpTList;
		}
		
		/// <summary>
		///	Gets a <see cref="TList&lt;UIElement&gt;"/> instance based on the type of its properties: <c>IdGUI</c>
		/// </summary>
		/// <param name="_idGUI">Parameter<c>_idGUI</c> for the SQL WHERE clause.</param>
		/// <returns>An instance of the <see cref="TList&lt;UIElement&gt;"/> class that contains zero or more records.</returns>
		public virtual Obvobex.Altrix.Model.TList<UIElement> GetByIdGUI(System.Int32 _idGUI)
		{
			TList<UIElement> _tmpTList = null;
			TransactionManager tm = null;
			SqlNetTiersProvider resolver = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out resolver);
 
				_tmpTList = new TList<UIElement>(resolver.UIElementProvider.GetByIdGUI(tm, _idGUI));
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Return Value
			return _tmpTList;
		}
		
		/// <summary>
		///	Gets a <see cref="UIElement"/> instance based its <c>primary key</c> data members.
		/// </summary>
		/// <param name="key">The primary key data.</param>
		/// <returns>An instance of the <see cref="UIElement"/> class that matches the provided primary key.</returns>
		public override UIElement Get(UIElementKey key)
		{
			// The key is resolved through GetByIdUI, so Get reads with the same transaction and
			// error rules as that method.
			return GetByIdUI(key.IdUI);
		}
				
		/// <summary>
		///	Gets a <see cref="TList&lt;UIElement&gt;"/> instance based on the type of its properties: <c>IdGUI, ParentIdUI, Orden</c>
		/// </summary>
		/// <param name="_idGUI">Parameter<c>_idGUI</c> for the SQL WHERE clause.</param>
		/// <param name="_parentIdUI">Parameter<c>_parentIdUI</c> for the SQL WHERE clause.</param>
		/// <param name="_orden">Parameter<c>_orden</c> for the SQL WHERE clause.</param>
		/// <returns>An instance of the <see cref="TList&lt;UIElement&gt;"/> class that contains zero or more records.</returns>
		public virtual Obvobex.Altrix.Model.TList<UIElement> GetByIdGUIParentIdUIOrden(System.Int32 _idGUI, System.Int32 _parentIdUI, System.Int32 _orden)
		{
			TList<UIElement> _tmpTList = null;
			TransactionManager tm = null;
			SqlNetTiersProvider resolver = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out resolver);
 
				// Unlike the other finders, this one returns the provider's list itself, without
				// wrapping it in a new TList.
				_tmpTList = resolver.UIElementProvider.GetByIdGUIParentIdUIOrden(tm, _idGUI, _parentIdUI, _orden);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Return Value
			return _tmpTList;
		}
		
		///<summary>
		/// Gets an <see cref="Obvobex.Altrix.Model.UIElement"/> instance using the following unique ( and/or primary ) key data:
		/// <list type="bullet">
		///		<item>
		///		<description>
		///		<c>IdUI</c></description>
		///		</item>
		///	</list>
		/// <br/>
		/// See Also:
		///		<seealso cref="GetByIdUI(System.Int32)"/>
		///</summary>
		///<returns>An instance of <see cref="Obvobex.Altrix.Model.UIElement"/> if found; otherwise, a null reference ( Nothing in Visual Basic ) if not found.</returns>
		public virtual UIElement GetByIdUI(System.Int32 _idUI)
		{
			UIElement _tmp;
			TransactionManager tm = null;
			SqlNetTiersProvider resolver = null;

			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out resolver);
				
				_tmp = resolver.UIElementProvider.GetByIdUI(tm, _idUI);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
	
				// Setting the result to null keeps the documented contract: a swallowed error
				// looks the same to the caller as a record that was not found.
				_tmp = null;
			}
			
			// Return Value
			return _tmp;
		}

		#endregion Custom Methods
		
		#region IEntityServiceModel Members

		/// <summary> 
		/// Gets a collection of entities.
		/// </summary>
		public IList Get()
		{
			return GetAll();
		}
		
		///<summary>
		/// Creates a new instance of an entity
		///</summary>
		///<returns>An object instance used to collect new entity data</returns>
		public virtual object Add()
		{
			// New entities come from the application service instead of a plain constructor, so
			// any setup that service applies is kept.
			return AppService.Create<UIElement>();
		}
				
		public void SaveEntity(object entity)
		{
			// The object must be a UIElement. Any other type throws InvalidCastException before
			// anything is saved.
			this.Save((UIElement)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// The cast has the same rule as SaveEntity: a wrong type fails before the delete is
			// attempted.
			return this.Delete((UIElement)entity);		
		}
		
		public virtual void Cancel(object entity)
		{
			// Cancelling is handed to the application service. No data-layer call or sync notice
			// happens here.
			AppService.CancelInstance(entity);
		}

		///<summary>
		/// Gets an entity associated with a string representation of the primary key.
		///</summary> 
		///<param name="key">Key to the data</param>
		public object GetByPrimaryKey(object key)
		{
			// A null key means "no record" and never reaches the data layer.
			if (key == null)
				return null;
			
			// A boxed Int32 is used as it stands, without being turned into text and parsed back.
			if (key is Int32)
			{
				return GetByIdUI((Int32)key);
			}
			Int32 tryIntKey;

			// Any other key type is matched through its string form, so a string such as "42" and
			// a boxed long 42 both find the record with IdUI 42. Text that does not parse as an
			// Int32, or a number beyond the Int32 range, returns null instead of throwing.
			if(Int32.TryParse(key.ToString(), out tryIntKey))
			{
			 	return GetByIdUI(tryIntKey);
			}
			return null;
		}
		
		///<summary>
		/// Searches for entities based upon a set of parameters
		///</summary>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is used as the filter expression as given. Callers must write it in
			// the syntax the provider's Find accepts.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}
		
				#region IEntityServiceModel Members

		/// <summary>
		/// Gets the type associated with this service
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(UIElement);
		}
		
		#endregion
		
		#endregion
		
		#region Find Methods
		
		#region GetAll
		
		/// <summary>
		///	Gets All <see cref="Obvobex.Altrix.Model.UIElement"/> objects
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects.</returns>
		public override TList<UIElement> GetAll()
		{
			TList<UIElement> _data;
			TransactionManager tm = null;
			SqlNetTiersProvider resolver = null;

			try
			{
				// Setting up data access stuff
				tm = HandleTransactionAndProviderSetup(tm, out resolver);

				// Get the data
				_data = resolver.UIElementProvider.GetAll(tm);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;

				// A swallowed error leaves the result null, not an empty list. A null from GetAll
				// therefore means the read failed, not that the table is empty.
				_data = null;
			}
			
			// Return Value
			return _data;
		}
		
		#endregion GetAll
		
		#region Find
		/// <summary>
		/// <p>Gets a <see cref="TList&lt;UIElement&gt;"/> instance using dynamic SQL.</p>        
		///	<p>Samples below shows some examples that can help you use this method.</p>
		///	<para>A user can specify multiple fields using comma as a delimiter. </para>
		///	<para>Sorting by columns ID and Title in Descending order and then FirstName in ascending order.</para>
		///	<para>e.g. "Id DESC, Title DESC, FirstName ASC".</para>
		///	<para><see cref="UIElement">See example in <c>UIElement</c> class.</see></para>
		/// </summary>        
		///<param name="whereClause">Specify the WHERE clause to filter records. e.g. FirstName='John'.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects.</returns>		
		public virtual TList<UIElement> Find(string whereClause)
		{
			// Search returns an IList, which the "as" cast turns back into a TList. If the
			// underlying Find failed quietly, the null passes straight through.
			return  Search(whereClause, null) as TList<UIElement>;
		}

		/// <summary>
		/// <p>Gets a <see cref="TList&lt;UIElement&gt;"/> instance using dynamic SQL.</p>
		///	<p>Samples below shows some examples that can help you use this method.</p>
		///	<para>A user can specify multiple fields using a comma as a delimiter. </para>
		///	<para>For instance, a user can filter the data by supplying LastName data for parameter index 0 
		///		and FirstName data for parameter index 3.</para>
		///	<para>Filtering by LastName='Smith' and FirstName = 'John' would be: 
		///		"LastName=@0 AND FirstName=@3"</para> 
		///		 <para>or, since there are only two parameters, a user could also write it as:</para>
		///	 	 <para>"LastName = @0 AND FirstName = @1"</para>
		/// </summary>
		///	<param name="parameters">Collection of parameters for the SQL WHERE clause.</param>
		///<returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects.</returns>
		public virtual TList<UIElement> Find(IFilterParameterCollection parameters)
		{
			// The null is cast to string so that the call binds to the two-argument Find and not
			// to another overload.
			return Find(parameters, null as string);
		}

		/// <summary>
		///	<p>Gets a <see cref="TList&lt;UIElement&gt;"/> instance using dynamic SQL.</p>
		///	<p>A user can specify multiple fields using comma as a delimiter. </para>
		///	<para>Sorting by columns ID and Title in Descending order and then FirstName in ascending order.</para>
		///	<para>e.g. "Id DESC, Title DESC, FirstName ASC".</para>
		///	<para><see cref="UIElement">See example in <c>UIElement</c> class.</see></para>
		///	</p>        
		///	<param name="parameters">Collection of parameters for the SQL WHERE clause.</param>
		/// <param name="orderBy">Specify the sortExpression field(s) to sort the records.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects.</returns>
		public virtual TList<UIElement> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<UIElement> _data;
			SqlNetTiersProvider resolver = null;

			try
			{
				// Setting up data access stuff
				tm = HandleTransactionAndProviderSetup(tm, out resolver);

				_data = resolver.UIElementProvider.Find(tm, parameters, orderBy);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;

				// As with GetAll, a null result here means the query failed and the error was
				// absorbed. An empty TList means the filter matched nothing.
				_data = null;
			}
			
			// Return Value
			return _data;
		}
		
		#endregion
		
		#endregion Find Methods

		#region Insert Methods
		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.UIElement"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.UIElement"/> object to insert.</param>
		/// <returns>Returns the inserted <see cref="Obvobex.Altrix.Model.UIElement"/> object.</returns>
		public override bool Insert(UIElement entity)
		{
			bool result = false;
			
			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider resolver;
				// This overload also reports whether the transaction belongs to this call. Read
				// methods use the shorter overload because they never commit.
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);

				// save data source.
				// This would typically be overriden in real-world scenario if you want 
				// to persist data to the same data sources that were were used to populate the DataRepository
				result = resolver.UIElementProvider.Insert(tm, entity);

				// sync rules
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// The second argument tells the helper whether this call opened the transaction
				// itself. A transaction that was already open is left for its owner to commit.
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				// Rollback is attempted on every failure, including failures before the
				// transaction manager was assigned, when tm is still null.
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			// Return Value
			return result;
		}
		
		/// <summary>
		///	Inserts a collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects.
		/// </summary>
		/// <param name="entityCollection">The object able to contain a collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects to insert.</param>
		/// <returns>Returns the inserted <see cref="Obvobex.Altrix.Model.UIElement"/> collection.</returns>
		public virtual TList<UIElement> Insert(TList<UIElement> entityCollection)
		{		
			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider resolver;
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);
				
				// save data source.
				// This would typically be overriden in real-world scenario if you want 
				// to persist data to the same data sources that were were used to populate the DataRepository
				List<EntityBase> list = new List<EntityBase>();
				foreach(UIElement entity in entityCollection)
				{
					list.Add(entity);
				}
				resolver.UIElementProvider.Insert(tm, entityCollection);

				// sync rules
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Return Value
			return entityCollection;
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		///	Updates an existing <see cref="Obvobex.Altrix.Model.UIElement"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.UIElement"/> object to update.</param>
		/// <returns>Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public override bool Update(UIElement entity)
		{
			bool result = false;

			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider resolver;
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);
				
				// save data source.
				// This would typically be overriden in real-world scenario if you want 
				// to persist data to the same data sources that were were used to populate the data repository
				result = resolver.UIElementProvider.Update(tm, entity);

				// sync rules
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			// Return Value
			return result;
		}
		
		/// <summary>
		///	Updates an existing collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects.
		/// </summary>
		/// <param name="entityCollection">The object able to contain a collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects to update.</param>
		/// <returns>Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public virtual TList<UIElement> Update(TList<UIElement> entityCollection)
		{		
			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider resolver;
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);
				
				// save data source.
				// This would typically be overriden in real-world scenario if you want 
				// to persist data to the same data sources that were were used to populate the DataRepository
				List<EntityBase> list = new List<EntityBase>();
				foreach (UIElement entity in entityCollection)
					list.Add(entity);

				resolver.UIElementProvider.Update(tm, entityCollection);

				// sync rules
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Return Value
			return entityCollection;
		}
		
		#endregion
		
		#region Save Methods
		/// <summary>
		///	<p>Saves an existing <see cref="Obvobex.Altrix.Model.UIElement"/> object.</p>
		///	<p>This behaves much like the Update() method except that you don't have to worry about tracking
		///	if this is a insert or update operation, data repository will handle it based on the entity
		///	properties that you are passing across.
		///	</p>
		/// </summary>
		/// <param name="entity">The object to be saved.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.UIElement"/>.</returns>
	
		public override UIElement Save(UIElement entity)
		{		
			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider resolver;
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);
				resolver.UIElementProvider.Save(tm, entity);

				// sync rules
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}			
			// Return Value
			return entity;
		}

		/// <summary>
		///	<p>Saves an existing collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects.</p>
		///	<p>This behaves much like the Update() method except that you don't have to worry about tracking
		///	if this is a insert or update operation, data repository will handle that internally based on the entity
		///	properties that you are passing across.
		///	</p>
		/// </summary>
		/// <param name="entityCollection">The object to be saved.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.UIElement"/>.</returns>
		public virtual TList<UIElement> Save(TList<UIElement> entityCollection)
		{
			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider resolver;
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);

				List<EntityBase> list = new List<EntityBase>();
				// The copy is made before the provider call, so the sync notice lists every item
				// that was passed in, whatever the provider did with each one.
				foreach (UIElement entity in entityCollection)
					list.Add(entity);
				
				resolver.UIElementProvider.Save(tm, entityCollection);

				// sync rules
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}			
			// Return Value
			return entityCollection;
		}
		#endregion

		#region Delete Methods
		/// <summary>
		///	Deletes an existing <see cref="Obvobex.Altrix.Model.UIElement"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.UIElement"/> object to delete.</param>
		/// <returns>Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public override bool Delete(UIElement entity)
		{
			bool result = false;

			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider resolver;
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);
				result = resolver.UIElementProvider.Delete(tm, entity);

				// sync rules
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Return Value
			return result;
		}		
		
		/// <summary>
		///	Deletes an existing collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects to delete.</param>
		/// <returns>Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public virtual TList<UIElement> Delete(TList<UIElement> entityCollection)
		{
			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider resolver;
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);

				// make a list so records can be added to it
				List<EntityBase> list = new List<EntityBase>();
				// The entities are collected before the delete runs, while the collection is still
				// unchanged, so the sync notice names every record that was submitted.
				foreach (UIElement entity in entityCollection)
					list.Add(entity);
				
				resolver.UIElementProvider.Delete(tm, entityCollection);

				// sync rules
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Return Value
			return entityCollection;
		}

		
		/// <summary>
		/// Deletes an existing <see cref="Obvobex.Altrix.Model.UIElement"/> instance
		///	using the following unique ( and/or primary ) key data:
		/// <list type="bullet">
		///		<item>
		///		<description>
		///		<c>IdUI</c></description>
		///		</item>
		///	</list>
		/// <br/>
		///  See Also:
		///  <seealso cref="Delete(System.Int32)"/>
		/// </summary>
		/// <param name="key">The unique ( and/or primary ) key data to select on.</param>
		/// <returns>Returns <c>true</c> if delete operation is successful; otherwise, <c>false</c>.</returns>
		public bool Delete(UIElementKey key)
		{
			// A composite key object is reduced to its IdUI, because IdUI is the only member the
			// key is matched on.
			return Delete(key.IdUI);
		}
		
		/// <summary>
		/// Deletes an existing <see cref="Obvobex.Altrix.Model.UIElement"/> instance
		///	using the following unique ( and/or primary ) key data:
		/// <list type="bullet">
		///		<item>
		///		<description>
		///		<c>IdUI</c></description>
		///		</item>
		///	</list>
		/// <br/>
		///  See Also:
		///  <seealso cref="Delete(UIElementKey)"/>
		/// </summary>
		/// <returns>Returns a flag indicating if the operation succeeded.</returns>
		public virtual bool Delete(System.Int32 _idUI)
		{
			bool result = false;
			
			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider resolver;
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);
				
				// Deleting by key goes straight to the provider and sends no sync notice. Only the
				// entity-based Delete overloads report the removal.
				result = resolver.UIElementProvider.Delete(tm, _idUI);
				
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			return result;
		}
		
		#endregion

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.UIElement"/> object with criteria based on the information
		/// contained in the properties of its properties marked with the <see cref="ForeignKeyAttribute"/> attribute.
		/// </summary>
		/// <param name="_idGUI"></param>
		/// <param name="_parentIdUI"></param>
		/// <param name="_orden"></param>
		/// <param name="deep">Boolean flag used to determine if loading a collection should be loaded. <c>True</c> to deep load the collection; otherwise <c>False</c>.</param>
		/// <param name="deepLoadType">in which deep load type <c>Full</c> will recursively load the hierarchy; <c>IncludeChildren</c> will load the immediate children; <c>ExcludeChildren</c> will load the current object.</param>
		/// <param name="childTypes"><see cref="Type"/> array of the children types to include in the load.  If null then all children will be included.. If Empty only the current object will be loaded.</param>
		/// <returns>An instance of <see cref="TList&lt;UIElement&gt;"/> class.</returns>
		public virtual Obvobex.Altrix.Model.TList<UIElement> DeepLoadByIdGUIParentIdUIOrden(System.Int32 _idGUI, System.Int32 _parentIdUI, System.Int32 _orden, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This reads whether a transaction is already open on the current connection scope
			// before the lookup starts.
			bool tmpmanagedConnection = ConnectionScope.Current.HasTransaction;
			
			#region Get Data Filtered by FK
			
			TList<UIElement> entity = GetByIdGUIParentIdUIOrden(_idGUI, _parentIdUI, _orden);
			#endregion Get Data Filtered by FK

			// The deep load runs only when the lookup returned a list. A failed lookup whose error
			// was absorbed returns null without any loading.
			if (entity != null)
			{
			// Call Deep load method
			DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			// Return Value
			return entity;

		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.UIElement"/> object with criteria based on the information
		/// contained in the properties of its properties marked with the <see cref="ForeignKeyAttribute"/> attribute.
		/// </summary>
		/// <param name="_idUI"></param>
		/// <param name="deep">Boolean flag used to determine if loading a collection should be loaded. <c>True</c> to deep load the collection; otherwise <c>False</c>.</param>
		/// <param name="deepLoadType">in which deep load type <c>Full</c> will recursively load the hierarchy; <c>IncludeChildren</c> will load the immediate children; <c>ExcludeChildren</c> will load the current object.</param>
		/// <param name="childTypes"><see cref="Type"/> array of the children types to include in the load.  If null then all children will be included.. If Empty only the current object will be loaded.</param>
		/// <returns>An instance of <see cref="UIElement"/> class.</returns>
		public virtual Obvobex.Altrix.Model.UIElement DeepLoadByIdUI(System.Int32 _idUI, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool tmpmanagedConnection = ConnectionScope.Current.HasTransaction;
			
			#region Get Data Filtered by FK
			
			UIElement entity = GetByIdUI(_idUI);
			#endregion Get Data Filtered by FK

			// A missing record, or a swallowed lookup error, returns null and skips the deep load.
			if (entity != null)
			{
			// Call Deep load method
			DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			// Return Value
			return entity;

		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.UIElement"/> object with criteria based on the information
		/// contained in the properties of its properties marked with the <see cref="ForeignKeyAttribute"/> attribute.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.UIElement"/>instance.</param>
		/// <remarks>This load all the First Level Child Type's.</remarks>
		public virtual void DeepLoad(UIElement entity)
		{
			// The defaults are: no deep recursion, the IncludeChildren mode and an empty array of
			// child types. The parameter notes say an empty array loads only the current object.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.UIElement"/> object with criteria based on the information
		/// contained in the properties of its properties marked with the <see cref="ForeignKeyAttribute"/> attribute.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.UIElement"/>instance.</param>
		/// <param name="deep">Boolean flag used to determine if loading a collection should be loaded. <c>True</c> to deep load the collection; otherwise <c>False</c>.</param>
		/// <remarks>This overload let you choose which types to exclude.</remarks>
		public virtual void DeepLoad(UIElement entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.UIElement"/> object with criteria based on the information
		/// contained in the properties of its properties marked with the <see cref="ForeignKeyAttribute"/> attribute.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.UIElement"/>instance.</param>
		/// <param name="deep">Boolean flag used to determine if loading a collection should be loaded. <c>True</c> to deep load the collection; otherwise <c>False</c>.</param>
		/// <param name="deepLoadType">in which deep load type <c>Full</c> will recursively load the hierarchy; <c>IncludeChildren</c> will load the immediate children; <c>ExcludeChildren</c> will load the current object.</param>
		/// <param name="childTypes"><see cref="Type"/> array of the children types to include in the load.  If null then all children will be included.. If Empty only the current object will be loaded.</param>
		/// <remarks>This overload let you choose deep and exclude the types to exclude. To deep load, specify the childTypes you want included for loading.</remarks>
		public virtual void DeepLoad(UIElement entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider resolver = null;
			try
			{
				// A deep load only reads, so it uses the overload that does not report transaction
				// ownership and never commits.
				tm = HandleTransactionAndProviderSetup(tm, out resolver);
				resolver.UIElementProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.UIElement"/> object with criteria based on the information
		/// contained in the properties of its properties marked with the <see cref="ForeignKeyAttribute"/> attribute.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.UIElement"/>instance.</param>
		/// <remarks>This load all the First Level Child Type's.</remarks>
		public virtual void DeepLoad(TList<UIElement> entityCollection)
		{
			DeepLoad(entityCollection, false,  Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.UIElement"/> object with criteria based on the information
		/// contained in the properties of its properties marked with the <see cref="ForeignKeyAttribute"/> attribute.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.UIElement"/>instance.</param>
		/// <param name="deep">Boolean flag used to determine if loading a collection should be loaded. <c>True</c> to deep load the collection; otherwise <c>False</c>.</param>
		/// <remarks>This overload let you choose which types to exclude.</remarks>
		public virtual void DeepLoad(TList<UIElement> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.UIElement"/> object with criteria based on the information
		/// contained in the properties of its properties marked with the <see cref="ForeignKeyAttribute"/> attribute.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.UIElement"/>instance.</param>
		/// <param name="deep">Boolean flag used to determine if loading a collection should be loaded. <c>True</c> to deep load the collection; otherwise <c>False</c>.</param>
		/// <param name="deepLoadType">in which deep load type <c>Full</c> will recursively load the hierarchy; <c>IncludeChildren</c> will load the immediate children; <c>ExcludeChildren</c> will load the current object.</param>
		/// <param name="childTypes"><see cref="Type"/> array of the children types to include in the load.  If null then all children will be included.. If Empty only the current object will be loaded.</param>
		/// <remarks>This overload let you choose deep and exclude the types to exclude. To deep load, specify the childTypes you want included for loading.</remarks>
		public override void DeepLoad(TList<UIElement> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider resolver = null;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out resolver);
				resolver.UIElementProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion
		
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.UIElement"/>
		/// object and all up the hierarchy of objects specified by Deep Save Type
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.UIElement"/>instance.</param>
		/// <returns>
		/// Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.
		/// </returns>
		public override bool DeepSave(UIElement entity)
		{
			// The default save uses IncludeChildren with an empty array of child types, so which
			// related records are written depends on how the provider treats that empty array.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.UIElement"/> and all up the hierarchy of objects specified by Deep Save Type
		///	using the following unique ( and/or primary ) key data:
		/// <list type="bullet">
		///		<item>
		///		<description>
		///		<c>IdUI</c></description>
		///		</item>
		///	</list>
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.UIElement"/>instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> unique identifying value.</param>
		/// <param name="childTypes"><see cref="Type"/> array of the children types to include in the load.</param>
		/// <returns>
		/// Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.
		/// </returns>
		public override bool DeepSave(UIElement entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			
			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider resolver = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);
				// Deep saves send no sync notice. Related records written here are not reported
				// the way the plain Save, Insert, Update and Delete methods report theirs.
				result = resolver.UIElementProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				
				// The commit comes only after the whole hierarchy has been saved, so a failure
				// partway through rolls back every level the call wrote.
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			return result;
		}
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.UIElement"/>
		/// object and all up the hierarchy of objects specified by Deep Save Type
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.UIElement"/>instances.</param>
		/// <returns>
		/// Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool DeepSave(TList<UIElement> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.UIElement"/> and all up the hierarchy of objects specified by Deep Save Type
		///	using the following unique ( and/or primary ) key data:
		/// <list type="bullet">
		///		<item>
		///		<description>
		///		<c>IdUI</c></description>
		///		</item>
		///	</list>
		/// </summary>
		/// <param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.UIElement"/>instances.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> unique identifying value.</param>
		/// <param name="childTypes"><see cref="Type"/> array of the children types to include in the load.</param>
		/// <returns>
		/// Returns <c>true</c> if operation is successful; otherwise, <c>false</c>.
		/// </returns>
		public override bool DeepSave(TList<UIElement> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			
			bool _provider_managedTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider resolver = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out _provider_managedTransaction, out resolver);
				// For a collection, the single result flag stands for the whole batch. It does not
				// say which item failed.
				result = resolver.UIElementProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(tm, _provider_managedTransaction);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
				{
					throw;
				}
			}
				
			return result;
		}
		#endregion
	} // end class

	/// <summary>
	///	The data service class for the <c>Ubicacion</c> details.
	/// </summary>
	[CLSCompliant(true)]
	
	public class UbicacionService : UbicacionServiceBase
	{
		/// <summary>
		/// This holds the single shared instance. It is created the first time Instance is read and
		/// then kept for the life of the process.
		/// </summary>
		private static UbicacionService instance; 

        public UbicacionService()
    	{
    	}
		
		public static UbicacionService Instance
		{
			get 
			{
				// The instance is created on first use rather than when the type loads, so there
				// is no UbicacionService object until Instance is read. The check and the
				// assignment are not locked, so two threads reading Instance together could each
				// create one.
				if (instance == null)
				{
					instance = new UbicacionService();				
				}
				return instance;
			}
		}
	}
}
