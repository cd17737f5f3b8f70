using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.IO;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	#region RepresentanteDocumentoServiceBase

	/// <summary>
	///		Provides the base implementation for the <see cref="RepresentanteDocumentoService"/> class
	///	</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class RepresentanteDocumentoServiceBase : ServiceBase<RepresentanteDocumento, RepresentanteDocumentoKey>, IEntityServiceModel 
	{
	
		 #region Constructors 

		/// <summary>
		///   Initializes a new instance of the <see cref="RepresentanteDocumentoServiceBase"/>
		///		class.
		/// </summary>
		public RepresentanteDocumentoServiceBase()
		{
		}

		/// <summary>
		///   Factory method for creating new instances of RepresentanteDocumento.
		/// </summary>
		public static RepresentanteDocumento CreateRepresentanteDocumento( string _idRepresentante, int _idTabla, string _idDocumento, string _idCargo, decimal _porcentajePropiedad )
			{
	// The entity is only built in memory and is not persisted. IdRepresentanteDocumento is left
	// unset, so it keeps whatever default the entity gives it.
	RepresentanteDocumento representanteDocumento = new RepresentanteDocumento();
			representanteDocumento.IdRepresentante = _idRepresentante;
			representanteDocumento.IdTabla = _idTabla;
			representanteDocumento.IdDocumento = _idDocumento;
			representanteDocumento.IdCargo = _idCargo;
			// The ownership percentage is stored exactly as given. No range is checked here, so
			// negative values and values above 100 are accepted.
			representanteDocumento.PorcentajePropiedad = _porcentajePropiedad;

			return representanteDocumento;
		}

		#endregion Constructors 

		#region Get Methods
		#region GetByIdCargo

		/// <summary>
		///    Get a TList of RepresentanteDocumento objects having the IdCargo column equal to the specified value.
		/// </summary>
		/// <param name="_idCargo">code cargo</param>
		public virtual TList<RepresentanteDocumento> GetByIdCargo(string _idCargo)
		{
			// This stays null when the policy swallows an exception, and the caller then gets null
			// instead of a list.
			TList<RepresentanteDocumento> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Retrieve collection from database
				tmp = new TList<RepresentanteDocumento>((IList)provider.RepresentanteDocumentoProvider.GetByIdCargo(transactionManager, _idCargo));
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			// This returns null after an exception that HandleException does not rethrow.
			// Otherwise it returns the provider's list, which may be empty when no row has this
			// IdCargo.
			return tmp;
		}

		#endregion
		#region GetByIdRepresentante

		/// <summary>
		///    Get a TList of RepresentanteDocumento objects having the IdRepresentante column equal to the specified value.
		/// </summary>
		/// <param name="_idRepresentante">Id interno para el representante . A través de este campo nos iremos. Esto quiere decir que es un codigo calculado sobre la base del número de identificación de la persona.</param>
		public virtual TList<RepresentanteDocumento> GetByIdRepresentante(string _idRepresentante)
		{
			TList<RepresentanteDocumento> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Retrieve collection from database
				tmp = new TList<RepresentanteDocumento>((IList)provider.RepresentanteDocumentoProvider.GetByIdRepresentante(transactionManager, _idRepresentante));
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return tmp;
		}

		#endregion
		#region GetByIdTabla

		/// <summary>
		///    Get a TList of RepresentanteDocumento objects having the IdTabla column equal to the specified value.
		/// </summary>
		/// <param name="_idTabla">Codigo de la tabla a la cual pertenece la FK del documento (idDocumento).</param>
		public virtual TList<RepresentanteDocumento> GetByIdTabla(int _idTabla)
		{
			TList<RepresentanteDocumento> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Retrieve collection from database
				tmp = new TList<RepresentanteDocumento>((IList)provider.RepresentanteDocumentoProvider.GetByIdTabla(transactionManager, _idTabla));
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return tmp;
		}
		
		///<summary>
		///  Gets a RepresentanteDocumento object from the DataSource based on its primary key values.
		///</summary>
		/// <param name="key">The primary key to look up.</param>
		/// <returns>Returns a <see cref="RepresentanteDocumento"/> object based on its primary key. If not found, .Isnull is returned.</returns>
		public override RepresentanteDocumento Get(RepresentanteDocumentoKey key)
		{
			// Only the IdRepresentanteDocumento part of the key is used for the lookup.
			return GetByIdRepresentanteDocumento(key.IdRepresentanteDocumento);
		}
		#endregion
		
		#region GetByIdTablaIdDocumento
		/// <summary>
		///   Gets the RepresentanteDocumento objects matching the specified IdTabla and IdDocumento values.
		/// </summary>
		/// <remarks>
		///		Selects RepresentanteDocumento records that match the specified
		///		criteria. 
		/// </remarks>
		public virtual TList<RepresentanteDocumento> GetByIdTablaIdDocumento(int _idTabla, string _idDocumento)
		{
			TList<RepresentanteDocumento> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Retrieve collection from database
				tmp = provider.RepresentanteDocumentoProvider.GetByIdTablaIdDocumento(transactionManager, _idTabla, _idDocumento);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return tmp;
		}
		#endregion
		
		#region GetByIdRepresentanteDocumento

		/// <summary>
		/// 	Gets a <see cref="RepresentanteDocumento"/> object based on its primary key values.
		///		Returns null if not found.
		/// </summary>
		public virtual RepresentanteDocumento GetByIdRepresentanteDocumento(long _idRepresentanteDocumento)
		{
			// This stays null both when no row has this key and when an exception is swallowed by
			// the policy.
			RepresentanteDocumento tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Retrieve entity from database
				tmp = provider.RepresentanteDocumentoProvider.GetByIdRepresentanteDocumento(transactionManager, _idRepresentanteDocumento);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return tmp;
		}
		#endregion	
		
	
		#region GetByIdRepresentanteIdTablaIdDocumentoIdCargo
		/// <summary>
		/// 	Gets a <see cref="RepresentanteDocumento"/> object based on its primary key values.
		///		Returns null if not found.
		/// </summary>
		public virtual RepresentanteDocumento GetByIdRepresentanteIdTablaIdDocumentoIdCargo(string _idRepresentante, int _idTabla, string _idDocumento, string _idCargo)
		{		
			RepresentanteDocumento tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Retrieve entity from database
				tmp = provider.RepresentanteDocumentoProvider.GetByIdRepresentanteIdTablaIdDocumentoIdCargo(transactionManager, _idRepresentante, _idTabla, _idDocumento, _idCargo);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return tmp;
		}
		#endregion 
		
		#endregion
		
		 
		#region IEntityServiceModel Members

		/// <summary>
		/// Gets all items of the type from the database.
		/// </summary>
		/// <returns>
		/// A collection of <see cref="IBaseEntity"/> objects.
		/// </returns>
		public IList Get()
		{
			// This goes through the overridden GetAll, so it gets the same transaction and
			// exception handling. It gives null if an exception is swallowed.
			return this.GetAll();
		}

		/// <summary>
		/// Add a new instance of the Custom-Type.
		/// </summary>
		/// <returns>
		/// returns the new <see cref="IBaseEntity"/> object.
		/// </returns>
		public virtual object Add()
		{
			// The new instance is created by AppService and is not written to the database here.
			// It is persisted only through SaveEntity, and an unsaved one is dropped through
			// Cancel.
			return AppService.Create<RepresentanteDocumento>();
		}

		/// <summary>
		/// Saves an item to the database.
		/// </summary>
		/// <param name="entity">
		/// The item to save.
		/// </param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a RepresentanteDocumento.
			// This happens before any transaction is opened.
			this.Save((RepresentanteDocumento)entity);
		}

		/// <summary>
		/// Deletes an item from the database.
		/// </summary>
		/// <param name="entity">
		/// The item to delete.
		/// </param>
		public bool DeleteEntity(object entity)
		{
			// The cast happens before the transaction is opened, so a wrong type throws without
			// reaching the rollback path.
			return this.Delete((RepresentanteDocumento)entity);
		}

		/// <summary>
		/// Cancel the adding of an new instance.
		/// </summary>
		/// <param name="entity">
		/// The that whe'll be canceled.
		/// </param>
		public virtual void Cancel(object entity)
		{
			// The instance is handed to AppService to undo the creation done in Add. Nothing is
			// deleted from the database here.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an item from the database by its key-value.
		/// </summary>
		/// <param name="key">The key to search.</param>
		/// <returns>
		/// Returns a <see cref="RepresentanteDocumento"/> object based on the key value that has been brought. Returns null if not found.
		/// </returns>
		public object GetByPrimaryKey(object key)
		{
	    	// Check whether we have a null value
			if (key == null)
			{
				// A null key gives null, the same answer as a key that matches no row, so callers
				// cannot tell the two apart.
				return null;
			}

			// Check the different typen of keys
			// long
			if (key is long)
			{
				return this.GetByIdRepresentanteDocumento((long)key);
			}	
			// try parseable to long
			long longKey; 
			// long.TryParse with no format arguments accepts leading and trailing whitespace and a
			// leading sign, so " -3 " parses to -3. A value beyond the range of long fails and
			// ends in null.
			if (long.TryParse(key.ToString(), out longKey))
			{
				return this.GetByIdRepresentanteDocumento(longKey);
			}

			// wrong key
			return null;
		}

		/// <summary>
		/// Search items from the database.
		/// </summary>
		/// <param name="whereClause">Where clause to filter the data with.</param>
		/// <param name="orderBy">Order to sort the data.</param>
		/// <returns>
		/// A collection of <see cref="IBaseEntity"/> objects.
		/// </returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through unchanged as the filter expression, with no
			// parameters added. Whatever text the caller gives becomes the filter, and a null or
			// empty clause is handed to Find as it is.
			SqlFilterParameterCollection sqlFilterParameterParameters = new SqlFilterParameterCollection();
			sqlFilterParameterParameters.FilterExpression = whereClause;
			return this.Find(sqlFilterParameterParameters, orderBy);
		}

		/// <summary>
		/// Gets the <see cref="Type"/> object of this instance.
		/// </summary>
		/// <returns>
		/// The <see cref="Type"/> object.
		/// </returns>
		public Type GetEntityType()
		{
			return typeof(RepresentanteDocumento);
		}

		#endregion

		#region GetAll
		/// <summary>
		///		Gets all <see cref="RepresentanteDocumento"/> objects.
		/// </summary>
		/// <returns>A <see cref="TList{RepresentanteDocumento}"/> object.</returns>
		public override TList<RepresentanteDocumento> GetAll()
		{
			TList<RepresentanteDocumento> tmp = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Retrieve collection from database
				tmp = provider.RepresentanteDocumentoProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return tmp;
		}
		#endregion
		#region Find

		/// <summary>
		/// Returns a collection of RepresentanteDocumento from the Application layer.
		///		Uses ISearchFilterParameter class as a parameter which
		///		encapsulates the SQL Where Clause and Parameters as SqlParameter objects.
		/// </summary>
		/// <remarks>
		///	<code>
		/// Example:
		/// <code>
		/// ArrayList filters = new ArrayList() ;
		/// filters.Add(new SearchFilterParameter(ColumnNames.IdClient, "Operator", Operand, SqlDbType.Int, 4, ParameterDirection.Input)) ;
		/// TList&lt;RepresentanteDocumento> representanteDocumentoList = service.Find(filters);
		///	</code>
		///	</remarks>
		public virtual TList<RepresentanteDocumento> Find(string whereClause)
		{
			// Search returns an IList, and this cast to TList succeeds only because Search ends in
			// the Find overload that returns a TList. A null result from a swallowed exception
			// casts to null.
			return (TList<RepresentanteDocumento>)this.Search(whereClause, null);
		}

		/// <summary>
		/// Returns a collection of RepresentanteDocumento from the Application layer.
		///		Uses ISearchFilterParameter class as a parameter which
		///		encapsulates the SQL Where Clause and Parameters as SqlParameter objects.
		/// </summary>
		/// <param name="parameters">Search filter to use as a condition. Should be typed to Obvobex_Altrix.</param>
		/// <remarks>
		///	Example:
		///	<code>
		/// ArrayList filters = new ArrayList();
		/// filters.Add(new SqlFilterParameter(RepresentanteDocumentoColumn.IdClient, "Operator", Operand, SqlDbType.Int, 4, ParameterDirection.Input));
		/// TList&lt;RepresentanteDocumento> representanteDocumentoList = service.Find(filters);
		///	</code>
		///	</remarks>
		public virtual TList<RepresentanteDocumento> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes orderBy. Without it, a bare null
			// would not say which Find overload is meant.
			return this.Find(parameters, (string)null);
		}

		/// <summary>
		/// Returns a collection of RepresentanteDocumento from the Application layer.
		///		Uses ISearchFilterParameter class as a parameter which 
		///		encapsulates the SQL Where Clause and Parameters as SqlParameter objects.
		/// </summary>
		/// <remarks>Example:
		///		<code>
		///   ArrayList filters = new ArrayList();
		///   filters.Add(new SQLSearchFilterParameter("IdClient", "Sample", SearchOperator.Equal, SqlDbType.Varchar, 10, ParameterDirection.Input, SqlBoolOperator.And, StringMatchType.StartsWith));
		///   filters.Add(new SQLSearchFilterParameter("Title", "Mr.", SearchOperator.Equal, SqlDbType.Varchar, 10, ParameterDirection.Input, SqlBoolOperator.And, StringMatchType.StartsWith));
		///   filters.Add(new SQLSearchFilterParameter("BirthDate", birthDate1, birthDate2, SqlDbType.DateTime, sizeof(DateTime), ParameterDirection.Input, SqlBoolOperator.And));
		///   filters.Add(new SQLSearchFilterParameter("Status", "Active", SearchOperator.Equal, SqlDbType.Int, 4, ParameterDirection.Input));
		///   TList&lt;RepresentanteDocumento> representanteDocumentoList = service.Find(filters);
		///   </code>
		///	</remarks>
		/// <param name="parameters">Search filter to use as a condition. Should be typed to Obvobex_Altrix.</param>
		/// <param name="orderBy">The order of the objects returned.</param>
		/// <returns>
		///		A collection of <see cref="TList{RepresentanteDocumento}"/> objects. Returns null if not found
		/// </returns>
		public virtual TList<RepresentanteDocumento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<RepresentanteDocumento> tmp = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Init transaction and provider
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Retrieve collection from database
				tmp = provider.RepresentanteDocumentoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}

			// This returns null if the policy swallowed an exception; otherwise it returns the
			// provider's collection.
			return tmp;
		}

				
		#endregion
		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="RepresentanteDocumento"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="RepresentanteDocumento"/> instance to insert.</param>
		/// <returns>A <see cref="bool"/> indicating success or failure.</returns>
		public override bool Insert(
			RepresentanteDocumento entity)
		{
			bool result = false;
			bool acceptChanges = false;
			// The transaction manager starts as null so that the rollback in the catch can be
			// reached even when the setup itself throws before a manager exists.
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider provider;
				// Init transaction and provider
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				// Call Insert in base classes
				result = provider.RepresentanteDocumentoProvider.Insert(transactionManager,entity);

				// Call the Sync method
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// Commit the Transaction, if needed.
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				// When HandleException returns false, the exception is swallowed and the method
				// falls through to return result. In that case result is still false unless the
				// provider call had already set it.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			// This returns false both when the provider reports failure and when an exception was
			// swallowed by the policy.
			return result;
		}
		/// <summary>
		/// Inserts a collection of RepresentanteDocumento objects into the database.
		///
		///	TList<RepresentanteDocumento> is a type safe generic collection
		///	class that contains RepresentanteDocumento objects.
		/// </summary>
		/// <param name="entityCollection">The TList< RepresentanteDocumento > collection to persist.</param>
		/// <returns>A TList of <see cref="RepresentanteDocumento"/> objects , with added entities updated.</returns>
		public virtual TList<RepresentanteDocumento> Insert(TList<RepresentanteDocumento> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);
				
				List<EntityBase> syncItems = new List<EntityBase>();
				// The items are copied into a separate list of EntityBase before the provider
				// runs, and the sync call gets this list rather than the typed collection.
				// Membership is fixed at this point, so a sync report covers exactly the items
				// that were handed to the provider.
				foreach (EntityBase item in entityCollection)
				{
					syncItems.Add(item);
				}

				// Call base provider
				provider.RepresentanteDocumentoProvider.Insert(transactionManager,entityCollection);

				// Call the Sync method
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncItems, "Insert");

				// Commit the transaction, if needed
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			// The same collection object that came in is returned, so any values the provider
			// filled in during the insert are visible on the caller's items.
			return entityCollection;
		}
		#endregion

		#region Update Methods
		/// <summary>
		///		Updates an <see cref="RepresentanteDocumento"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="RepresentanteDocumento"/> instance to update.</param>
		/// <returns>A <see cref="bool"/> indicating success or failure.</returns>
		public override bool Update(
			RepresentanteDocumento entity)
		{
			bool result = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider provider;
				// Init transaction and provider
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				// Call Update in base classes
				result = provider.RepresentanteDocumentoProvider.Update(transactionManager,entity);

				// Call the Sync method
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				// Commit the Transaction, if needed.
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return result;
		}

		/// <summary>
		/// Updates a collection of RepresentanteDocumento objects into the database.
		///
		///	<see cref="TList{RepresentanteDocumento}"/> is a type safe generic collection
		///	class that contains RepresentanteDocumento objects.
		/// </summary>
		/// <param name="entityCollection">The TList< RepresentanteDocumento > collection to persist.</param>
		/// <returns>A TList of <see cref="RepresentanteDocumento"/> objects.</returns>
		public virtual TList<RepresentanteDocumento> Update(TList<RepresentanteDocumento> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				// The snapshot is taken before the provider update, so the sync list holds the
				// same items that were passed to the provider.
				List<EntityBase> syncItems = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					syncItems.Add(item);
				}

				// Call base provider
				provider.RepresentanteDocumentoProvider.Update(transactionManager,entityCollection);

				// Call the Sync method
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncItems, "Update");

				// Commit the transaction, if needed
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			// The input collection is returned whether or not an exception was swallowed, so a
			// non-null return does not by itself mean the update committed.
			return entityCollection;
		}
		#endregion

		#region Save Methods
		/// <summary>
		///		Saves an <see cref="RepresentanteDocumento"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="RepresentanteDocumento"/> instance to save.</param>
		/// <returns>the <see cref="RepresentanteDocumento"/> instance with values filled up on base.</returns>
		public override RepresentanteDocumento Save(
			RepresentanteDocumento entity)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider provider;
				// Init transaction and provider
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				// Call Save in base classes
				provider.RepresentanteDocumentoProvider.Save(transactionManager,entity);

				// Call the Sync method
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");

				// Commit the Transaction, if needed.
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			// The entity passed in is returned, carrying any values the provider set during the
			// save. It is returned even when an exception was swallowed.
			return entity;
		}

		/// <summary>
		/// Saves a CHS of RepresentanteDocumento objects into the database.
		///
		///	<see cref="TList{RepresentanteDocumento}"/> is a type safe generic collection
		///	class that contains RepresentanteDocumento objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{RepresentanteDocumento}"/> collection to persist.</param>
		/// <returns>A TList of <see cref="RepresentanteDocumento"/> objects.</returns>
		public virtual TList<RepresentanteDocumento> Save(TList<RepresentanteDocumento> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				List<EntityBase> syncItems = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					syncItems.Add(item);
				}

				// Call base provider
				provider.RepresentanteDocumentoProvider.Save(transactionManager, entityCollection);

				// Call the Sync method
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncItems, "Update");

				// Commit the transaction, if needed
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a <see cref="RepresentanteDocumento"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="RepresentanteDocumento"/> instance to delete.</param>
		public override bool Delete(RepresentanteDocumento entity)
		{
			bool result = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider provider;
				// Init transaction and provider
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				// Call Delete in base classes
				result = provider.RepresentanteDocumentoProvider.Delete(transactionManager,entity);

				// Call the Sync method
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");

				// Commit the Transaction, if needed.
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return result;
		}

		/// <summary>
		/// Deletes a CHS of RepresentanteDocumento objects from the database.
		///
		///	<see cref="TList{RepresentanteDocumento}"/> is a type safe generic collection
		///	class that contains RepresentanteDocumento objects.
		/// </summary>
		/// <param name="entityCollection">The TList< RepresentanteDocumento > collection to delete.</param>
		/// <returns>A TList of RepresentanteDocumento objects.</returns>
		public virtual TList<RepresentanteDocumento> Delete(TList<RepresentanteDocumento> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				// The items are gathered before the provider deletes them, so the sync list still
				// holds every entity that was in the batch when the call was made.
				List<EntityBase> syncItems = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					syncItems.Add(item);
				}

				// Call base provider
				provider.RepresentanteDocumentoProvider.Delete(transactionManager,entityCollection);

				// Call the Sync method
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(syncItems, "Delete");

				// Commit the transaction, if needed
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
			return entityCollection;
		}

		/// <summary>
		/// Deletes all relevant objects before deleting the selected <see cref="RepresentanteDocumentoKey"/> instance.
		/// </summary>
		/// <param name="key">The <see cref="RepresentanteDocumentoKey"/> containing the data to delete.</param>
		public bool Delete(
			RepresentanteDocumentoKey key)
		{
			// Only the IdRepresentanteDocumento part of the key is used, and the call goes through
			// the long overload below.
			return Delete(key.IdRepresentanteDocumento);
		}

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="_idRepresentanteDocumento">. Match totalmente posible con el Id del  representante. A través de este campo nos iremos. Esto quiere decir que es un codigo calculado sobre la base del número de identificación de la persona</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(long _idRepresentanteDocumento)
		{
			bool acceptChanges = false;
			bool result = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Init transaction and provider
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				// This deletes by the long key alone, so no entity object is loaded for it.
				result = provider.RepresentanteDocumentoProvider.Delete(transactionManager, _idRepresentanteDocumento);
				
				// Commit the transaction, if needed
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}

			return result;
		}
		#endregion

		#region DeepLoad By Methods
		
		/// <summary>
		/// Deep Loads the <see cref="RepresentanteDocumento"/> object by foreign key values. 
		/// </summary>
		/// <remarks>Deep Loads the <see cref="RepresentanteDocumento"/> object, including all related items.
		/// An additional WHERE clause can be added to the DeepLoad to filter the query.
		/// The DeepLoadType enum defines how the object will be loaded (e.g DeepLoadType.IncludeChildren)
		///	The Type array must contain the types to be included or excluded in the DeepLoad. This Type array determines which properties of the 
		///	business object to load. Any property not referenced by the type[] array will be lazy loaded when
		///	that property is accessed on the provided business object.
		///	If the Type array is null, then the rule defined by the DeepLoadType will be used.</remarks>
		///	<param name="_idTabla">Codigo de la tabla a la cual pertenece la FK del documento (idDocumento).</param>
		/// <param name="_idDocumento">Clave foranea del documento tomado del administrador documental al cual le este hecho la asociación.</param>
		public virtual TList<RepresentanteDocumento> DeepLoadByIdTablaIdDocumento(int _idTabla, string _idDocumento, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The open-transaction flag is read from the current connection scope before the
			// lookup starts.
			bool _transactionIsOpen = ConnectionScope.Current.HasTransaction;
			// If the lookup fails and the exception is swallowed, tmp is null and the deep load is
			// skipped.
			TList<RepresentanteDocumento> tmp = GetByIdTablaIdDocumento(_idTabla, _idDocumento);
			// A null list, from a swallowed error, skips the deep load. An empty list still goes
			// to DeepLoad.
			if (tmp != null)
			{
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		/// <summary>
		/// Deep load by primary key <see cref="GetByIdRepresentanteDocumento(long _idRepresentanteDocumento)"/>
		///	Using the values in the passed object to retreive additional data.
		/// </summary>
		/// <remarks>Deep Loads the <see cref="RepresentanteDocumento"/> object, including all related items.
		/// An additional WHERE clause can be added to the DeepLoad to filter the query.
		/// The DeepLoadType enum defines how the object will be loaded (e.g DeepLoadType.IncludeChildren)
		///	The Type array must contain the types to be included or excluded in the DeepLoad. This Type array determines which properties of the 
		///	business object to load. Any property not referenced by the type[] array will be lazy loaded when
		///	that property is accessed on the provided business object.
		///	If the Type array is null, then the rule defined by the DeepLoadType will be used.</remarks>
		///	<param name="_idRepresentanteDocumento">. Match totalmente posible con el Id del  representante. A través de este campo nos iremos. Esto quiere decir que es un codigo calculado sobre la base del número de identificación de la persona</param>
		/// <returns>Returns an instance of <see cref="RepresentanteDocumento"/></returns>
		public virtual RepresentanteDocumento DeepLoadByIdRepresentanteDocumento(long _idRepresentanteDocumento, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool _transactionIsOpen = ConnectionScope.Current.HasTransaction;
			RepresentanteDocumento tmp = this.GetByIdRepresentanteDocumento(_idRepresentanteDocumento);
			// A missing row gives null, and null is returned without attempting a deep load.
			if (tmp != null)
			{
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
			
		/// <summary>
		/// Deep load by primary key <see cref="GetByIdRepresentanteIdTablaIdDocumentoIdCargo(string _idRepresentante, int _idTabla, string _idDocumento, string _idCargo)"/>
		///	Using the values in the passed object to retreive additional data.
		/// </summary>
		/// <remarks>Deep Loads the <see cref="RepresentanteDocumento"/> object, including all related items.
		/// An additional WHERE clause can be added to the DeepLoad to filter the query.
		/// The DeepLoadType enum defines how the object will be loaded (e.g DeepLoadType.IncludeChildren)
		///	The Type array must contain the types to be included or excluded in the DeepLoad. This Type array determines which properties of the 
		///	business object to load. Any property not referenced by the type[] array will be lazy loaded when
		///	that property is accessed on the provided business object.
		///	If the Type array is null, then the rule defined by the DeepLoadType will be used.</remarks>
		///	<param name="_idRepresentante">Id interno para el representante . A través de este campo nos iremos. Esto quiere decir que es un codigo calculado sobre la base del número de identificación de la persona.</param>
		///	<param name="_idTabla">Codigo de la tabla a la cual pertenece la FK del documento (idDocumento).</param>
		/// <param name="_idDocumento">Clave foranea del documento tomado del administrador documental al cual le este hecho la asociación.</param>
		/// <param name="_idCargo">code cargo</param>
		/// <returns>Returns an instance of <see cref="RepresentanteDocumento"/></returns>
		public virtual RepresentanteDocumento DeepLoadByIdRepresentanteIdTablaIdDocumentoIdCargo(string _idRepresentante, int _idTabla, string _idDocumento, string _idCargo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool _transactionIsOpen = ConnectionScope.Current.HasTransaction;
			RepresentanteDocumento tmp = this.GetByIdRepresentanteIdTablaIdDocumentoIdCargo(_idRepresentante, _idTabla, _idDocumento, _idCargo);
			// Deep loading runs only when a row matched all four columns.
			if (tmp != null)
			{
				this.DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		
		#endregion
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="RepresentanteDocumento"/> object. 
		/// </summary>
		/// <remarks> 
		/// Use this method to load related table entities in one
		///	step. Note that all related sub-entities will be loaded including
		///	their sub-entities and so on. By using the override you can specify
		///	the DeepLoad method behaviour.
		///
		///	An additional WHERE clause can be added to the DeepLoad to filter the query.
		/// The DeepLoadType enum defines how the object will be loaded (e.g DeepLoadType.IncludeChildren)
		///	The Type array must contain the types to be included or excluded in the DeepLoad. This Type array determines which properties of the 
		///	business object to load. Any property not referenced by the type[] array will be lazy loaded when
		///	that property is accessed on the provided business object.
		///	If the Type array is null, then the rule defined by the DeepLoadType will be used.
		/// </remarks>
		/// <param name="entity">The RepresentanteDocumento object to load.</param>
		public virtual void DeepLoad(RepresentanteDocumento entity)
		{
			// With deep set to false and an empty type array, only the IncludeChildren rule
			// applies and no listed child types are given.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="RepresentanteDocumento"/> object. 
		/// </summary>
		/// <remarks> 
		/// Use this method to load related table entities in one
		///	step. Note that all related sub-entities will be loaded including
		///	their sub-entities and so on. By using the override you can specify
		///	the DeepLoad method behaviour.
		///	Use the <see cref="DeepLoad(RepresentanteDocumento,System.Boolean)">DeepLoad(Object, Boolean)</see>
		///	overload to automatically load all the first level sub-entities of
		///	the Entity.
		///
		///	An additional WHERE clause can be added to the DeepLoad to filter the query.
		/// The DeepLoadType enum defines how the object will be loaded (e.g DeepLoadType.IncludeChildren)
		///	The Type array must contain the types to be included or excluded in the DeepLoad. This Type array determines which properties of the 
		///	business object to load. Any property not referenced by the type[] array will be lazy loaded when
		///	that property is accessed on the provided business object.
		///	If the Type array is null, then the rule defined by the DeepLoadType will be used.
		/// </remarks>
		/// <param name="entity">The RepresentanteDocumento object to deep load.</param>
		/// <param name="deep">Whether or not to load all the first level sub-entities of the related
		///	Entity.</param>
		public virtual void DeepLoad(RepresentanteDocumento entity, bool deep)
		{
			// An empty type array is passed rather than null, so the load is governed by the deep
			// flag and IncludeChildren alone.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="RepresentanteDocumento"/> object. 
		/// </summary>
		/// <remarks> 
		/// Use this method to load related table entities in one
		///	step. Note that all related sub-entities will be loaded including
		///	their sub-entities and so on. By using the override you can specify
		///	the DeepLoad method behaviour.
		///	Use the <see cref="DeepLoad(RepresentanteDocumento,System.Boolean)">DeepLoad(Object, Boolean)</see>
		///	overload to automatically load all the first level sub-entities of
		///	the Entity.
		/// </remarks>
		/// <param name="entity">The RepresentanteDocumento object to deep load.</param>
		/// <param name="deep">Whether or not to load all the first level sub-entities of the related
		///	Entity.</param>
		///	<param name="deepLoadType">Parameter to specify type of deep load.</param>
		///	<param name="childTypes">Type array parameter.</param>
		public virtual void DeepLoad(RepresentanteDocumento entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Init transaction and provider
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Call base provider
				provider.RepresentanteDocumentoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="RepresentanteDocumento"/> collection. 
		/// </summary>
		/// <remarks>Deep Loads the <see cref="RepresentanteDocumento"/> collection. 
		/// Use this method to load related table entities in one
		///	step. Note that all related sub-entities will be loaded including
		///	their sub-entities and so on. By using the override you can specify
		///	the DeepLoad method behaviour.
		///	Use the <see cref="DeepLoad(TList{RepresentanteDocumento},System.Boolean)">DeepLoad(TList[Object], Boolean)</see>
		///	overload to automatically load all the first level sub-entities of
		///	the Entity.
		/// 
		///	An additional WHERE clause can be added to the DeepLoad to filter the query.
		/// The DeepLoadType enum defines how the object will be loaded (e.g DeepLoadType.IncludeChildren)
		///	The Type array must contain the types to be included or excluded in the DeepLoad. This Type array determines which properties of the 
		///	business object to load. Any property not referenced by the type[] array will be lazy loaded when
		///	that property is accessed on the provided business object.
		///	If the Type array is null, then the rule defined by the DeepLoadType will be used.
		/// </remarks>
		/// <param name="entityCollection">The RepresentanteDocumento object to deep load.</param>
		public virtual void DeepLoad(TList<RepresentanteDocumento> entityCollection)
		{
			// The collection overloads funnel into the four-argument override, so all collection
			// deep loads share its transaction and error handling.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="RepresentanteDocumento"/> collection. 
		/// </summary>
		/// <remarks>Deep Loads the <see cref="RepresentanteDocumento"/> collection. 
		/// Use this method to load related table entities in one
		///	step. Note that all related sub-entities will be loaded including
		///	their sub-entities and so on. By using the override you can specify
		///	the DeepLoad method behaviour.
		///	Use the <see cref="DeepLoad(TList{RepresentanteDocumento},System.Boolean)">DeepLoad(TList[Object], Boolean)</see>
		///	overload to automatically load all the first level sub-entities of
		///	the Entity.
		/// 
		///	An additional WHERE clause can be added to the DeepLoad to filter the query.
		/// The DeepLoadType enum defines how the object will be loaded (e.g DeepLoadType.IncludeChildren)
		///	The Type array must contain the types to be included or excluded in the DeepLoad. This Type array determines which properties of the 
		///	business object to load. Any property not referenced by the type[] array will be lazy loaded when
		///	that property is accessed on the provided business object.
		///	If the Type array is null, then the rule defined by the DeepLoadType will be used.
		/// </remarks>
		/// <param name="entityCollection">The RepresentanteDocumento collection object to deep load.</param>
		/// <param name="deep">Whether or not to load all the first level sub-entities of the related
		///	Entity.</param>
		public virtual void DeepLoad(TList<RepresentanteDocumento> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="RepresentanteDocumento"/> collection. 
		/// </summary>
		/// <remarks>Deep Loads the <see cref="RepresentanteDocumento"/> collection. 
		/// Use this method to load related table entities in one
		///	step. Note that all related sub-entities will be loaded including
		///	their sub-entities and so on. By using the override you can specify
		///	the DeepLoad method behaviour.
		///	Use the <see cref="DeepLoad(TList{RepresentanteDocumento},System.Boolean)">DeepLoad(TList[Object], Boolean)</see>
		///	overload to automatically load all the first level sub-entities of
		///	the Entity.
		///	
		///	An additional WHERE clause can be added to the DeepLoad to filter the query.
		/// The DeepLoadType enum defines how the object will be loaded (e.g DeepLoadType.IncludeChildren)
		///	The Type array must contain the types to be included or excluded in the DeepLoad. This Type array determines which properties of the 
		///	business object to load. Any property not referenced by the type[] array will be lazy loaded when
		///	that property is accessed on the provided business object.
		///	If the Type array is null, then the rule defined by the DeepLoadType will be used.
		/// </remarks>
		/// <param name="entityCollection">The RepresentanteDocumento collection object to deep load.</param>
		/// <param name="deep">Whether or not to load all the first level sub-entities of the related
		///	Entity.</param>
		///<param name="deepLoadType">Parameter defining type of deep load.</param>
		///<param name="childTypes">Type array.</param>
		public override void DeepLoad(TList<RepresentanteDocumento> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Init transaction and provider
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Call base provider
				provider.RepresentanteDocumentoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}
		}
			#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="RepresentanteDocumento"/>
		///	</summary>
		/// <remarks>
		/// <para>
		///	Deep Saves the RepresentanteDocumento object.
		///	Use this method to save all the related nested sub-entities in one step.
		///	All changes made to the original entity will be saved when calling this method. When dealing with 
		///	to-many relationships you can add or remove entities using the appropriate collection in the entity.
		///	Using DeepLoad and DeepSave you can easily retrieve and save entity object models in their entirety.
		///	</para>
		/// <para>
		/// Besides the passed in entity, the passed in type array controls which nested relations will be saved.
		/// The following example shows how to invoke saving the Addresses and Notes related childs.
		/// SampleEntity e; SampleEntityService svc; Type[] dbr = new Type[] { typeof(Address), typeof(Note) };
		/// svc.DeepSave(e, DeepSaveType.IncludeChildren, dbr);
		/// </para>
		/// <para>
		///	The first parameter is the entity to save, the second controls the interpretation of the Type array, which is
		///	passed as the third parameter. The Type array determines which properties of the 
		///	business object to save. Any property not referenced by the array will be lazy loaded when
		///	that property is accessed on the provided business object. If this type array is empty and the DeepSaveType value is 
		///	'IncludeChildren', than the services will walk back three levels of the business graph itself and update
		///	any included child objects. Most stored procedures are written such that child objects are ignored if this is done. 
		///	Note that if you wish to preserve bi-directionality of the entity object model you need to include the type of each
		///	referenced entity in the type array.
		///	
		///	This example saves the sample entity and any nested Address and Note objects that it loaded by lazy loading.
		///	Next example differs in that besides the nested Addresses and Notes, anything that has been lazy loaded in the 
		///	entities related to the sample are also saved. For this deep save another version of the DeepSave method is provided where
		///	you pass an array of types.
		///	SampleEntity e; SampleEntityService svc;
		///	if (!e.IsAddressesNull) 
		///	{
		///		if(e.Addresses != null)
		///		{
		///			// Insert new entities set in the collection.
		///			foreach (Address entity in e.Addresses)
		///			{
		///				if (entity.AddressID == 0)
		///					entity.ParentID = e.ID; // don't forget that parent has to be valid at this point!!
		///			}
		///		// Removed entities will be marked as deleted.
		///		e.Addresses.ApplyDeletes();
		///		svc.DeepSave(e);
		///	}
		///	</para>
		/// <para>
		///		<code>
		///		object a.Save(Address), b.Save(Note), this.Save(ISampleEntity)
		///		// So these are nested child/sub-entities of the entity you wish to save
		///		e.Addresses, e.Notes
		///
		///		// If you wish to go further in the entity graph your have to decorate the properties Addresses and Notes
		///		with the Obvobex_DataAccessDeepSave attribute and in the saved entity's class there are extra properties that
		///		you should manipulate see entity template.
		///		</code>
		/// </para>
		/// </remarks>
		/// <param name="entity"><see cref="RepresentanteDocumento"/> instance</param>
		/// <returns>Success or failure.</returns>
		/// <example>
		///		<code>
		/// SampleEntity e = svc.GetByBlaID(blaId);
		/// e.Addresses.Add(new Address(...));
		/// e.Notes[0] = null;
		/// svc.DeepSave(e);
		///		</code>
		///	</example>
		public override bool DeepSave(RepresentanteDocumento entity)
		{
			// This is the same as calling the three-argument overload with IncludeChildren and an
			// empty type array.
			return this.DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="RepresentanteDocumento"/>
		///	</summary>
		/// <remarks>
		/// <para>
		///	Deep Saves the RepresentanteDocumento object.
		///	Use this method to save all the related nested sub-entities in one step.
		///	All changes made to the original entity will be saved when calling this method. When dealing with 
		///	to-many relationships you can add or remove entities using the appropriate collection in the entity.
		///	Using DeepLoad and DeepSave you can easily retrieve and save entity object models in their entirety.
		///	</para>
		/// <para>
		/// Besides the passed in entity, the passed in type array controls which nested relations will be saved.
		/// The following example shows how to invoke saving the Addresses and Notes related childs.
		/// SampleEntity e; SampleEntityService svc; Type[] dbr = new Type[] { typeof(Address), typeof(Note) };
		/// svc.DeepSave(e, DeepSaveType.IncludeChildren, dbr);
		/// </para>
		/// <para>
		///	The first parameter is the entity to save, the second controls the interpretation of the Type array, which is
		///	passed as the third parameter. The Type array determines which properties of the 
		///	business object to save. Any property not referenced by the array will be lazy loaded when
		///	that property is accessed on the provided business object. If this type array is empty and the DeepSaveType value is 
		///	'IncludeChildren', than the services will walk back three levels of the business graph itself and update
		///	any included child objects. Most stored procedures are written such that child objects are ignored if this is done. 
		///	Note that if you wish to preserve bi-directionality of the entity object model you need to include the type of each
		///	referenced entity in the type array.
		///	
		///	This example saves the sample entity and any nested Address and Note objects that it loaded by lazy loading.
		///	Next example differs in that besides the nested Addresses and Notes, anything that has been lazy loaded in the 
		///	entities related to the sample are also saved. For that deep save, another version of the DeepSave method is provided where
		///	you pass an array of types. The following lines form an example.
		///	SampleEntity e;
		///	SaveEntity svc;
		///	if (!e.IsAddressesNull) 
		///	{
		///		if(e.Addresses != null)
		///		{
		///			// Insert new entities set in the collection.
		///			foreach (Address entity in e.Addresses)
		///			{
		///				if (entity.AddressID == 0)
		///					entity.ParentID = e.ID; // don't forget that parent has to be valid at this point!!
		///			}
		///		// Removed entities will be marked as deleted.
		///		e.Addresses.ApplyDeletes();
		///		svc.DeepSave(e);
		///	}
		///	</para>
		/// <para>
		///		<code>
		///		object a.Save(Address), b.Save(Note), this.Save(RepresentanteDocumento)
		///		// So these are nested child/sub-entities of the entity you wish to save
		///		e.Addresses, e.Notes
		///
		///		// If you wish to go further in the entity graph your have to decorate the properties Addresses and Notes
		///		with the Obvobex_DataAccessDeepSave attribute and in the saved entity's class there are extra properties that
		///		you should manipulate see entity template.
		///		</code>
		/// </para>
		/// </remarks>
		/// <param name="entity"><see cref="RepresentanteDocumento"/> instance</param>
		/// <param name="deepSaveType">Defines type of deep save type save to be performed.</param>
		/// <param name="childTypes">A list of types that define what child/related entities should be saved</param>
		/// <returns>Success or failure.</returns>
		/// <example>
		///		<code>
		/// SampleEntity e = svc.GetByBlaID(blaID);
		/// e.Addresses.Add(new Address(...));
		/// e.Notes[0] = null;
		/// svc.DeepSave(e);
		///		</code>
		///	</example>
		public override bool DeepSave(RepresentanteDocumento entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Init transaction and provider
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				// Call base provider
				result = provider.RepresentanteDocumentoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// Commit the transaction, if needed
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}

			// This is false both when the provider reports failure and when an exception was
			// swallowed by the policy.
			return result;
		}

		/// <summary>
		/// Deep Saves a collection of <see cref="RepresentanteDocumento"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection to deep save.</param>
		/// <returns>Success or failure.</returns>
		public virtual bool DeepSave(
			TList<RepresentanteDocumento> entityCollection)
		{
			// This is the same as calling the collection overload with IncludeChildren and an
			// empty type array.
			return this.DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves a collection of <see cref="RepresentanteDocumento"/> instances.
		/// </summary>
		/// <param name="entityCollection">The collection to deep save.</param>
		/// <param name="deepSaveType">The type of deep save strategy to persust the items.</param>
		/// <param name="childTypes">Type Array to include or exclude nested references during save.</param>
		/// <returns>Success or failure.</returns>
		public override bool DeepSave(TList<RepresentanteDocumento> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Init transaction and provider
					transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out provider);

				// Call base provider
				result = provider.RepresentanteDocumentoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				// Commit the transaction, if needed
						this.HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				// Error handling
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					{
						throw;
					}
			}

			// This returns false if the policy swallowed an exception. Otherwise it returns the
			// provider's own result.
			return result;
		}
		#endregion
	}
	
	#endregion
}
