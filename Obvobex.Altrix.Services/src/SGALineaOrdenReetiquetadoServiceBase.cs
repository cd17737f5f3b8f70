#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.XPath;
using System.Xml.Serialization;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component to implement the Data Repository for the <see cref="SGALineaOrdenReetiquetado"/> object.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SGALineaOrdenReetiquetadoServiceBase : ServiceBase<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>,  Obvobex.Altrix.Model.IEntityServiceModel
	{
		
		public SGALineaOrdenReetiquetadoServiceBase()
		{}

		#region Static Create Methods
		///<summary>
		/// Creates a new object.
		///</summary>
		public static SGALineaOrdenReetiquetado CreateSGALineaOrdenReetiquetado(Int64 _idLineaOrdenReetiquetado, Int64 _idOrdenReetiquetado, Boolean _esPaleOrigenOrdenReetiquetado, String _idArticulo, String _idLote, String _matricula, Decimal _unidadesInicio, Decimal _unidadesFin, String _idUnidadBase, Int32 _numUT, DateTime _fechaAlta, DateTime? _fechaReetiquetado, String _idUsuarioReetiquetado, Int32 _estadoLineaOrdenReetiquetado, Int64? _idSysPalet)
		{
			// Every field is set from its argument with no checks or defaults, so a caller passing
			// null strings gets an entity carrying those nulls into the next Insert or Save.
			SGALineaOrdenReetiquetado s = new SGALineaOrdenReetiquetado();
			s.IdLineaOrdenReetiquetado = _idLineaOrdenReetiquetado;
			s.IdOrdenReetiquetado = _idOrdenReetiquetado;
			s.EsPaleOrigenOrdenReetiquetado = _esPaleOrigenOrdenReetiquetado;
			s.IdArticulo = _idArticulo;
			s.IdLote = _idLote;
			s.Matricula = _matricula;
			s.UnidadesInicio = _unidadesInicio;
			s.UnidadesFin = _unidadesFin;
			s.IdUnidadBase = _idUnidadBase;
			s.NumUT = _numUT;
			s.FechaAlta = _fechaAlta;
			s.FechaReetiquetado = _fechaReetiquetado;
			s.IdUsuarioReetiquetado = _idUsuarioReetiquetado;
			s.EstadoLineaOrdenReetiquetado = _estadoLineaOrdenReetiquetado;
			s.IdSysPalet = _idSysPalet;
			return s;
		}
		#endregion Static Create Methods
			


		/// <summary>
		///  	Gets a TList of SGALineaOrdenReetiquetado items from the SGALineaOrdenReetiquetado table 
		/// by the specified article.
		///</summary>
		///<remarks>
		///	This function uses the <see cref="SGALineaOrdenReetiquetadoProviderBase.GetByIdArticulo"/> method.
		///</remarks>
		///<returns>A TList of SGALineaOrdenReetiquetado objects.</returns>
		public virtual TList<SGALineaOrdenReetiquetado> GetByIdArticulo(String _idArticulo)
		{
			// Stays null when the exception policy swallows a failure, so callers must treat a
			// null list as "lookup failed" rather than as "no rows", which comes back as an empty
			// list.
			TList<SGALineaOrdenReetiquetado> results = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				// With no transaction passed in, this creates or joins one and also hands back the
				// provider that every call below must go through.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out DataRepository);
				// The provider result is copied into a new list, so changes to the returned list
				// do not reach anything the provider may hold.
				results = new TList<SGALineaOrdenReetiquetado>(DataRepository.SGALineaOrdenReetiquetadoProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch(Exception exc)
			{
				// Rolls back before the policy decides whether to rethrow, so a swallowed failure
				// still leaves no open work behind.
				HandleTransactionRollback(transactionManager);
			
				// A true result rethrows the original exception with its stack trace kept; a false
				// result falls through and the method returns null.
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		/// <summary>
		///  	Gets a TList of SGALineaOrdenReetiquetado items from the SGALineaOrdenReetiquetado table 
		/// by the specified pallet.
		///</summary>
		///<remarks>
		///	This function uses the <see cref="SGALineaOrdenReetiquetadoProviderBase.GetByIdSysPalet"/> method.
		///</remarks>
		///<returns>A TList of SGALineaOrdenReetiquetado objects.</returns>
		public virtual TList<SGALineaOrdenReetiquetado> GetByIdSysPalet(Int64? _idSysPalet)
		{
			// Stays null when the exception policy swallows a failure; an empty list means the
			// query ran and matched nothing.
			TList<SGALineaOrdenReetiquetado> results = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out DataRepository);
				// The pallet id is nullable, and the null value is passed on to the provider as it
				// is.
				results = new TList<SGALineaOrdenReetiquetado>(DataRepository.SGALineaOrdenReetiquetadoProvider.GetByIdSysPalet(transactionManager, _idSysPalet));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		/// <summary>
		///  	Gets a TList of SGALineaOrdenReetiquetado items from the SGALineaOrdenReetiquetado table 
		/// by the specified relabeling order.
		///</summary>
		///<remarks>
		///	This function uses the <see cref="SGALineaOrdenReetiquetadoProviderBase.GetByIdOrdenReetiquetado"/> method.
		///</remarks>
		///<returns>A TList of SGALineaOrdenReetiquetado objects.</returns>
		public virtual TList<SGALineaOrdenReetiquetado> GetByIdOrdenReetiquetado(Int64 _idOrdenReetiquetado)
		{
			// Stays null when the exception policy swallows a failure, which is different from an
			// order that has no lines.
			TList<SGALineaOrdenReetiquetado> results = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out DataRepository);
				// Reads the lines of one relabeling order, copied into a new list.
				results = new TList<SGALineaOrdenReetiquetado>(DataRepository.SGALineaOrdenReetiquetadoProvider.GetByIdOrdenReetiquetado(transactionManager, _idOrdenReetiquetado));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		
		/// <summary>
		///  	Gets a TList of SGALineaOrdenReetiquetado items from the SGALineaOrdenReetiquetado table 
		/// by the specified base unit.
		///</summary>
		///<remarks>
		///	This function uses the <see cref="SGALineaOrdenReetiquetadoProviderBase.GetByIdUnidadBase"/> method.
		///</remarks>
		///<returns>A TList of SGALineaOrdenReetiquetado objects.</returns>
		public virtual TList<SGALineaOrdenReetiquetado> GetByIdUnidadBase(String _idUnidadBase)
		{
			// Stays null when the exception policy swallows a failure.
			TList<SGALineaOrdenReetiquetado> results = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out DataRepository);
				results = new TList<SGALineaOrdenReetiquetado>(DataRepository.SGALineaOrdenReetiquetadoProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		/// <summary>
		///		Gets a 'SGALineaOrdenReetiquetado' instance 
		///		using the key values as defined in the supplied <see cref='SGALineaOrdenReetiquetadoKey'/>.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>The matching instance, or null if none was found.</returns>
		public override SGALineaOrdenReetiquetado Get(Obvobex.Altrix.Model.SGALineaOrdenReetiquetadoKey key)
		{
			// Only the line id in the key is used, and a null key throws before any database
			// access happens.
			return GetByIdLineaOrdenReetiquetado(key.IdLineaOrdenReetiquetado);
		}

		
		/// <summary>
		///		Gets a SGALineaOrdenReetiquetado object from the DataSource by its primary key.
		/// </summary>
		/// <param name="_idLineaOrdenReetiquetado"></param>
		/// <returns>A SGALineaOrdenReetiquetado object.</returns>
		public virtual SGALineaOrdenReetiquetado GetByIdLineaOrdenReetiquetado(Int64 _idLineaOrdenReetiquetado)
		{
			// Stays null both when no row matches and when the exception policy swallows a
			// failure, so a null result alone does not tell the two cases apart.
			SGALineaOrdenReetiquetado results = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out DataRepository);
				results = DataRepository.SGALineaOrdenReetiquetadoProvider.GetByIdLineaOrdenReetiquetado(transactionManager, _idLineaOrdenReetiquetado);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
			
		/// <summary>
		///		Gets a list of SGALineaOrdenReetiquetado entities.
		/// </summary>
		/// <returns>IList</returns>
		/// <remarks>Calls the GetAll() method.</remarks>
		public System.Collections.IList Get()
        {
            // Returns the typed list through the untyped interface, so it is null whenever GetAll
            // swallowed a failure.
            return GetAll();
		}


	    /// <summary>
		///		Creates a new instance of the <see cref="SGALineaOrdenReetiquetado"/> class.
		/// </summary>
		/// <returns>IBusinessEntity</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public virtual object Add()
		{
			// The new instance comes from the application factory rather than the static Create
			// method, and nothing is stored until it is saved.
			return AppService.Create<SGALineaOrdenReetiquetado>();
		}


		/// <summary>
		/// 	Saves the specified entity.
		/// </summary>
		/// <param name="entity"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException when entity is of another type, and passes a null entity
			// on to Save.
			this.Save((SGALineaOrdenReetiquetado)entity);
		}

		/// <summary>
		/// 	Deletes the <see cref="SGALineaOrdenReetiquetado"/> instance.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if the specified entity successfully deleted; otherwise, false.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public bool DeleteEntity(object entity)
		{
			// Throws InvalidCastException when entity is of another type.
			return this.Delete((SGALineaOrdenReetiquetado)entity);
		}


		/// <summary>
		/// 	Discards changes made to the current instance.
		/// </summary>
		/// <param name="entity">An entity to cancel.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}


		/// <summary>
		///		Returns an instance of the class that has the specifiled primary key.
		/// </summary>
		/// <param name="key">The primary key.</param>
		/// <returns>The object.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without querying, the same result as a key that matches no
			// row.
			if (key == null)
			    return null;
			 
			// A boxed Int64 takes the direct path; a boxed Int32 is a different type, so it goes
			// through the text parse below.
			if (key is Int64)
			{
				return this.GetByIdLineaOrdenReetiquetado((System.Int64)key);
			}
			
			System.Int64 outInt64;
			// Any other key is parsed from its text form: the int 42 or the string "42" both load
			// line 42, while the decimal 42.5 or the string "abc" fail to parse and return null.
			if (System.Int64.TryParse(key.ToString(), out outInt64))
			{
				return this.GetByIdLineaOrdenReetiquetado(outInt64);
			}
			
				
			// An unparsable key gives null instead of an exception.
			return null;
		}

		/// <summary>
		/// Searches entity by the specifiled <see cref="whereClause"/> and the ascending <see cref="orderBy"/> parameters.
		/// </summary>
		/// <param name="whereClause">Condition on searching condition</param>
		/// <param name="orderBy">Sorting field</param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed on as raw filter text, and an orderBy of null leaves the
			// order to the provider.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// Find returns a TList, which is why the casts in Find(string) succeed.
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		///		Returns the Type of the entity being managed by the service.
		/// </summary>
		/// <returns>The System.Type object.</returns>
		public System.Type GetEntityType()
		{
			return typeof(SGALineaOrdenReetiquetado);
		}

		#region GetAll

		/// <summary>
		///		 	Gets All SGALineaOrdenReetiquetado objects.
		///</summary>
		///<remarks>
		///	This function uses the <see cref="EntityProviderBase.GetAll"/> method.
		///</remarks>
		///<returns>A TList of SGALineaOrdenReetiquetado objects.</returns>
		public override TList<SGALineaOrdenReetiquetado> GetAll()
		{
			// Stays null when the exception policy swallows a failure.
			TList<SGALineaOrdenReetiquetado> results = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out DataRepository);
				// Loads every row of the table in a single call, with no paging.
				results = DataRepository.SGALineaOrdenReetiquetadoProvider.GetAll(transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
			}
			
		#endregion GetAll

		/// <summary>
		/// 	Finds Entities using the specified criteria.
		/// </summary>
		/// <param name="whereClause">A 'where' clause (columnName = 'value') to use for finding.</param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> Find(string whereClause)
		{
			// The double cast holds because Search returns the TList built by Find; it is null
			// when that search failed and the failure was swallowed.
			return (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>)(System.Collections.IList)Search(whereClause, null);
		}
			
		/// <summary>
		/// 	Finds Entities using the supplied filter parameters
		/// </summary>
		/// <param name="parameters"></param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload and avoids an ambiguous call.
			return Find(parameters, (string)null);
		}
		    
		/// <summary>
		/// 	Finds Entities using the specified criteria valid.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			// Stays null when the exception policy swallows a failure.
			TList<SGALineaOrdenReetiquetado> results = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out DataRepository);
				// The filter parameters are sent to the provider exactly as given, and this method
				// adds no checks of its own.
				results = DataRepository.SGALineaOrdenReetiquetadoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return results;
		}
		#region Insert
		
		/// <summary>
		///		Inserts a <see cref="SGALineaOrdenReetiquetado"/> instance.
		/// </summary>
		/// <param name="entity"> instance to insert.</param>
		/// <returns>True if insert was successful; otherwise, false.</returns>
		public override bool Insert(SGALineaOrdenReetiquetado entity)
		{
			bool result = false;
			// Set by the setup call. Commit gets this flag so that it only ends a transaction that
			// this call started.
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
				// The provider inserts the row inside the shared transaction; its result is what
				// this method returns.
				result = DataRepository.SGALineaOrdenReetiquetadoProvider.Insert(transactionManager, entity);
				// The synchronisation service is looked up on every call, so one that is
				// registered or removed at run time takes effect on the next change.
				ISyncService service = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Runs only when a service is registered. It is called before commit, so an
				// exception thrown by Sync rolls back the insert as well.
				service?.Sync((EntityBase)entity, "Insert");
				// Commit comes last, after the database write and the notification have both
				// succeeded.
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}
			catch(Exception exc)
			{
				// Any failure above, including one from Sync, undoes the whole insert.
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// False when the provider reports no insert or when a failure was swallowed.
			return result;
		}



		/// <summary>
		/// 	Inserts multiple entities in one transaction.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<SGALineaOrdenReetiquetado> Insert(TList<SGALineaOrdenReetiquetado> entityCollection)
		{
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
                    // The lines are copied into a base-type list because the bulk Sync takes
                    // entities as EntityBase; the copy is made before the provider runs.
                    List<EntityBase> entities = new List<EntityBase>();
                    foreach (SGALineaOrdenReetiquetado entity in entityCollection)
                    {
                        entities.Add(entity);
                    }

				    // All lines are inserted in one transaction, so a failure on any line rolls
				    // back every line. An empty collection still goes through the call and sends
				    // an empty list to Sync.
				    DataRepository.SGALineaOrdenReetiquetadoProvider.Insert(transactionManager, entityCollection);
				    ISyncService service = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				    // One notification covers the whole batch, and it is sent before commit.
				    service?.Sync(entities, "Insert");
				
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection is returned whether or not the insert succeeded, so it cannot be
			// used to check for success.
			return entityCollection;			
		}	
		#endregion Insert

		#region Update
		
		/// <summary>
		///		Updates the specifiled <see cref="SGALineaOrdenReetiquetado"/> instance.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if succeeded; otherwise, false.</returns>
		public override bool Update(SGALineaOrdenReetiquetado entity)
		{
			bool result = false;
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
				// The update runs in the shared transaction; its result is what this method
				// returns.
				result = DataRepository.SGALineaOrdenReetiquetadoProvider.Update(transactionManager, entity);
				ISyncService service = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Sent before commit, so if Sync throws the update is rolled back.
				service?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		/// <summary>
		///		Updates multiple entities in one transaction.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<SGALineaOrdenReetiquetado> Update(TList<SGALineaOrdenReetiquetado> entityCollection)
		{
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
                    // Copied into a base-type list for the bulk Sync call before the provider
                    // runs.
                    List<EntityBase> entities = new List<EntityBase>();
                    foreach (SGALineaOrdenReetiquetado entity in entityCollection)
                    {
                        entities.Add(entity);
                    }
				    // Every line is updated in one transaction, so the batch is kept or discarded
				    // as a whole.
				    DataRepository.SGALineaOrdenReetiquetadoProvider.Update(transactionManager, entityCollection);
				    ISyncService service = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				    // One notification covers the whole batch and is sent before commit.
				    service?.Sync(entities, "Update");
				
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned whether the update succeeded or a failure was
			// swallowed.
			return entityCollection;			
		}		
		#endregion Update
		
		#region Save

		/// <summary>
		///		Saves the specifiled <see cref="SGALineaOrdenReetiquetado"/> instance.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override SGALineaOrdenReetiquetado Save(SGALineaOrdenReetiquetado entity)
		{
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
				// Save either inserts or updates, as the provider decides from the entity's state.
				DataRepository.SGALineaOrdenReetiquetadoProvider.Save(transactionManager, entity);
				ISyncService service = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The change is always reported as "Update", even when Save ends up inserting a
				// new row.
				service?.Sync((EntityBase)entity, "Update");
				// Commit only after both the save and the notification have succeeded.
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the entity that was passed in. It is returned even after a swallowed
			// failure, so it is not a proof that anything was stored.
			return entity;
		}

		/// <summary>
		///		Save multiple entities in one transaction.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<SGALineaOrdenReetiquetado> Save(TList<SGALineaOrdenReetiquetado> entityCollection)
		{
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
                    // Copied into a base-type list for the bulk Sync call before the provider
                    // runs.
                    List<EntityBase> entities = new List<EntityBase>();
                    foreach (SGALineaOrdenReetiquetado entity in entityCollection)
                    {
                        entities.Add(entity);
                    }
				    // Saves all lines in one transaction; inserts and updates are mixed as each
				    // line's state requires.
				    DataRepository.SGALineaOrdenReetiquetadoProvider.Save(transactionManager, entityCollection);
				    ISyncService service = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				    // The whole batch is reported as "Update" whether its lines were inserted or
				    // updated.
				    service?.Sync(entities, "Update");
				
				
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returned unchanged, whatever the outcome.
			return entityCollection;			
		}

		#endregion Save

		#region Delete
		/// <summary>
		/// 	Deletes the specified entity.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>True if the specified entity successfully deleted; otherwise, false.</returns>
		public override bool Delete(SGALineaOrdenReetiquetado entity)
		{
			bool result = false;
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			try 
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
				// The delete runs in the shared transaction; its result is what this method
				// returns.
				result = DataRepository.SGALineaOrdenReetiquetadoProvider.Delete(transactionManager, entity);
				ISyncService service = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The deleted entity instance is reported before commit, so if Sync throws the
				// delete is rolled back.
				service?.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		
		/// <summary>
		/// 	Deletes multiple entities in one transaction.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<SGALineaOrdenReetiquetado> Delete(TList<SGALineaOrdenReetiquetado> entityCollection)
		{
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
                    // The references are copied before the delete so that the bulk Sync still gets
                    // every line once the provider has run.
                    List<EntityBase> entities = new List<EntityBase>();
                    foreach (SGALineaOrdenReetiquetado entity in entityCollection)
                    {
                        entities.Add(entity);
                    }
				    // All lines are deleted in one transaction, so either every line is deleted or
				    // none is.
				    DataRepository.SGALineaOrdenReetiquetadoProvider.Delete(transactionManager, entityCollection);
				    ISyncService service = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				    // One notification covers the whole batch and is sent before commit.
				    service?.Sync(entities, "Delete");
				
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// The input collection is returned whatever the outcome.
			return entityCollection;			
		}	
		
		/// <summary>
		/// 	Deletes the specified entity by primary key.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>True if the specified entity successfully deleted; otherwise, false.</returns>
		public bool Delete(Obvobex.Altrix.Model.SGALineaOrdenReetiquetadoKey key)
		{
			// Only the line id in the key is used, and a null key throws before any database
			// access happens.
			return Delete(key.IdLineaOrdenReetiquetado);
		}

		/// <summary>
		/// 	Deletes the specified entity.
		/// </summary>
		/// <param name="_idLineaOrdenReetiquetado"></param>
		/// <returns>True if the specified entity successfully deleted; otherwise, false.</returns>
		public virtual bool Delete(Int64 _idLineaOrdenReetiquetado)
		{
			bool result = false;
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;

			try 
			{
				SqlNetTiersProvider DataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
				// Deletes by id alone, and nothing is sent to the synchronisation service on this
				// path.
				result = DataRepository.SGALineaOrdenReetiquetadoProvider.Delete(transactionManager, _idLineaOrdenReetiquetado);
				
				
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			return result;
		}
		#endregion Delete

		#region DeepLoad

		/// <summary>
		///		Deep Loads the <see cref="SGALineaOrdenReetiquetado"/> object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="_idLineaOrdenReetiquetado"></param>
		/// <param name="deep">
		///		Optional. The <see cref="bool"/> used to load deeply with child hierarchy
		///		using the default deep loading options and levels.
		///		Set to true to load with the generated list of collections.
		///		Otherwise, only immediate Property list will be loaded.
		/// </param>
		/// <param name="deepLoadType">Optional. Type used to load collections.</param>
		/// <param name="childTypes">Optional. Child types to load.</param>
		/// <returns>An instance of the Entity with the deep loaded data based on the <see cref="DeepLoadType"/> enumeration, or null if none was found.</returns>
		/// <seealso cref="DeepLoad(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)"/>
		public virtual Obvobex.Altrix.Model.SGALineaOrdenReetiquetado DeepLoadByIdLineaOrdenReetiquetado(Int64 _idLineaOrdenReetiquetado, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isConnectionAlreadyOpenInScope = ConnectionScope.Current.HasTransaction;
			// The load by id runs in its own setup and transaction handling, separately from the
			// deep load that follows.
			Obvobex.Altrix.Model.SGALineaOrdenReetiquetado returnValue = GetByIdLineaOrdenReetiquetado(_idLineaOrdenReetiquetado);
			// A missing row returns null, and no deep load is attempted for it.
			if (returnValue != null)
			{
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			return returnValue;
		}


		/// <summary>
		///		Deep Loads the <see cref="SGALineaOrdenReetiquetado"/> object with criteria based of the child 
		///		Property collections only N Levels Deep.
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <exception cref="System.ArgumentNullException">
		///		<paramref name="entity"/> is null.
		///	</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity)
		{
			// Loads only the immediate related properties, with no child type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="SGALineaOrdenReetiquetado"/> object with criteria based of the child 
		///		Property collections only N Levels Deep.
		/// </summary>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity"></param>
		/// <param name="deep">
		///		Optional. The <see cref="bool"/> used to load deeply with child hierarchy
		///		using the default deep loading options and levels.
		///		Set to true to load with the generated list of collections.
		///		Otherwise, only immediate Property list will be loaded.
		/// </param>
		/// <exception cref="System.ArgumentNullException">
		///		<paramref name="entity"/> is null.
		///	</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity, bool deep)
		{
			// Uses the default load type and no child type filter.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SGALineaOrdenReetiquetado"/> object and the Children Hierarchy
		/// </summary>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entity"></param>
		/// <param name="deep">
		///		Optional. The <see cref="bool"/> used to load deeply with child hierarchy
		///		using the default deep loading options and levels.
		///		Set to true to load with the generated list of collections.
		///		Otherwise, only immediate Property list will be loaded.
		/// </param>
		/// <param name="deepLoadType">Optional. Type used to load collections.</param>
		/// <param name="childTypes">Optional. Child types to load.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException">
		///		<paramref name="entity"/> is null.
		///	</exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				// Reads only, so this setup takes no connection flag and the method never commits.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out DataRepository);
				// With deep set to true the load can follow relations recursively and load a large
				// object graph.
				DataRepository.SGALineaOrdenReetiquetadoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
		}

		/// <summary>
		///		Deep Loads the <see cref="SGALineaOrdenReetiquetado"/> object with criteria based of the child 
		///		Property collections only N Levels Deep.
		/// </summary>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entityCollection"></param>
		/// <exception cref="System.ArgumentNullException">
		///		<paramref name="entityCollection"/> is null.
		///	</exception>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> entityCollection)
		{
			// Loads only the immediate related properties of each line.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <see cref="SGALineaOrdenReetiquetado"/> object with criteria based of the child 
		///		Property collections only N Levels Deep.
		/// </summary>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entityCollection"></param>
		/// <param name="deep">
		///		Optional. The <see cref="bool"/> used to load deeply with child hierarchy
		///		using the default deep loading options and levels.
		///		Set to true to load with the generated list of collections.
		///		Otherwise, only immediate Property list will be loaded.
		/// </param>
		/// <exception cref="System.ArgumentNullException">
		///		<paramref name="entityCollection"/> is null.
		///	</exception>
		public virtual void DeepLoad(TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> entityCollection, bool deep)
		{
			// Uses the default load type and no child type filter.
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="SGALineaOrdenReetiquetado"/> object and the Children Hierarchy
		/// </summary>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entityCollection"></param>
		/// <param name="deep">
		///		Optional. The <see cref="bool"/> used to load deeply with child hierarchy
		///		using the default deep loading options and levels.
		///		Set to true to load with the generated list of collections.
		///		Otherwise, only immediate Property list will be loaded.
		/// </param>
		/// <param name="deepLoadType">Optional. Type used to load collections.</param>
		/// <param name="childTypes">Optional. Child types to load.</param>
		/// <returns></returns>
		/// <exception cref="System.ArgumentNullException">
		///		<paramref name="entityCollection"/> is null.
		///	</exception>
		public override void DeepLoad(TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				// Reads only, so there is no commit step.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out DataRepository);
				DataRepository.SGALineaOrdenReetiquetadoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}			
		}

		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the SGALineaOrdenReetiquetado object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>		
		/// <param name="entity"></param>
		/// <returns>Success</returns>
		/// <exception cref="System.ArgumentNullException">
		///		<paramref name="entity"/> is null.
		///	</exception>
		public override bool DeepSave(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity)
		{
			// Saves the entity and all of its child collections, because the child type list is
			// empty.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		

		/// <summary>
		/// Deep Saves the SGALineaOrdenReetiquetado object with criteria based of the child 
		///		Property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deepSaveType">Operation used to save SGALineaOrdenReetiquetado and its child's object graph.</param>
		/// <param name="childTypes">An array of child types that specifies what child types should be included for certain <see cref="DeepSaveType"/></param>
		/// <returns>Success</returns>
		/// <exception cref="System.ArgumentNullException">
		///		<paramref name="entity"/> is null.
		///	</exception>
		public override bool DeepSave(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				// The flag tells the commit step whether this call owns the transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
				// The deep save sends nothing to the synchronisation service, unlike Insert,
				// Update, Save and Delete.
				result = DataRepository.SGALineaOrdenReetiquetadoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits the entity and its whole child graph together.
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// False when the provider reports failure or a failure was swallowed.
			return result;
		}	
		
		/// <summary>
		///		Deep Saves the TList{SGALineaOrdenReetiquetado} object including its child collections.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{SGALineaOrdenReetiquetado}"/> instance to deep save.</param>
		/// <returns>Success</returns>
		public virtual bool DeepSave(TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> entityCollection)
		{
			// Includes every child collection, with no child type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Saves the TList{SGALineaOrdenReetiquetado} object with criteria based of the child 
		///		TList{SGALineaOrdenReetiquetado} collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{SGALineaOrdenReetiquetado}"/> instance to deep save.</param>
		/// <param name="deepSaveType">Operation used to save SGALineaOrdenReetiquetado and its child's object graph.</param>
		/// <param name="childTypes">An array of child types that specifies what child types should be included for certain <see cref="DeepSaveType"/></param>
		/// <returns>Success</returns>
		/// <exception cref="System.ArgumentNullException">
		///		<paramref name="entityCollection"/> is null.
		///	</exception>
		public override bool DeepSave(TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isConnectionAlreadyOpenInScope = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider DataRepository = null;
			try 
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionAlreadyOpenInScope, out DataRepository);
				// The whole collection and all of its children are saved in one transaction, and
				// nothing is reported to the synchronisation service.
				result = DataRepository.SGALineaOrdenReetiquetadoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isConnectionAlreadyOpenInScope);
			}				
			catch(Exception exc) 
			{
				HandleTransactionRollback(transactionManager);
			
				if (DomainUtil.HandleException(exc, ServiceBaseCore<SGALineaOrdenReetiquetado, SGALineaOrdenReetiquetadoKey>.layerExceptionPolicy))
				{
					throw;
				}
			}
			// False when the provider reports failure or a failure was swallowed.
			return result;
		}	  
		#endregion
	} // end class
} // end namespace
