using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		The base service implementation of the <see cref="Contactos"/> entity.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class ContactosServiceBase : ServiceBase<Contactos, ContactosKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ContactosServiceBase"/> class.
		/// </summary>
		public ContactosServiceBase() : base()
		{
		}
		#endregion Constructors

		#region CreateEntity
		/// <summary>
        /// Creates an instance of the <see cref="Contactos"/> class is the specified type and allocates memory for it.
		/// </summary>
		/// <returns><see cref="Contactos"/></returns>
        public static Contactos CreateContactos(long _idContacto, long _idSysObject, string _nombre, string _apellidos, string _trato, string _departamento, string _idIdioma, string _cargo, string _observaciones, string _telefono, string _eMail, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _movil, string _fAX, string _extensionTelefono, string _razonSocial, bool _desactivado, bool _mismaDirecciondelaEmpresa, long? _idSysEmpresa, string _idPropietarioContacto, string _idEmpleado)
		{
			Contactos _newContactos = new Contactos();
			_newContactos.IdContacto = _idContacto;
			_newContactos.IdSysObject = _idSysObject;
			_newContactos.Nombre = _nombre;
			_newContactos.Apellidos = _apellidos;
			_newContactos.Trato = _trato;
			_newContactos.Departamento = _departamento;
			_newContactos.IdIdioma = _idIdioma;
			_newContactos.Cargo = _cargo;
			_newContactos.Observaciones = _observaciones;
			_newContactos.Telefono = _telefono;
			_newContactos.EMail = _eMail;
			_newContactos.Direccion = _direccion;
			_newContactos.CodigoPostal = _codigoPostal;
			_newContactos.Municipio = _municipio;
			_newContactos.Provincia = _provincia;
			_newContactos.IdPais = _idPais;
			_newContactos.Movil = _movil;
			_newContactos.FAX = _fAX;
			_newContactos.ExtensionTelefono = _extensionTelefono;
			_newContactos.RazonSocial = _razonSocial;
			_newContactos.Desactivado = _desactivado;
			_newContactos.MismaDirecciondelaEmpresa = _mismaDirecciondelaEmpresa;
			_newContactos.IdSysEmpresa = _idSysEmpresa;
			_newContactos.IdPropietarioContacto = _idPropietarioContacto;
			_newContactos.IdEmpleado = _idEmpleado;
			return _newContactos;
		}
		#endregion CreateEntity

		#region Helper Functions

		// lookup functions

		/// <summary>
		/// Gets rows from the datasource based on the IX_Contactos_IdPropietarioContacto index.
		/// </summary>
		/// <param name="_idPropietarioContacto"></param>
		/// <returns>Returns a typed collection of <see cref="Contactos"/> objects.</returns>
		public virtual TList<Contactos> GetByIdPropietarioContacto(string _idPropietarioContacto)
		{
			TList<Contactos> recordset = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;

			try
			{
				// This overload returns no mustCommit flag and there is no commit call, so
				// read-only lookups only set up the provider. The transaction manager is used here
				// just to roll back on failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				recordset = new TList<Contactos>(provider.ContactosProvider.GetByIdPropietarioContacto(transactionManager, _idPropietarioContacto));
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides from layerExceptionPolicy whether to rethrow. When it
				// returns false, the exception is swallowed and the method returns null.
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return recordset;
        }
        
        
		/// <summary>
		/// Gets rows from the datasource based on the IX_Contactos_IdSysEmpresa index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of <see cref="Contactos"/> objects.</returns>
		public virtual TList<Contactos> GetByIdSysEmpresa(long? _idSysEmpresa)
		{
			TList<Contactos> recordset = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				recordset = new TList<Contactos>(provider.ContactosProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return recordset;
        }
        
        
		/// <summary>
		/// Gets rows from the datasource based on the IX_Contactos_IdIdioma index.
		/// </summary>
		/// <param name="_idIdioma"></param>
		/// <returns>Returns a typed collection of <see cref="Contactos"/> objects.</returns>
		public virtual TList<Contactos> GetByIdIdioma(string _idIdioma)
		{
			TList<Contactos> recordset = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				recordset = new TList<Contactos>(provider.ContactosProvider.GetByIdIdioma(transactionManager, _idIdioma));
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return recordset;
        }
        
        
		/// <summary>
		/// Gets rows from the datasource based on the IX_Contactos_IdPais index.
		/// </summary>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of <see cref="Contactos"/> objects.</returns>
		public virtual TList<Contactos> GetByIdPais(string _idPais)
		{
			TList<Contactos> recordset = null;
			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				recordset = new TList<Contactos>(provider.ContactosProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return recordset;
        }        				
		#endregion
		
		#region Objected Condensed Functions


		/// <summary>
		/// Returns an instance of <see cref="Contactos"/> from the datasource based on
		/// the primary key values passed.
		/// </summary>
		public override Contactos Get(ContactosKey key)
		{	
			// lets perform a simple object lookup using the key data
			return GetByIdContacto(key.IdContacto);
			
		}

		/// <summary>
		/// Gets rows based on the lookup of the primary key for the datasource <see cref="Contactos"/> objects.
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <returns>Returns an instance of <see cref="Contactos"/>.</returns>
		public virtual Contactos GetByIdContacto(long _idContacto)
		{


			Contactos _ret = null;

			TransactionManager transactionManager = null; 
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_ret = provider.ContactosProvider.GetByIdContacto(transactionManager, _idContacto);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return _ret;
		}

		#endregion

        #region IEntityServiceModel implements

        // Este método forma parte de IEntityServiceModel
	    public IList Get() { return GetAll(); }

        // Este método forma parte de IEntityServiceModel
	    public virtual object Add()
	    {
            return AppService.Create<Contactos>();
        }

        // Este método forma parte de IEntityServiceModel
	    public void SaveEntity(object entity)
	    {
            Save((Contactos)entity);
        }
        
        // Este método forma parte de IEntityServiceModel
	    public bool DeleteEntity(object entity)
	    {
            return Delete((Contactos)entity);
        }
        
        // Este método forma parte de IEntityServiceModel
        public virtual void Cancel(object entity)
        {
            AppService.CancelInstance(entity);
        }
        
        // Este método forma parte de IEntityServiceModel
        public object GetByPrimaryKey(object key)
        {
            // Keys are accepted as a long, or as anything whose ToString() parses as a long. For
            // example, the string "42" or the int 42 both look up contact 42, while a non-numeric
            // key returns null instead of throwing.
            if (key == null) return null;
            
            if (key is long) return GetByIdContacto((long)key);
             
            long idSerie;
            if (long.TryParse(key.ToString(), out idSerie))
            {
                return GetByIdContacto(idSerie);
            }
            else return null;      
        }
     
        // Este método forma parte de IEntityServiceModel
        public IList Search(string whereClause, string orderBy)
        {
            SqlFilterParameterCollection sqlFilter = new SqlFilterParameterCollection();
            // The where clause is passed through as raw filter expression text, not as a parameter
            // value.
            sqlFilter.FilterExpression = whereClause;
            return Find(sqlFilter, orderBy);
        }

        // Este método forma parte de IEntityServiceModel
        public Type GetEntityType()
        {
            return typeof(Contactos);
        }
        #endregion IEntityServiceModel implements

		#region GetAll methods
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="Contactos"/> objects.</returns>
		public override TList<Contactos> GetAll()
		{
			TList<Contactos> recordset = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider is cast to the generic base type so that the base-class GetAll,
				// Find, Insert, Update, Save, Delete and DeepLoad overloads taking a transaction
				// manager are the ones bound.
				recordset = ((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).GetAll(transactionManager);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return recordset;
		}
		#endregion

		#region Find methods
		/// <summary>
		/// Retrieves a collection of <see cref="Contactos"/> objects based on the search criteria.
		/// </summary>
		/// <param name="whereClause">string. The filter expression to use as search criteria.</param>
		/// <returns>Returns a typed collection of <see cref="Contactos"/> objects.</returns>
		public virtual TList<Contactos> Find(string whereClause)
		{
			// Search returns IList, and the cast assumes Find yields a TList<Contactos>. If Find
			// returned null after a swallowed exception, the cast also yields null.
			return (TList<Contactos>)Search(whereClause, null);
		}

		/// <summary>
		/// Retrieves a collection of <see cref="Contactos"/> objects based on the search criteria that can be used in parameterized queries.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection is a collection of filter items that are used as parameters in queries.</param>
		/// <returns>Returns a typed collection of <see cref="Contactos"/> objects.</returns>
		public virtual TList<Contactos> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Retrieves a collection of <see cref="Contactos"/> objects based on the search criteria that can be used in parameterized queries.
		/// </summary>
		/// <param name="parameters">IFilterParameterCollection is a collection of filter items that are used as parameters in queries.</param>
		/// <param name="orderBy">string. An expression specifying the sort order of the data returned.</param>
		/// <returns>Returns a typed collection of <see cref="Contactos"/> objects.</returns>
		public virtual TList<Contactos> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Contactos> recordset = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				recordset = ((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return recordset;
		}
		#endregion

		#region Insert methods
		/// <summary>
		/// Inserts a <see cref="Contactos"/> object into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Contactos"/> to insert.</param>
		/// <returns>A boolean true or false to signify success or failure of the operation.</returns>
		public override bool Insert(Contactos entity)
		{
			bool success = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				success = ((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).Insert(transactionManager, entity);
				// The sync call runs before the commit, so the sync service is told of the insert
				// while the transaction is still open. If it throws, the catch block rolls the
				// insert back. When no ISyncService is registered, the null-conditional skips the
				// call and the insert commits as usual.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return success;
		}

		/// <summary>
		/// Inserts a collection of <see cref="Contactos"/> objects into the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Contactos}"/> to insert.</param>
		/// <returns>List of inserted data.</returns>
		public virtual TList<Contactos> Insert(TList<Contactos> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				// The items are copied into a List<EntityBase> so the sync service gets the
				// collection as base entities. A TList<Contactos> is not a List<EntityBase>, so it
				// cannot be passed directly.
				var entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).Insert(transactionManager, entityCollection);
				// Sync receives the whole batch in one call, after the provider has inserted every
				// row and before the commit. A failure here rolls back all the inserts together.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Update methods
		/// <summary>
		/// Updates the specified <see cref="Contactos"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Contactos"/> to update.</param>
		/// <returns>A boolean true or false to signify success or failure of the operation.</returns>
		public override bool Update(Contactos entity)
		{
			bool success = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				success = ((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).Update(transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return success;
		}

		/// <summary>
		/// Updates a collection of <see cref="Contactos"/> objects in the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Contactos}"/> to update.</param>
		/// <returns>List of updated data.</returns>
		public virtual TList<Contactos> Update(TList<Contactos> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				var entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Save methods
		/// <summary>
		/// Inserts or updates a <see cref="Contactos"/> object into the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Contactos"/> to save.</param>
		public override Contactos Save(Contactos entity)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).Save(transactionManager, entity);
				// Save may insert or update, yet the sync action is always reported as "Update",
				// even when the row is new.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return entity;
		}

		/// <summary>
		/// Saves a collection of <see cref="Contactos"/> objects into the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Contactos}"/> to save.</param>
		/// <returns>List of saved data.</returns>
		public virtual TList<Contactos> Save(TList<Contactos> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				var entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).Save(transactionManager, entityCollection);
				// As with the single Save, the batch is always reported to the sync service as
				// "Update", whatever mix of inserts and updates the provider performed.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion

		#region Delete methods
		/// <summary>
		/// Deletes a <see cref="Contactos"/> object from the datasource.
		/// </summary>
		/// <param name="entity"><see cref="Contactos"/> to delete.</param>
		/// <returns>A boolean true or false to signify success or failure of the operation.</returns>
		public override bool Delete(Contactos entity)
		{
			bool success = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				success = ((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).Delete(transactionManager, entity);
				// Delete is reported to the sync service with the entity object the caller passed
				// in. The notification comes after the row is removed but before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return success;
		}

		/// <summary>
		/// Deletes a collection of <see cref="Contactos"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Contactos}"/> to delete.</param>
		/// <returns>List of deleted data.</returns>
		public virtual TList<Contactos> Delete(TList<Contactos> entityCollection)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				var entities = new List<EntityBase>();
				foreach (EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}

		/// <summary>
		/// Deletes a row from the datasource based on the primary key values passed.
		/// </summary>
		/// <param name="key">The primary key of the <see cref="Contactos"/> to delete.</param>
		/// <returns>A boolean true or false to signify success or failure of the operation.</returns>
		public bool Delete(ContactosKey key)
		{
			// Only IdContacto is read from the key, so a null key throws before any transaction is
			// set up.
			return Delete(key.IdContacto);
		}

		/// <summary>
		/// Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <returns>A boolean true or false to signify success or failure of the operation.</returns>
		public virtual bool Delete(long _idContacto)
		{
			bool success = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);

				// This overload deletes by key only, so there is no entity to hand over. Unlike
				// the other delete overloads, it makes no sync call.
				success = provider.ContactosProvider.Delete(transactionManager, _idContacto);
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return success;
		}
		#endregion

		#region Many to many functions
		/// <summary>
		/// Gets the <see cref="Contactos"/> rows related to a project through ContactoProyecto.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed collection of <see cref="Contactos"/> objects.</returns>
		public virtual TList<Contactos> GetByIdProyectoFromContactoProyecto(string _idProyecto)
		{
			TList<Contactos> recordset = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				recordset = provider.ContactosProvider.GetByIdProyectoFromContactoProyecto(transactionManager, _idProyecto);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return recordset;
		}
		#endregion

		#region Deep Loading methods
		/// <summary>
		/// Gets a <see cref="Contactos"/> by its primary key and loads its children type properties.
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <param name="deep">Recursively iterates through all sub-collections.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Loads only the requested sub-collections.</param>
		/// <returns>Returns an instance of <see cref="Contactos"/>.</returns>
		public virtual Contactos DeepLoadByIdContacto(long _idContacto, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// DeepLoad opens its own provider setup, so the entity is fetched and its children are
			// loaded in two separate service calls.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			Contactos entity = GetByIdContacto(_idContacto);
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		/// <summary>
		/// Load all of the <see cref="Contactos"/> object's first-level children type properties.
		/// </summary>
		/// <param name="entity"><see cref="Contactos"/> instance.</param>
		public virtual void DeepLoad(Contactos entity)
		{
			// Type.EmptyTypes with IncludeChildren means no child types are singled out, and deep
			// false keeps the load to the first level of children.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Load all of the <see cref="Contactos"/> object's first-level children type properties.
		/// </summary>
		/// <param name="entity"><see cref="Contactos"/> instance.</param>
		/// <param name="deep">Recursively iterates through all sub-collections.</param>
		public virtual void DeepLoad(Contactos entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Load the <see cref="Contactos"/> object's children type properties.
		/// </summary>
		/// <param name="entity"><see cref="Contactos"/> instance.</param>
		/// <param name="deep">Recursively iterates through all sub-collections.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Loads only the requested sub-collections.</param>
		public virtual void DeepLoad(Contactos entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Load all of the <see cref="TList{Contactos}"/> object's first-level children type properties.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Contactos}"/> list of items.</param>
		public virtual void DeepLoad(TList<Contactos> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Load all of the <see cref="TList{Contactos}"/> object's first-level children type properties.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Contactos}"/> list of items.</param>
		/// <param name="deep">Recursively iterates through all sub-collections.</param>
		public virtual void DeepLoad(TList<Contactos> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Load the <see cref="TList{Contactos}"/> object's children type properties.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Contactos}"/> list of items.</param>
		/// <param name="deep">Recursively iterates through all sub-collections.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/>.</param>
		/// <param name="childTypes">Loads only the requested sub-collections.</param>
		public override void DeepLoad(TList<Contactos> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region Deep Saving methods
		/// <summary>
		/// Deep saves the <see cref="Contactos"/> object and all of its children type properties.
		/// </summary>
		/// <param name="entity"><see cref="Contactos"/> instance.</param>
		public override bool DeepSave(Contactos entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep saves the <see cref="Contactos"/> object and the requested children type properties.
		/// </summary>
		/// <param name="entity"><see cref="Contactos"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Saves only the requested sub-collections.</param>
		public override bool DeepSave(Contactos entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool success = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				// Deep saves commit without any sync call, so neither the parent nor its children
				// are reported to the sync service.
				success = ((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return success;
		}

		/// <summary>
		/// Deep saves the <see cref="TList{Contactos}"/> objects and all of their children type properties.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Contactos}"/> instance.</param>
		public virtual bool DeepSave(TList<Contactos> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep saves the <see cref="TList{Contactos}"/> objects and the requested children type properties.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Contactos}"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes">Saves only the requested sub-collections.</param>
		public override bool DeepSave(TList<Contactos> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool success = false;
			bool mustCommit = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out provider);
				success = ((EntityProviderBaseCore<Contactos, ContactosKey>)provider.ContactosProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, mustCommit);
			}
			catch(Exception exceptionObject)
			{
				HandleTransactionRollback(transactionManager);
				if(DomainUtil.HandleException(exceptionObject, layerExceptionPolicy)) throw;
			}
			return success;
		}
		#endregion

	}
}
