using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An object representation of the 'GPComposicionOP_ALTRIX' table.
	///</summary>	
	[CLSCompliant(true)]
	[DataObject]
	public class GPComposicionOPServiceBase : ServiceBase<GPComposicionOP, GPComposicionOPKey>, IEntityServiceModel
	{
		/// <summary>
		/// 	Constructs a new instance of the <see cref="GPComposicionOPServiceBase"/> class.
		/// </summary>
		public GPComposicionOPServiceBase() {}

		/// <summary>
		/// 	Creates a new <see cref="GPComposicionOP"/> instance with the minimum set of required properties.
		/// </summary>
		public static GPComposicionOP CreateGPComposicionOP(long _idLineaOP, long _idOP, long _idSysArticulo, decimal _unidades, Nullable<int> _idDosificador, int _orden, Nullable<decimal> _colaDosificacion, Nullable<decimal> _tolerancia, Nullable<decimal> _margen, Nullable<decimal> _afinado, long _idLineaOF, Nullable<long> _idGPArticulo, Nullable<long> _idSysFormulaArticulo)
		{
			// Only the listed fields are set. Every other property keeps the entity's default
			// value. Nothing is written until Insert or Save is called.
			GPComposicionOP _gPComposicionOP = new GPComposicionOP();
			_gPComposicionOP.IdLineaOP = _idLineaOP;
			_gPComposicionOP.IdOP = _idOP;
			_gPComposicionOP.IdSysArticulo = _idSysArticulo;
			_gPComposicionOP.Unidades = _unidades;
			_gPComposicionOP.IdDosificador = _idDosificador;
			_gPComposicionOP.Orden = _orden;
			_gPComposicionOP.ColaDosificacion = _colaDosificacion;
			_gPComposicionOP.Tolerancia = _tolerancia;
			_gPComposicionOP.Margen = _margen;
			_gPComposicionOP.Afinado = _afinado;
			_gPComposicionOP.IdLineaOF = _idLineaOF;
			_gPComposicionOP.IdGPArticulo = _idGPArticulo;
			_gPComposicionOP.IdSysFormulaArticulo = _idSysFormulaArticulo;
			return _gPComposicionOP;
		}
		
		#region Standard Foreign Key GetBy Methods 
		/// <summary>
		///		Gets rows from the datasource based on the foreign key IdSysFormulaArticulo in the GPComposicionOP_ALTRIX table.
		/// </summary>
		/// <param name="_idSysFormulaArticulo"></param>
		/// <returns>Returns a typed collection of GPComposicionOP objects.</returns>
		public virtual TList<GPComposicionOP> GetByIdSysFormulaArticulo(Nullable<long> _idSysFormulaArticulo)
		{
			TList<GPComposicionOP> _gPComposicionOP = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Open Connection and Begin Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// start get data
				_gPComposicionOP = new TList<GPComposicionOP>(provider.GPComposicionOPProvider.GetByIdSysFormulaArticulo(transactionManager, _idSysFormulaArticulo));
				// end get data
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// When the policy returns true, the original exception is rethrown with its stack
				// intact. Otherwise the method returns null, so callers must handle a null list as
				// well as an empty one.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
						
			return _gPComposicionOP;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the foreign key IdSysArticulo in the GPComposicionOP_ALTRIX table.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of GPComposicionOP objects.</returns>
		public virtual TList<GPComposicionOP> GetByIdSysArticulo(long _idSysArticulo)
		{
			TList<GPComposicionOP> _gPComposicionOP = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Open Connection and Begin Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// start get data
				_gPComposicionOP = new TList<GPComposicionOP>(provider.GPComposicionOPProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
				// end get data
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// When the policy swallows the exception, the caller gets null, not an empty list.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
						
			return _gPComposicionOP;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the foreign key IdDosificador in the GPComposicionOP_ALTRIX table.
		/// </summary>
		/// <param name="_idDosificador"></param>
		/// <returns>Returns a typed collection of GPComposicionOP objects.</returns>
		public virtual TList<GPComposicionOP> GetByIdDosificador(Nullable<int> _idDosificador)
		{
			TList<GPComposicionOP> _gPComposicionOP = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Open Connection and Begin Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// start get data
				_gPComposicionOP = new TList<GPComposicionOP>(provider.GPComposicionOPProvider.GetByIdDosificador(transactionManager, _idDosificador));
				// end get data
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// When the policy swallows the exception, the caller gets null, not an empty list.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
						
			return _gPComposicionOP;
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the foreign key IdLineaOF in the GPComposicionOP_ALTRIX table.
		/// </summary>
		/// <param name="_idLineaOF"></param>
		/// <returns>Returns a typed collection of GPComposicionOP objects.</returns>
		public virtual TList<GPComposicionOP> GetByIdLineaOF(long _idLineaOF)
		{
			TList<GPComposicionOP> _gPComposicionOP = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Open Connection and Begin Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// start get data
				_gPComposicionOP = new TList<GPComposicionOP>(provider.GPComposicionOPProvider.GetByIdLineaOF(transactionManager, _idLineaOF));
				// end get data
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// When the policy swallows the exception, the caller gets null, not an empty list.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
						
			return _gPComposicionOP;
		}

		/// <summary>
		///		Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The primary key of the entity.</param>
		/// <returns>Returns an instance of the entity.</returns>		
		public override GPComposicionOP Get(GPComposicionOPKey key)
		{
			// The key is read without a null check, so a null key throws NullReferenceException
			// here.
			return GetByIdLineaOP(key.IdLineaOP);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the foreign key IdOP in the GPComposicionOP_ALTRIX table.
		/// </summary>
		/// <param name="_idOP"></param>
		/// <returns>Returns a typed collection of GPComposicionOP objects.</returns>
		public virtual TList<GPComposicionOP> GetByIdOP(long _idOP)
		{
			TList<GPComposicionOP> _gPComposicionOP = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Open Connection and Begin Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// start get data
				_gPComposicionOP = provider.GPComposicionOPProvider.GetByIdOP(transactionManager, _idOP);
				// end get data
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// When the policy swallows the exception, the caller gets null, not an empty list.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
						
			return _gPComposicionOP;
		}
		
		/// <summary>
		///		Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idLineaOP">IdLineaOP: </param>
		/// <returns>Returns an instance of the entity.</returns>		
		public virtual GPComposicionOP GetByIdLineaOP(long _idLineaOP)
		{
			GPComposicionOP _gPComposicionOP = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Open Connection and Begin Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// start get data
				_gPComposicionOP = provider.GPComposicionOPProvider.GetByIdLineaOP(transactionManager, _idLineaOP);
				// end get data
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// Null is returned both when no row has this key and when the exception policy
				// swallows an error.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}

			return _gPComposicionOP;
		}
		
		#endregion 
		
		#region IEntityServiceModel Members
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <remarks>
		///	The table has too many records that could exhaust computer resources. 
		///	Use this method with caution.
		/// </remarks>
		/// <returns>A list of <c>GPComposicionOP</c> class.</returns>
		public IList Get()
		{
			// This loads every row in the table, as the remarks warn.
			return GetAll();
		}		
		
		/// <summary>
		///	Creates a new instance of the <c>GPComposicionOP</c> class.
		/// </summary>
		/// <returns>An object instance of the <c>GPComposicionOP</c> class.</returns>
		public virtual object Add()
		{
			// The new instance comes from AppService and is not stored. SaveEntity persists it.
			return AppService.Create<GPComposicionOP>();
		}
		
		/// <summary>
		/// 	Saves the specified <c>GPComposicionOP</c> instance.
		/// </summary>
		/// <param name="entity">The instance of <c>GPComposicionOP</c> to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a GPComposicionOP. A
			// null passes the cast and reaches Save as null.
			this.Save((GPComposicionOP)entity);
		}
		
		
		/// <summary>
		/// 	Deletes the specified <c>GPComposicionOP</c> instance.
		/// </summary>
		/// <param name="entity">The instance of <c>GPComposicionOP</c> to delete.</param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a GPComposicionOP.
			return this.Delete((GPComposicionOP)entity);
		}
		
		
		/// <summary>
		/// 	Cancels the specified instance.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}


		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">The object key</param>
		/// <returns>An instance object of type <c>GPComposicionOP</c>.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the datasource.
			if (key == null)
				return null;
			
			// A boxed long is unboxed directly. Other types, such as int or string, go through
			// their text form below.
			if (key is long)
				return GetByIdLineaOP((long)key);
			
			long value;
			
			// Any key whose ToString parses as a long is accepted. For example, int 7 and the
			// string "7" both load row 7.
			if (long.TryParse(key.ToString(), out value))
				return GetByIdLineaOP(value);
			
			// A key that does not parse, such as "abc" or a value beyond the long range, gives
			// null rather than an exception.
			return null;				
		}
		
		/// <summary>
		/// 	Queries data from the datasource.
		/// </summary>
		/// <param name="whereClause">Specifies a SQL WHERE clause filter.</param>
		/// <param name="orderBy">Specifies a SQL ORDER BY clause expression.</param>
		/// <returns>A strong typed collection of <c>GPComposicionOP</c> objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The WHERE text is put into FilterExpression as given, with no parameters added, so
			// the filter text reaches the provider unchanged.
			SqlFilterParameterCollection allParameters = new SqlFilterParameterCollection();

			allParameters.FilterExpression = whereClause;
			return Find(allParameters, orderBy);
		}
		
		/// <summary>
		///	Gets the <c>GPComposicionOP</c> type.
		/// </summary>
		/// <returns>An instance of <c>System.Type</c> object.</returns>
		public Type GetEntityType()
		{
			return typeof(GPComposicionOP);
		}
		#endregion
		
		#region Get Methods 		
			
		/// <summary>
		///		Gets all rows from the datasource.
		/// </summary>
		/// <remarks>
		///		The table has too many records that could exhaust computer resources. 
		///		Use this method with caution.
		/// </remarks>
		/// <returns>Returns a typed collection of GPComposicionOP objects.</returns>
		/// <remarks>
		///		The method executes the <c>LayerExceptionPolicy</c> policy while handling an exception.
		/// </remarks>
		public override TList<GPComposicionOP> GetAll()
		{
			TList<GPComposicionOP> _gPComposicionOP = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Open Connection and Begin Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// start get data
				_gPComposicionOP = provider.GPComposicionOPProvider.GetAll(transactionManager);
				// end get data
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// When the policy swallows the exception, the caller gets null.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}			

			return _gPComposicionOP;
		}
		
		/// <summary>
		///		Gets a row from the datasource using the supplied WHERE clause filter.
		/// </summary>
		/// <remarks>
		///		Operators must be capitalized (OR, AND)
		///		String values must be in single quotes ('String1')
		///		Examples of valid query expressions
		///		<list type="number">
		///			<item>
		///				<description>Name = 'Brad' AND State = 'Ohio'</description>
		///			</item>
		///			<item>
		///				<description>DateOfBirth >= '6/6/1964'</description>
		///			</item>
		///			<item>
		///				<description>(Column4 = 6 OR Column4 = 22) AND Column1 = 'X'</description>
		///			</item>
		///		</list>
		/// </remarks>
		/// <param name="whereClause">Specifies a SQL WHERE clause filter.</param>
		/// <returns>Returns a typed collection of GPComposicionOP objects.</returns>
		public virtual TList<GPComposicionOP> Find(string whereClause)
		{
		    // The cast is valid because Search returns the TList that Find produced, or null.
		    return (TList<GPComposicionOP>) Search(whereClause, null);
		}

		/// <summary>
		///		Gets rows from the datasource using a parameterized WHERE clause filter preventing any possible SQL injection attack.
		/// </summary>
		/// <remarks>
		///		Operators must be capitalized (OR, AND)
		///		String values must be in single quotes ('String1')
		///		Examples of valid query expressions
		///		<list type="number">
		///			<item>
		///				<description>Name = 'Brad' AND State = 'Ohio'</description>
		///			</item>
		///			<item>
		///				<description>DateOfBirth >= '6/6/1964'</description>
		///			</item>
		///			<item>
		///				<description>(Column4 = 6 OR Column4 = 22) AND Column1 = 'X'</description>
		///			</item>
		///		</list>
		/// </remarks>
		/// <param name="parameters"><see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> class that encapsulates type safety and enhance security for the query.</param>
		/// <returns>Returns a typed collection of GPComposicionOP objects.</returns>
		public virtual TList<GPComposicionOP> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}
		
		/// <summary>
		///		Gets rows from the datasource using a parameterized WHERE clause filter, sorted following an Order By clause.
		/// </summary>
		/// <remarks>
		///		Operators must be capitalized (OR, AND)
		///		String values must be in single quotes ('String1')
		///		The Order By clause is composed of a comma separated list of column names that 
		///		dictate how the records should be sorted. Better yet, use the GPComposicionOPColumn 
		///		enumeration to specify the column names such as: "ORDER BY GPComposicionOPColumn.FirstName 
		///		ASC, GPComposicionOPColumn.MiddleName DESC, GPComposicionOPColumn.LastName ASC."
		///		Examples of valid query expressions
		///		<list type="number">
		///			<item>
		///				<description>Name = 'Brad' AND State = 'Ohio'</description>
		///			</item>
		///			<item>
		///				<description>DateOfBirth >= '6/6/1964'</description>
		///			</item>
		///			<item>
		///				<description>(Column4 = 6 OR Column4 = 22) AND Column1 = 'X'</description>
		///			</item>
		///			<item>
		///				<description>OrderBy clause examples
		///					<list type="number">
		///						<item>
		///							<description>ORDER BY GPComposicionOPColumn.FirstName ASC, GPComposicionOPColumn.MiddleName DESC, GPComposicionOPColumn.LastName ASC</description>
		///						</item>
		///						<item>
		///							<description>ORDER BY GPComposicionOPColumn.DateOfBirth ASC</description>
		///						</item>
		///						<item>
		///							<description>ORDER BY GPComposicionOPColumn.LastName ASC, GPComposicionOPColumn.FirstName ASC</description>
		///						</item>
		///					</list>
		///				</description>
		///			</item>
		///		</list>
		/// </remarks>
		/// <param name="parameters"><see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> class that encapsulates type safety and enhance security for the query.</param>
		/// <param name="orderBy">Specifies a SQL ORDER BY clause expression.</param>
		/// <returns>Returns a typed collection of GPComposicionOP objects.</returns>
		public virtual TList<GPComposicionOP> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
            TList<GPComposicionOP> tmp = null;
			SqlNetTiersProvider provider;

			try
			{
				// Open Connection and Begin Transaction
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// start get data				
				tmp = provider.GPComposicionOPProvider.Find(transactionManager, parameters, orderBy);
				// end get data
	    }
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// When the policy swallows the exception, the caller gets null. Search and the
				// string Find then pass that null through.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
			
            return tmp;
        }

		#endregion 
		
		#region Insert Methods		
		
		/// <summary>
		///		Inserts a <see cref="GPComposicionOP"/> instance into the datasource.
		/// </summary>
		/// <remarks>
		/// After inserting into datasource, the <see cref="GPComposicionOP"/> instance will be updated for any changes (such as an identity column). If any or all of the properties are null (Nothing), they will be excluded for the insert function. 
		/// </remarks>
		public override bool Insert(GPComposicionOP entity)
		{
			bool result = false;
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// open connection
				SqlNetTiersProvider _provider;
				// isConnectionPassed is handed to HandleTransactionCommit, which decides from it
				// whether this method owns the commit.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out _provider);
				
				// start insert
				result = _provider.GPComposicionOPProvider.Insert(transactionManager, entity);
				
				// sync & offline -> pending operation
				var service = AltrixApp.Services.Get<ISyncService>();
				// The sync service is optional, so the call is skipped when none is registered. It
				// runs inside the open transaction and before the commit, so an exception from it
				// rolls the insert back as well.
				service?.Sync(entity, "Insert");

				
				// end insert
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// A swallowed exception leaves result false, so callers cannot tell a failed
				// insert from a provider that returned false.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}			
			return result;
		}
		
		/// <summary>
		///		Inserts multiple rows into <see cref="TList&lt;GPComposicionOP&gt;"/>
		/// </summary>
		/// <param name="entityCollection">A strong type collection of <see cref="GPComposicionOP"/> objects to insert into datasource.</param>
		/// <remarks>
		/// After inserting into datasource, the  <see cref="TList&lt;GPComposicionOP&gt;"/> will be updated for any changes (such as an identity column). If any or all of the properties are null (Nothing), they will be excluded for the insert function. 
		/// </remarks>
		public virtual TList<GPComposicionOP> Insert(TList<GPComposicionOP> entityCollection)
		{
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;
			
			try
			{
				// Open Connection and Begin Transaction
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);
				
				// start insert
				List<EntityBase> _sync = new List<EntityBase>();
				// The entities are copied into a plain list before the provider runs, because the
				// sync service takes a list of EntityBase and not the typed collection. The copy
				// holds the same instances, so any identity values set by the insert are visible
				// to the sync call.
				foreach (EntityBase _entity in entityCollection)
					_sync.Add(_entity);
				
				provider.GPComposicionOPProvider.Insert(transactionManager, entityCollection);
				
				// sync & offline -> pending operation
				var service = AltrixApp.Services.Get<ISyncService>();
				// One sync call covers the whole batch, tagged "Insert". It runs before the
				// commit, so a failure here rolls back every row in the batch.
				service?.Sync(_sync, "Insert");

				
				// end insert
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// The collection is returned even if the insert failed and the exception was
				// swallowed. Its contents then do not show what was written.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		#endregion

		#region Update Methods
		
		/// <summary>
		///		Updates an existing row in the datasource with the supplied <see cref="GPComposicionOP"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionOP"/> instance to update in the datasource.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(GPComposicionOP entity)
		{
			bool result = false;
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;

			try
			{
				// Open Connection and Begin Transaction
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);
				
				// start update
				result = provider.GPComposicionOPProvider.Update(transactionManager, entity);
				
				// sync & offline -> pending operation
				var service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(entity, "Update");

				
				// end update
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// A swallowed exception leaves result false.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}			
			return result;
		}
		
		/// <summary>
		///		Updates rows from <see cref="TList&lt;GPComposicionOP&gt;"/>.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;GPComposicionOP&gt;"/> instance to update.</param>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<GPComposicionOP> Update(TList<GPComposicionOP> entityCollection)
        {
            bool isConnectionPassed = false;
			TransactionManager transactionManager = null;
						
			try
			{
				// Open Connection and Begin Transaction
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);
				
				// start update
				List<EntityBase> _sync = new List<EntityBase>();
				foreach (EntityBase _entity in entityCollection)
					_sync.Add(_entity);
				
				provider.GPComposicionOPProvider.Update(transactionManager, entityCollection);
				
				// sync & offline -> pending operation
				var service = AltrixApp.Services.Get<ISyncService>();
				service?.Sync(_sync, "Update");

				
				// end update
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// The collection is returned even if the update failed and the exception was
				// swallowed.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		#endregion 

		#region Save Methods
		/// <summary>
		///		Saves the <see cref="GPComposicionOP"/> instance.
		/// </summary>
		/// <param name="entity">The<see cref="GPComposicionOP"/> instance.</param>
		public override GPComposicionOP Save(GPComposicionOP entity)
		{
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;
			
			try
			{
  				// open connection
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);
				
				// start save
				provider.GPComposicionOPProvider.Save(transactionManager, entity);
				
				// sync & offline -> pending operation
				var service = AltrixApp.Services.Get<ISyncService>();
				// Save always reports the operation to the sync service as "Update", whatever the
				// provider decided to do with the entity.
				service?.Sync(entity, "Update");

				
				// end save
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// The entity is returned even when the save failed and the policy swallowed the
				// exception.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}			
			return entity;		
		}

		/// <summary>
		///		Saves multiple <see cref="GPComposicionOP"/> rows to the datasource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;GPComposicionOP&gt;"/> instance.</param>
		public virtual TList<GPComposicionOP> Save(TList<GPComposicionOP> entityCollection)
        {
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;
						
			try
			{
				// Open Connection and Begin Transaction
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);
				
				// start save
				List<EntityBase> _sync = new List<EntityBase>();
				foreach (EntityBase _entity in entityCollection)
					_sync.Add(_entity);
				
				provider.GPComposicionOPProvider.Save(transactionManager, entityCollection);
				
				// sync & offline -> pending operation
				var service = AltrixApp.Services.Get<ISyncService>();
				// The whole batch goes to the sync service under the single tag "Update", whatever
				// each row's state was.
				service?.Sync(_sync, "Update");

				
				// end save
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// The collection is returned even if the save failed and the exception was
				// swallowed.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;			
		}
		
		#endregion 

		#region Delete Methods
		
		/// <summary>
		///		Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionOP"/> instance.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		///		Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(GPComposicionOP entity)
		{
 			bool result = false;
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;

			try
			{
				// Open Connection and Begin Transaction
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);
				
				// start delete
				result = provider.GPComposicionOPProvider.Delete(transactionManager, entity);
				
				// sync & offline -> pending operation
				var service = AltrixApp.Services.Get<ISyncService>();
				// The entity is passed to the sync service after the provider delete and before
				// the commit. A sync failure therefore undoes the delete.
				service?.Sync(entity, "Delete");

				
				// end delete
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// A swallowed exception leaves result false.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}			
			return result;
		}

	    /// <summary>
	    ///		Deletes rows from the datasource.
	    /// </summary>
	    /// <param name="entityCollection">The <see cref="TList&lt;GPComposicionOP&gt;"/> instance.</param>
		public virtual TList<GPComposicionOP> Delete(TList<GPComposicionOP> entityCollection)
		{			
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;
						
			try
			{
				// Open Connection and Begin Transaction
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);
				
				// start delete
				List<EntityBase> _sync = new List<EntityBase>();
				foreach (EntityBase _entity in entityCollection)
					_sync.Add(_entity);
				
				provider.GPComposicionOPProvider.Delete(transactionManager, entityCollection);
				
				// sync & offline -> pending operation
				var service = AltrixApp.Services.Get<ISyncService>();
				// The batch is reported as "Delete" in one call before the commit. A sync failure
				// undoes all the deletes in the batch.
				service?.Sync(_sync, "Delete");

				
				// end delete
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// The collection is returned even if the delete failed and the exception was
				// swallowed.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///		Deletes a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
	    public bool Delete(GPComposicionOPKey key)
		{
			// A null key throws NullReferenceException here.
			return Delete(key.IdLineaOP);
		}

		/// <summary>
		/// 	Deletes a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idLineaOP">IdLineaOP.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		public virtual bool Delete(long _idLineaOP)
		{
			bool result = false;
			
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;
						
			try
			{
				// Open Connection and Begin Transaction
				SqlNetTiersProvider provider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);

				// start delete
				result = provider.GPComposicionOPProvider.Delete(transactionManager, _idLineaOP);
				
				// end delete
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch(Exception _e)
			{	
				// rollback the transaction
				this.HandleTransactionRollback(transactionManager);	
				// A swallowed exception leaves result false.
				if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
			
			return result;			
		}

		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	property collections only N Level Deep.
		/// </summary>
		public virtual TList<GPComposicionOP> DeepLoadByIdOP(long _idOP, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
	        bool hasConnection = ConnectionScope.Current.HasTransaction;

    	    // GetByIdOP returns null only on a swallowed error. An empty list is still passed to
    	    // DeepLoad.
    	    TList<GPComposicionOP> tmp = GetByIdOP(_idOP);
    	    if (tmp != null)
    	    {
    	        // DeepLoad opens its own setup scope, separate from the one GetByIdOP used.
    	        DeepLoad(tmp, deep, deepLoadType, childTypes);
    	    }
    	    
			return tmp;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public virtual GPComposicionOP DeepLoadByIdLineaOP(long _idLineaOP, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasConnection = ConnectionScope.Current.HasTransaction;

			// A missing row gives null, and then nothing is deep-loaded.
			GPComposicionOP tmp = GetByIdLineaOP(_idLineaOP);
			if (tmp != null)
			{
			    DeepLoad(tmp, deep, deepLoadType, childTypes);
			}

			return tmp;
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="GPComposicionOP"/> object with criteria based of the child 
		/// 	property collections only 1 Level deep.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionOP"/> object to load.</param>
		public virtual void DeepLoad(GPComposicionOP entity)
		{
			// With deep false and no child types, only the direct child properties are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="GPComposicionOP"/> object with criteria based of the child 
		/// 	property collections only 1 Level deep.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionOP"/> object to load.</param>
		/// <param name="deep">A flag used to indicate wheter to do a deep load on the property collections.</param>
		public virtual void DeepLoad(GPComposicionOP entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
    
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionOP"/> object to load.</param>
		/// <param name="deep">Indicates that should do a deep load on each property collection.</param>
		/// <param name="deepLoadType">The methodology to use when loading property collections.</param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> of each child Property collection that will be loaded. This only needs 
		/// 	to be set when the DeepLoadType is set to Include.
		/// </param>
		public virtual void DeepLoad(GPComposicionOP entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.GPComposicionOPProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception _e)
			{
				this.HandleTransactionRollback(transactionManager);	
	  	        // If the policy swallows the exception, the entity is left partly loaded and the
	  	        // caller is not told.
	  	        if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	property collections only 1 Level deep.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="GPComposicionOP"/> objects to load.</param>
		public virtual void DeepLoad(TList<GPComposicionOP> entityCollection)
		{
			// With deep false and no child types, only the direct child properties of each entity
			// are loaded.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	property collections only 1 Level deep.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="GPComposicionOP"/> objects to load.</param>
		/// <param name="deep">A flag used to indicate wheter to do a deep load on the property collections.</param>
		public virtual void DeepLoad(TList<GPComposicionOP> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="GPComposicionOP"/> objects to load.</param>
		/// <param name="deep">Indicates that should do a deep load on each property collection.</param>
		/// <param name="deepLoadType">The methodology use when loading property collections.</param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of each child Property collection that will be loaded. This only needs 
		/// 	to be set when the DeepLoadType is set to Include.
		/// </param>
		public override void DeepLoad(TList<GPComposicionOP> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.GPComposicionOPProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception _e)
			{
				this.HandleTransactionRollback(transactionManager);	
	  	        // If the policy swallows the exception, some entities may be loaded and others
	  	        // not, and the caller is not told.
	  	        if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="GPComposicionOP"/> object with criteria based of the child 
		///		property collections only N Levels Deep.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionOP"/> object to save.</param>
		public override bool DeepSave(GPComposicionOP entity)
		{
			// IncludeChildren with an empty type list is passed on, and the provider decides what
			// it saves.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);		
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="GPComposicionOP"/> object with criteria based of the child 
		/// 	property collections only N Levels Deep.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionOP"/> object to save.</param>
		/// <param name="deepSaveType">Makes a decision on the how <see cref="DeepSave"/> should save a an object graph.</param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of each child type that can be used with the DeepSaveType property. This only needs 
		/// 	to be set when the DeepSaveType is set to IncludeChildren or ExcludeChildren.
		/// </param>
		public override bool DeepSave(GPComposicionOP entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);
				result = provider.GPComposicionOPProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only after the whole graph has been saved, so the entity and its saved
				// children commit or roll back together.
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch (Exception _e)
			{
				this.HandleTransactionRollback(transactionManager);	
	  	        // A swallowed exception leaves result false, which also covers a commit that
	  	        // failed.
	  	        if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
			return result;
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="GPComposicionOP"/> object with criteria based of the child 
		/// 	property collections only 1 Level Deep.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="GPComposicionOP"/> objects to save.</param>
		public virtual bool DeepSave(TList<GPComposicionOP> entityCollection)
		{
			// IncludeChildren with an empty type list is passed on, and the provider decides what
			// it saves.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="GPComposicionOP"/> object with criteria based of the child 
		/// 	property collections only 1 Level Deep.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="GPComposicionOP"/> objects to save.</param>
		/// <param name="deepSaveType">Makes a decision on the how <see cref="DeepSave"/> should save a an object graph.</param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of each child type that can be used with the DeepSaveType property. This only needs 
		/// 	to be set when the DeepSaveType is set to IncludeChildren or ExcludeChildren.
		/// </param>
		public override bool DeepSave(TList<GPComposicionOP> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isConnectionPassed = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isConnectionPassed, out provider);
				result = provider.GPComposicionOPProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				// Commits only after every graph in the collection has been saved, so a failure
				// part way through rolls back the whole collection.
				this.HandleTransactionCommit(transactionManager, isConnectionPassed);
			}
			catch (Exception _e)
			{
				this.HandleTransactionRollback(transactionManager);	
	  	        // A swallowed exception leaves result false.
	  	        if (DomainUtil.HandleException(_e, GPComposicionOPServiceBase.layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		#endregion
	}
}
