using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex;
using Obvobex.Altrix;


using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the base class for any service that works on a <see cref="GPVeterinario"/> input.
	/// This is a base class generated using a RAD application.
	/// </summary>	
	[DataObject]
	[CLSCompliant(true)]
	public class GPVeterinarioServiceBase : ServiceBase <Obvobex.Altrix.Model.GPVeterinario, Obvobex.Altrix.Model.GPVeterinarioKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{	
		/// <summary>
		/// Initializes the <see cref="GPVeterinarioServiceBase"/> class.
		/// </summary>
		public GPVeterinarioServiceBase()
		{ 
		} 

		/// <summary>
		/// 	Creates a new <see cref="GPVeterinario"/> instance.
		/// </summary>
		/// <param name="_idVeterinario"></param>
		/// <param name="_numColegiado"></param>
		/// <param name="_nombre"></param>
		/// <param name="_direccion"></param>
		/// <param name="_municipio"></param>
		/// <param name="_codigoPostal"></param>
		/// <param name="_provincia"></param>
		/// <param name="_desactivado"></param>
		/// <param name="_imagenFirma"></param>
		/// <param name="_rutaFirma"></param>
		/// <param name="_bloqueado"></param>
		/// <param name="_cIFDNI"></param>
		/// <param name="_eMail"></param>
		/// <param name="_idPais"></param>
		/// <returns>A new <see cref="GPVeterinario"/> instance.</returns>		
		public static GPVeterinario CreateGPVeterinario(int _idVeterinario, string _numColegiado, string _nombre, string _direccion, string _municipio, string _codigoPostal, string _provincia, bool _desactivado, System.Byte[] _imagenFirma, string _rutaFirma, bool _bloqueado, string _cIFDNI, string _eMail, string _idPais)
		{
			// This only builds an in-memory object from the arguments; nothing is validated or
			// stored. IdVeterinario is set as given, even for a new row.
			GPVeterinario entity = new GPVeterinario();
			entity.IdVeterinario = _idVeterinario;
			entity.NumColegiado = _numColegiado;
			entity.Nombre = _nombre;
			entity.Direccion = _direccion;
			entity.Municipio = _municipio;
			entity.CodigoPostal = _codigoPostal;
			entity.Provincia = _provincia;
			entity.Desactivado = _desactivado;
			entity.ImagenFirma = _imagenFirma;
			entity.RutaFirma = _rutaFirma;
			entity.Bloqueado = _bloqueado;
			entity.CIFDNI = _cIFDNI;
			entity.EMail = _eMail;
			entity.IdPais = _idPais;
			return entity;
		}

		#region Convenience Method
		/// <summary>
		/// Gets a <see cref="GPVeterinario"/> instance.
		/// </summary>
		/// <param name="key"><see cref="GPVeterinarioKey"/> that represents the PK from the Altrix database.</param>
		/// <returns>A <see cref="GPVeterinario"/> instance .</returns> 
		public override GPVeterinario Get(GPVeterinarioKey key)
		{
			// Only IdVeterinario is read from the key, so the key must not be null.
			return GetByIdVeterinario(key.IdVeterinario);
		}

		#region Custom Methods
		
		/// <summary>
		///	Gets a <see cref="GPVeterinario"/> record from GPVeterinario table that matches the specified criteria.
		/// </summary>
		/// <param name="_idVeterinario"></param>
		/// <returns>A <see cref="GPVeterinario"/> instance.</returns> 
		public virtual GPVeterinario GetByIdVeterinario(int _idVeterinario)
		{
			GPVeterinario entity = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider = null;

			try
			{
				// Reads use the overload without an owner flag and never commit. They only need a
				// provider and whatever transaction is current; rollback is still attempted on
				// failure.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out finalProvider);
				entity = finalProvider.GPVeterinarioProvider.GetByIdVeterinario(transactionManager, _idVeterinario);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				// HandleException decides from the layer policy whether the exception is rethrown.
				// When it returns false, the error is swallowed and the caller gets the default
				// result, here null, with nothing to tell it apart from "not found".
				if (DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		

		
		
		#endregion

		#endregion
		
		#region IEntityServiceModel Members

		/// <summary>
		/// Provides a strongly typed version of IList.Get. 
		/// Method should be used to populate a value list in the client tier.
		/// </summary>
		/// <returns></returns>
		public IList Get()
		{
			// This returns the full table with no filter or paging.
			return GetAll();
		}

		/// <summary>
		/// Provides a strongly typed version of IList.Add. Creates new instance of the underlying type and returns it.
		/// </summary>
		/// <returns>GPVeterinario instance</returns>
		public virtual object Add()
		{		
			// The new instance is only created in memory. It reaches the database only when passed
			// to SaveEntity, Save or Insert.
			return Obvobex.Altrix.Services.AppService.Create<Obvobex.Altrix.Model.GPVeterinario>();
		}
		
		/// <summary>
		/// Provides a strongly typed version of Save. This member calls the strongly typed Save.
		/// </summary>
		/// <param name="entity">Represents the GPVeterinario object to save.</param>
		public void SaveEntity(object entity)
		{
			// A non-GPVeterinario argument throws InvalidCastException here, before any
			// transaction starts.
			Save((GPVeterinario)entity);
		}

		/// <summary>
		/// Delete an item using the specified underlying type.
		/// </summary>
		/// <param name="entity"><see cref="GPVeterinario"/> Active Record object to be deleted.</param>
		/// <returns>True if operation is successful else False.</returns>
		public bool DeleteEntity(object entity)
		{
			// The cast fails for other types before any transaction is opened. A null argument is
			// passed on to Delete.
			return Delete((GPVeterinario)entity);
		}

		/// <summary>
		/// Cancel changes to the entity
		/// </summary>
		/// <param name="entity">The entity object to be canceled</param>
		public virtual void Cancel(object entity)
		{
			Obvobex.Altrix.Services.AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an IList with items using the selected primary key
		/// </summary>
		/// <param name="key">Primary Key</param>
		/// <returns>IList</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if (key == null)
			{
				return null;
			}
			
			// An int key is used directly. Any other type goes through its string form, so a boxed
			// long 42 or the string "42" both resolve to id 42.
			if (key is Int32)
			{
				return GetByIdVeterinario((int)key);
			}

			int tempValue;
			// A key whose text is not a valid Int32, such as "abc" or a value beyond Int32 range,
			// returns null just like a missing row.
			if (Int32.TryParse(key.ToString(), out tempValue))
			{
				return GetByIdVeterinario(tempValue);
			}
			
			return null;
		}

		/// <summary>
		///	Search for items using the specified where clause and order.
		/// </summary>
		/// <param name="whereClause">Find Where clause</param>
		/// <param name="orderBy">Order By clause</param>
		/// <returns>IList</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is passed as a raw filter expression with no parameters, so its
			// text goes to the provider as written.
			parameters.FilterExpression = whereClause;
			
			// The result is an IList and is cast back to TList by Find(string). That cast holds
			// because this Find always returns a TList or null.
			return Find(parameters as Obvobex.Altrix.Data.IFilterParameterCollection, orderBy);
		}

		/// <summary>
		/// Gets the type of the entity.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof(GPVeterinario);
		}
		#endregion
		
		/// <summary>
		/// 	Gets All <see cref="GPVeterinario"/> records
		/// </summary>
		/// <returns>A <see cref="GPVeterinario"/> instance.</returns> 
		public override TList<GPVeterinario> GetAll()
		{
			TList<GPVeterinario> employees = null;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out finalProvider);
				employees = finalProvider.GPVeterinarioProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}

			return employees;
		}
		
		/// <summary>
		///	Returns a <see cref="TList&lt;GPVeterinario&gt;" /> instance based on the specified where clause from GPVeterinario table.
		/// </summary>
		/// <param name="whereClause"><see cref="TList&lt;GPVeterinario&gt;" /> Find criterias.</param>
		/// <returns>A <see cref="TList&lt;GPVeterinario&gt;" />.</returns> 
		public virtual TList<GPVeterinario> Find(string whereClause)
		{
			// A null order-by leaves ordering to the provider.
			return (TList<GPVeterinario>)Search(whereClause, null);
		}

		/// <summary>
		///	Returns a <see cref="TList&lt;GPVeterinario&gt;" /> instance based on parameters from GPVeterinario table.
		/// </summary>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection &gt;" /> Find criterias.</param>
		/// <returns>A <see cref="TList&lt;GPVeterinario&gt;" />.</returns> 
		public virtual TList<GPVeterinario> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///	Returns a <see cref="TList&lt;GPVeterinario&gt;" /> instance.
		/// </summary>
		/// <returns>A <see cref="TList&lt;GPVeterinario&gt;" />.</returns> 
		public virtual TList<GPVeterinario> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			TList<GPVeterinario> employees = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out finalProvider);
				employees = finalProvider.GPVeterinarioProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}

			return employees;
		}

		/// <summary>
		///   Inserts a <see cref="GPVeterinario"/> object.
		/// </summary>
		/// <remarks>This method will save the current object</remarks>		
		/// <returns>true, if the object is inserted</returns>
		public override bool Insert(GPVeterinario entity)
		{	
			// This stays false if the provider throws and the policy swallows the exception.
			bool results = false;
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider;
				// The owner flag records whether this call opened the transaction itself. Commit
				// later happens only for the owner, so when an outer caller already holds a
				// transaction, the insert joins it and the outer caller decides the outcome.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				results = finalProvider.GPVeterinarioProvider.Insert(transactionManager, entity); 
				// The sync notification runs inside the try and before the commit. If Sync throws,
				// the catch rolls the insert back, so the database and the sync service do not
				// diverge. When no ISyncService is registered, Get yields null and the
				// null-conditional skips the call.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity,"Insert");

				// Commit stays after the sync call. Moving it earlier would leave a committed row
				// even when the notification fails.
				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (Obvobex.Altrix.Services.DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
		
			return results;
		}

		
		/// <summary>
		///   Inserts a collection of GPVeterinario objects.
		/// </summary>
		public virtual TList<GPVeterinario> Insert(TList<GPVeterinario> entityCollection)
		{
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				var syncEntities = new List<EntityBase>();
				// Each item is copied into a List of EntityBase because the collection overload of
				// Sync takes that type. The copy is taken before the provider call, so it lists
				// exactly the entities passed in. An empty collection gives an empty list, and
				// Sync is still called.
				foreach(EntityBase entity in entityCollection as TList<GPVeterinario>)
				{
					syncEntities.Add(entity);
				}
				// The provider's boolean result is not returned. The same collection comes back,
				// carrying whatever state the provider wrote into its items.
				finalProvider.GPVeterinarioProvider.Insert(transactionManager, entityCollection); 
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities,"Insert");

				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (Obvobex.Altrix.Services.DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		} 

		/// <summary>
		///   Updates an existing <see cref="GPVeterinario"/> object.
		/// </summary>
		/// <remarks>This method will save the current object.</remarks>
		/// <returns>true, if the entity is updated</returns>		
		public override bool Update(GPVeterinario entity)
		{
			// This stays false when the update fails and the error is swallowed, so false covers
			// both "no row changed" and "error handled".
			bool results = false;
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				results = finalProvider.GPVeterinarioProvider.Update(transactionManager, entity); 
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity,"Update");
				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (Obvobex.Altrix.Services.DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}

			return results;
		}
		

		/// <summary>
		///   Updates a collection of GPVeterinario objects.
		/// </summary>
		public virtual TList<GPVeterinario> Update(TList<GPVeterinario> entityCollection)
		{
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				var syncEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection as TList<GPVeterinario>)
				{
					syncEntities.Add(entity);
				}
				finalProvider.GPVeterinarioProvider.Update(transactionManager, entityCollection); 
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities,"Update");

				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (Obvobex.Altrix.Services.DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///   Saves a <see cref="GPVeterinario"/> object.
		/// </summary>
		/// <param name="entity">The acitve record object to save</param>
		/// <returns>The saved entity</returns>
		public override GPVeterinario Save(GPVeterinario entity)
		{
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider;

				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				finalProvider.GPVeterinarioProvider.Save(transactionManager, entity); 
				// Save reports "Update" to the sync service whether the provider inserted or
				// updated the row, so sync consumers cannot tell a new record from this tag.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (Obvobex.Altrix.Services.DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		/// <summary>
		///   Saves a collection of GPVeterinario objects.
		/// </summary>
		public virtual TList<GPVeterinario> Save(TList<GPVeterinario> entityCollection)
		{
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				var syncEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection as TList<GPVeterinario>)
				{
					syncEntities.Add(entity);
				}

				finalProvider.GPVeterinarioProvider.Save(transactionManager, entityCollection); 
				// Like the single-entity Save, the whole collection is reported as "Update"
				// regardless of each item's state.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities, "Update");
				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (Obvobex.Altrix.Services.DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
		
			return entityCollection;
		}

        #region Delete Methods

		/// <summary>
		/// 	Deletes a row from the GPVeterinario table.
		///
		///		<remarks>Deletes based on the SQL Server table Primary Key(s)</remarks>
		/// </summary>
		/// <param name="entity">Represents the GPVeterinario object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(GPVeterinario entity)
		{
			// A false result may come from the provider or from an exception swallowed by the
			// policy.
			bool results = false;
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				results = finalProvider.GPVeterinarioProvider.Delete(transactionManager, entity);
				// Sync receives the entity after the row is deleted but before commit. A failure
				// here undoes the delete.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (Obvobex.Altrix.Services.DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		/// <summary>
		///   Deletes a collection of GPVeterinario objects.
		/// </summary>
		public virtual TList<GPVeterinario> Delete(TList<GPVeterinario> entityCollection)
		{	
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				var syncEntities = new List<EntityBase>();
				foreach(EntityBase entity in entityCollection as TList<GPVeterinario>)
				{
					syncEntities.Add(entity);
				}
				finalProvider.GPVeterinarioProvider.Delete(transactionManager, entityCollection); 
				// The deleted entities are still handed to the sync service as objects, and the
				// snapshot above is what gets reported.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncEntities,"Delete");

				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (Obvobex.Altrix.Services.DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the GPVeterinario table.
		///
		///		<remarks>Deletes based on the SQL Server table Primary Key(s)</remarks>
		/// </summary>
		/// <param name="key"><see cref="GPVeterinarioKey"/> that represents the PK from the Altrix database.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(GPVeterinarioKey key)
		{
			// The key is reduced to its IdVeterinario and deleted by id through the overload
			// below.
			return Delete(key.IdVeterinario);
		}
		
		/// <summary>
		/// Delete a row from the 'GPVeterinario table using a primary key.
		/// </summary>
		/// <param name="_idVeterinario"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idVeterinario)
		{ 
			// Declare variables
			bool results = false;
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				// Deletion by id passes no entity, so no sync notification is sent from this
				// overload.
				results = finalProvider.GPVeterinarioProvider.Delete(transactionManager, _idVeterinario);

				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex) 
			{
				HandleTransactionRollback(transactionManager);
				if (Obvobex.Altrix.Services.DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
		
			return results;
		}	
		#endregion Delete Methods
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the specific method.
		/// </summary>
		/// <param name="_idVeterinario"></param>
		/// <param name="deep">Boolean. True if we do a DeepLoad, false if a Shallow load.</param>
		/// <param name="deepLoadType">Type of collection to load (<see cref="Obvobex.Altrix.Data.DeepLoadType"/>)</param>
		/// <param name="childTypes">The types of the child collections to exclude when doing a DeepLoad</param>
		/// <returns>A <see cref="GPVeterinario"/> instance.</returns>	
		public virtual GPVeterinario DeepLoadByIdVeterinario(int _idVeterinario, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Init variables
			bool ownTransaction = ConnectionScope.Current.HasTransaction;
			// The entity is fetched first. An unknown id yields null, and no deep load is
			// attempted.
			GPVeterinario entity = GetByIdVeterinario(_idVeterinario);		
			#endregion Init variables
			
			if (entity != null)
			{
				#region Deep Loads
								
				// Related data is loaded into the fetched instance in place, so the same object is
				// returned.
				DeepLoad(entity, deep, deepLoadType, childTypes);
				#endregion Deep Loads
			}
		
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the specific method.
		/// </summary>
		/// <param name="entity">Type <see cref="GPVeterinario"/></param>
		public virtual void DeepLoad(GPVeterinario entity)
		{
			// With deep set to false and no excluded types, only the first level of related data
			// is loaded.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the specific method one level deep.
		/// </summary>
		/// <param name="entity">Type <see cref="GPVeterinario"/></param>
		/// <param name="deep">Boolean. True if we do a DeepLoad, false if a Shallow load.</param> 
		public virtual void DeepLoad(GPVeterinario entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///  Deep Loads the specific method.
		/// </summary>
		/// <param name="entity">Type <see cref="GPVeterinario"/></param> 
		/// <param name="deep">Boolean. True if we do a DeepLoad, false if a Shallow load.</param> 
		/// <param name="deepLoadType">Type of collection to load (<see cref="Obvobex.Altrix.Data.DeepLoadType"/>)</param>
		/// <param name="childTypes">The types of the child collections to exclude when doing a DeepLoad</param>
		public virtual void DeepLoad(GPVeterinario entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Init
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider = null;
			#endregion Init

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out finalProvider);
				// The entity is filled in place; nothing is returned. Errors follow the same
				// policy as reads and leave the entity partly loaded.
				finalProvider.GPVeterinarioProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using the <see cref="GPVeterinarioKey"/> primary key.
		/// </summary>
		/// <param name="entityCollection">GPVeterinario instance</param> 
		public virtual void DeepLoad(TList<GPVeterinario> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using the <see cref="GPVeterinarioKey"/> primary key.
		/// </summary>
		/// <param name="entityCollection">GPVeterinario instance</param>
		/// <param name="deep">Boolean. True if we do a DeepLoad, false if a Shallow load.</param> 
		public virtual void DeepLoad(TList<GPVeterinario> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using the <see cref="GPVeterinarioKey"/> primary key.
		/// </summary>
		/// <param name="entityCollection">GPVeterinario instance</param>
		/// <param name="deep">Boolean. True if we do a DeepLoad, false if a Shallow load.</param> 
		/// <param name="deepLoadType">Type of collection to load (<see cref="Obvobex.Altrix.Data.DeepLoadType"/>)</param>
		/// <param name="childTypes">The types of the child collections to exclude when doing a DeepLoad</param>
		public override void DeepLoad(TList<GPVeterinario> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Init
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider = null;
			#endregion Init

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out finalProvider);
				// Each item of the collection is filled in place under one shared transaction
				// setup.
				finalProvider.GPVeterinarioProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
		}		
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object using the <see cref="GPVeterinarioKey"/> primary key.
		/// </summary>
		/// <param name="entity">Type <see cref="GPVeterinario"/></param>
		public override bool DeepSave(GPVeterinario entity)
		{
			// This includes all children, since the empty type list excludes nothing.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object using the <see cref="GPVeterinarioKey"/> primary key.
		/// </summary>
		/// <param name="entity">Type <see cref="GPVeterinario"/></param>		
		/// <param name="deepSaveType">Type of collection to save (<see cref="Obvobex.Altrix.Data.DeepSaveType"/>)</param>
		/// <param name="childTypes">The types of the child collections to exclude when doing a DeepSave</param>
		public override bool DeepSave(GPVeterinario entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Init
			bool results = false;
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider = null;
			#endregion Init

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				// DeepSave writes the entity and its children in one transaction owned as for
				// Insert. Commit only happens when this call opened it, so a child failure rolls
				// back the parent too.
				results =  finalProvider.GPVeterinarioProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
			
			return results;
		}
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object using the <see cref="GPVeterinarioKey"/> primary key.
		/// </summary>
		/// <param name="entityCollection">GPVeterinario instance</param>
		public virtual bool DeepSave(TList<GPVeterinario> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object using the <see cref="GPVeterinarioKey"/> primary key.
		/// </summary>
		/// <param name="entityCollection">GPVeterinario instance</param>		
		/// <param name="deepSaveType">Type of collection to save (<see cref="Obvobex.Altrix.Data.DeepSaveType"/>)</param>
		/// <param name="childTypes">The types of the child collections to exclude when doing a DeepSave</param>
		public override bool DeepSave(TList<GPVeterinario> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Init
			bool results = false;
			bool isTxCtxOwner = false;
			Obvobex.Altrix.Data.TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider finalProvider = null;
			#endregion Init

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxCtxOwner, out finalProvider);
				// The whole collection and its children share one transaction, so a failure in any
				// item rolls back all of them when this call owns it.
				results =  finalProvider.GPVeterinarioProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTxCtxOwner);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, GPVeterinarioService.layerExceptionPolicy))
					throw;
			}
		
			return results;
		}
		#endregion
	} // end class
} // end namespace
