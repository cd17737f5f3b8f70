#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Resources;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The base service class for SGAReglasAlmacen business logic.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class SGAReglasAlmacenServiceBase : ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="SGAReglasAlmacenServiceBase"/>
		/// 	class.
		/// </summary>
		public SGAReglasAlmacenServiceBase()
		{
		}
		#endregion Constructors
		
		#region Static Methods
		/// <summary>
		/// 	Gets a new instance of the <see cref="SGAReglasAlmacen"/> class.
		/// </summary>
		/// <remarks>
		/// 	This shared static method can be called without having to have a valid <see cref="SGAReglasAlmacenService"/>
		/// 	instance available.
		/// </remarks>
		/// <returns>A new instance of the <see cref="SGAReglasAlmacen"/> class.</returns>
		public static SGAReglasAlmacen CreateSGAReglasAlmacen(System.Int64 _idRegla, System.Int32 _idSysAlmacen)
		{
			// Only the two key fields are set; every other property keeps the entity's defaults,
			// and nothing is written to the database.
			SGAReglasAlmacen entity = new SGAReglasAlmacen();
			entity.IdRegla = _idRegla;
			entity.IdSysAlmacen = _idSysAlmacen;
			return entity;
		}
		#endregion Static Methods

		#region Methods - GetByIdSysAlmacen

		/// <summary>
		/// Búsqueda de SGA_ReglasAlmacen por el campo id_sys_almacen
		/// </summary>
		/// <remarks>
		/// GetByIdSysAlmacen(System.Int32 _idSysAlmacen)
		/// </remarks>
		/// <returns>Lista de instancias de la clase <see cref="SGAReglasAlmacen"/></returns>
		/// <param name="_idSysAlmacen"></param>
        public virtual TList<SGAReglasAlmacen> GetByIdSysAlmacen(System.Int32 _idSysAlmacen)
        {
            TList<SGAReglasAlmacen> rowsPaged = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            
            try
            {
              // Read paths use the overload without the existing-transaction flag and never
              // commit; rollback is only called on failure.
              transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
              // The provider result is copied into a new TList, so callers get a list of their own
              // rather than the provider's instance.
              rowsPaged = new TList<SGAReglasAlmacen>(provider.SGAReglasAlmacenProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
            }
            catch (Exception exc)
            {
              HandleTransactionRollback(transactionManager);
              // Exceptions pass through the layer exception policy; only when it asks for a
              // rethrow does the caller see the error. Otherwise the method returns null, so a
              // caller cannot tell a failed lookup from an empty one.
              if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
              {
                throw;
              }
            }
            
            return rowsPaged;
        }

        #endregion

		#region Methods - GetByIdRegla

		/// <summary>
		/// Búsqueda de SGA_ReglasAlmacen por el campo IdRegla
		/// </summary>
		/// <remarks>
		/// GetByIdRegla(System.Int64 _idRegla)
		/// </remarks>
		/// <returns>Lista de instancias de la clase <see cref="SGAReglasAlmacen"/></returns>
		/// <param name="_idRegla"></param>
        public virtual TList<SGAReglasAlmacen> GetByIdRegla(System.Int64 _idRegla)
        {
            TList<SGAReglasAlmacen> rowsPaged = null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider provider = null;
            
            try
            {
              transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
              rowsPaged = new TList<SGAReglasAlmacen>(provider.SGAReglasAlmacenProvider.GetByIdRegla(transactionManager, _idRegla));
            }
            catch (Exception exc)
            {
              HandleTransactionRollback(transactionManager);
              if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
              {
                throw;
              }
            }
            
            return rowsPaged;
        }

        #endregion

		#region Get By Primary Key Methods
		/// <summary>
		/// 	Gets a <see cref="SGAReglasAlmacen"/> instance by primary key.
		/// </summary>
		/// <param name="key">
		/// 	An instance of <see cref="SGAReglasAlmacenKey"/> representing the primary of the requested
		/// 	<see cref="SGAReglasAlmacen"/> instance.
		/// </param>
		/// <returns>
		/// 	An instance of <see cref="SGAReglasAlmacen"/>.
		/// </returns>
		public override SGAReglasAlmacen Get(SGAReglasAlmacenKey key)
		{
			// A null key throws here. Lookup failures follow GetByIdReglaIdSysAlmacen and may
			// return null.
			return GetByIdReglaIdSysAlmacen(key.IdRegla, key.IdSysAlmacen);
		}
		#endregion Get By Primary Key Methods

		#region GetByIdReglaIdSysAlmacen
		/// <summary>
		///    Busqueda del SGAReglasAlmacen por la clave primaria.
        ///    Devuelve el registro por el que se pregunta.
		/// </summary>
		/// <returns>
		///    Instancia de la clase <see cref="SGAReglasAlmacen"/></returns>
		/// <param name="_idRegla"></param>
		/// <param name="_idSysAlmacen"></param>
		public virtual SGAReglasAlmacen GetByIdReglaIdSysAlmacen(System.Int64 _idRegla, System.Int32 _idSysAlmacen)
		{
			SGAReglasAlmacen returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			 transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
		     returnValue = provider.SGAReglasAlmacenProvider.GetByIdReglaIdSysAlmacen(transactionManager, _idRegla, _idSysAlmacen);
			}
			catch (Exception exc)
			{
			 HandleTransactionRollback(transactionManager);
			 
			 if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
             {
				 throw;
             }
            } 
			
            return returnValue;
		}
		#endregion GetByIdReglaIdSysAlmacen
		
		#region Dynamic Get Methods
		/// <summary>
		/// 	Gets a <see cref="IList"/> of <see cref="SGAReglasAlmacen"/> instances.
		/// </summary>
		/// <returns>A <see cref="IList"/> of <see cref="SGAReglasAlmacen"/> instances.</returns>
		public IList Get()
		{
			// This is the untyped form of GetAll for binding through IList; on a swallowed error
			// it returns null.
			return GetAll();
		}
		#endregion Dynamic Get Methods

		#region Virtual Methods
		/// <summary>
		/// 	Creates a new <see cref="SGAReglasAlmacen"/> instance.
		/// </summary>
		/// <returns>A new <see cref="SGAReglasAlmacen"/> instance.</returns>
		public virtual object Add()
		{
			return AppService.Create<SGAReglasAlmacen>();
		}
		
		/// <summary>
		/// 	Saves a <see cref="SGAReglasAlmacen"/>.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// A non-SGAReglasAlmacen argument throws InvalidCastException before any transaction
			// starts.
			Save((SGAReglasAlmacen)entity);
		}
		
		/// <summary>
		/// 	Removes a <see cref="SGAReglasAlmacen"/> instance.
		/// </summary>
		/// <returns><see langword="true "/>if the entity is removed from the database server; otherwise, <see langword="false"/>.</returns>
		public bool DeleteEntity(object entity)
		{
			// The cast fails the same way here; the delete reports "Delete" to sync through
			// Delete(SGAReglasAlmacen).
			return Delete((SGAReglasAlmacen)entity);
		}
		
		/// <summary>
		/// 	Cancelar la inserción de datos.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}


		/// <summary>
		/// 	Used for querying by single property.
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if (key == null)
			{
				return null;
			}
			try
			{
				// The key array must hold an Int64 rule id followed by an Int32 warehouse id, in
				// that order, to bind to GetByIdReglaIdSysAlmacen. A key that is not an object[]
				// is passed as null arguments, and binding fails.
				return this.GetType().InvokeMember("GetByIdReglaIdSysAlmacen", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, this, key as object[]);
			}
			catch
			{
				// no method defined with the specified parameter(s).
				return null;
			}
		}

		/// <summary>
		/// 	Gets a list of <see cref="SGAReglasAlmacen"/> instances using a string filter expression and order by clause.
		/// </summary>
		/// <param name="whereClause">
		/// 	A <see cref="String"/> containing the filter expression used to restrict the records returned.
		/// </param>
		/// <param name="orderBy">
		/// 	A <see cref="String"/> containing the order by clause used to sort the records returned.
		/// </param>
		/// <returns>
		/// 	A <see cref="IList"/> of <see cref="SGAReglasAlmacen"/> instances.
		/// </returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed on as a raw filter expression with no parameterisation at
			// this layer.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		/// 	Gets the type of the entity.
		/// </summary>
		/// <returns>A <see cref="Type"/> containing the entity type.</returns>
		public Type GetEntityType()
		{
			return typeof(SGAReglasAlmacen);
		}
		#endregion Virtual Methods

		#region GetAll Methods

		/// <summary>
		/// 	Gets all <see cref="SGAReglasAlmacen"/> instances.
		/// </summary>
		/// <returns>A <see cref="TList{SGAReglasAlmacen}"/> instance containing the entities.</returns>
		public override TList<SGAReglasAlmacen> GetAll()
		{
			TList<SGAReglasAlmacen> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;		
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				returnValue = provider.SGAReglasAlmacenProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			return returnValue;
		}

		#endregion

		#region Find Methods

		/// <summary>
		/// 	Gets a list of <see cref="SGAReglasAlmacen"/> instances using a string filter expression.
		/// </summary>
		/// <param name="whereClause">
		/// 	A <see cref="String"/> containing the filter expression used to restrict the records returned.
		/// </param>
		/// <returns>
		/// 	A <see cref="TList{SGAReglasAlmacen}"/> instance which is the return value contains the rows that satisfy the <paramref name="whereClause"/> expression.
		/// </returns>
		public virtual TList<SGAReglasAlmacen> Find(string whereClause)
		{
			// The cast holds because Search returns the TList built by Find.
			return (TList<SGAReglasAlmacen>)this.Search(whereClause, null);
		}

		/// <summary>
		/// 	Gets a list of <see cref="SGAReglasAlmacen"/> instances using SQL-like parameters.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="IFilterParameterCollection"/> instance containing dynamic parameters to filter the request.
		/// </param>
		/// <returns>
		/// 	A <see cref="TList{SGAReglasAlmacen}"/> containing the rows that satisfy the dynamic parameters.
		/// </returns>
		/// <remarks>
		/// 	Available dynamic parameter operators are:
		/// 	<list type="bullet">
		/// 	<item>
		/// 		<description>LIKE</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>ILIKE</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>BEGINLIKE</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>ENDLIKE</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>FULL TEXT SEARCH (MSSQL, MySQL and Oracle only)</description>
		/// 	</item>
		/// 	<item>
		/// 		<description><![CDATA[GREATER THAN (>)]]></description>
		/// 	</item>
		/// 	<item>
		/// 		<description><![CDATA[GREATER THAN OR EQUAL TO (>=)]]></description>
		/// 	</item>
		/// 	<item>
		/// 		<description><![CDATA[LESS THAN (<)]]></description>
		/// 	</item>
		/// 	<item>
		/// 		<description><![CDATA[LESS THAN OR EQUAL TO (<=)]]></description>
		/// 	</item>
		/// 	<item>
		/// 		<description>EQUAL TO (=)</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>NOT EQUAL TO (<![CDATA[<>]]>)</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>IN</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>NOT IN</description>
		/// 	</item>
		/// 	</list>
		/// </remarks>
		public virtual TList<SGAReglasAlmacen> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, null);
		}

		/// <summary>
		/// 	Gets a list of <see cref="SGAReglasAlmacen"/> instances using SQL-like parameters and order by clause.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="IFilterParameterCollection"/> instance containing dynamic parameters to filter the request.
		/// </param>
		/// <param name="orderBy">
		/// 	A <see cref="String"/> containing the order by clause used to sort the records returned.
		/// </param>
		/// <returns>
		/// 	A <see cref="TList{SGAReglasAlmacen}"/> containing the rows that satisfy the dynamic parameters.
		/// </returns>
		/// <remarks>
		/// 	Available dynamic parameter operators are:
		/// 	<list type="bullet">
		/// 	<item>
		/// 		<description>LIKE</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>ILIKE</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>BEGINLIKE</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>ENDLIKE</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>FULL TEXT SEARCH (MSSQL, MySQL and Oracle only)</description>
		/// 	</item>
		/// 	<item>
		/// 		<description><![CDATA[GREATER THAN (>)]]></description>
		/// 	</item>
		/// 	<item>
		/// 		<description><![CDATA[GREATER THAN OR EQUAL TO (>=)]]></description>
		/// 	</item>
		/// 	<item>
		/// 		<description><![CDATA[LESS THAN (<)]]></description>
		/// 	</item>
		/// 	<item>
		/// 		<description><![CDATA[LESS THAN OR EQUAL TO (<=)]]></description>
		/// 	</item>
		/// 	<item>
		/// 		<description>EQUAL TO (=)</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>NOT EQUAL TO (<![CDATA[<>]]>)</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>IN</description>
		/// 	</item>
		/// 	<item>
		/// 		<description>NOT IN</description>
		/// 	</item>
		/// 	</list>
		/// </remarks>
		public virtual TList<SGAReglasAlmacen> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<SGAReglasAlmacen> rowsPaged = null;
			
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				rowsPaged = provider.SGAReglasAlmacenProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			return rowsPaged;
		}
		#endregion Find Methods

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="SGAReglasAlmacen"/> instance.
		/// </summary>
		/// <param name="entity"> A <see cref="SGAReglasAlmacen"/> instance.</param>
		/// <returns><see langword="true"/> if the <see cref="SGAReglasAlmacen"/> instance is inserted; otherwise, <see langword="false"/>.</returns>
		public override bool Insert(SGAReglasAlmacen entity)
		{
			bool existingTransaction = false;
			bool result = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider	 provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);
				result = provider.SGAReglasAlmacenProvider.Insert(transactionManager, entity);
			// Sync runs after the provider insert but before the commit, so a sync failure lands
			// in the catch and rolls back the insert. If no ISyncService is registered, the
			// null-conditional call skips sync and the insert still commits.
			Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// The commit is told whether the transaction already existed, so a call made
				// inside an outer transaction leaves committing to that outer owner.
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			return result;
		}

		/// <summary>
		///  	Inserts a <see cref="TList{SGAReglasAlmacen}"/> instance.
		/// </summary>
		/// <param name="entityCollection">
		/// 	A <see cref="TList{SGAReglasAlmacen}"/> instance.
		/// </param>
		/// <returns>
		/// 	A <see cref="TList{SGAReglasAlmacen}"/> instance containing the inserted elements.
		/// </returns>
		public virtual TList<SGAReglasAlmacen> Insert(TList<SGAReglasAlmacen> entityCollection)
		{
			bool existingTransaction = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);
				
			    // The entities are copied into a List of EntityBase because Sync takes that type;
			    // the copy is taken before the provider call, so the entities are the same objects
			    // the provider then changes.
			    List<EntityBase> syncChanges = new List<EntityBase>();
			    foreach (EntityBase entity in entityCollection)
			    {
			        syncChanges.Add(entity);
			    }
				provider.SGAReglasAlmacenProvider.Insert(transactionManager, entityCollection);
			// Sync gets the whole batch in one call with the "Insert" tag. As with the single
			// insert, it runs before the commit, so a sync failure rolls back the whole batch.
			Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncChanges, "Insert");
				
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			// The same collection passed in is returned, even when the exception policy swallowed
			// an error, so it does not prove that the rows were inserted.
			return entityCollection;
		}
		#endregion Insert Methods

		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing <see cref="SGAReglasAlmacen"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="SGAReglasAlmacen"/> instance.</param>
		/// <returns><see langword="true"/> if the <see cref="SGAReglasAlmacen"/> instance is updated; otherwise, <see langword="false"/>.</returns>
		public override bool Update(SGAReglasAlmacen entity)
		{
			bool existingTransaction = false;
			bool result = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				SqlNetTiersProvider	 provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);
				result = provider.SGAReglasAlmacenProvider.Update(transactionManager, entity);
			// This runs inside the transaction before the commit; a sync error rolls back the
			// update.
			Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		///  	Updates a <see cref="TList{SGAReglasAlmacen}"/> instance.
		/// </summary>
		/// <param name="entityCollection">
		/// 	A <see cref="TList{SGAReglasAlmacen}"/> instance.
		/// </param>
		/// <returns>
		/// 	A <see cref="TList{SGAReglasAlmacen}"/> instance containing the updated elements.
		/// </returns>
		public virtual TList<SGAReglasAlmacen> Update(TList<SGAReglasAlmacen> entityCollection)
		{
			bool existingTransaction = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);
				
			    List<EntityBase> syncChanges = new List<EntityBase>();
			    foreach (EntityBase entity in entityCollection)
			    {
			        syncChanges.Add(entity);
			    }
				provider.SGAReglasAlmacenProvider.Update(transactionManager, entityCollection);
			Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncChanges, "Update");
				
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Saves a <see cref="SGAReglasAlmacen"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="SGAReglasAlmacen"/> instance.</param>
		/// <returns>The saved <see cref="SGAReglasAlmacen"/> instance.</returns>
		public override SGAReglasAlmacen Save(SGAReglasAlmacen entity)
		{
			bool existingTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider	provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);
				provider.SGAReglasAlmacenProvider.Save(transactionManager, entity);
			// Save reports to sync as "Update" even when the provider inserts a new row, so sync
			// consumers see no "Insert" tag for entities saved this way.
			Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Saves a <see cref="TList{SGAReglasAlmacen}"/> instance.
		/// </summary>
		/// <param name="entityCollection">
		///		A <see cref="TList{SGAReglasAlmacen}"/> instance.
		/// </param>
		/// <returns>
		///		A <see cref="TList{SGAReglasAlmacen}"/> instance containing the saved elements.
		/// </returns>
		public virtual TList<SGAReglasAlmacen> Save(TList<SGAReglasAlmacen> entityCollection)
		{
			bool existingTransaction = false;
			TransactionManager transactionManager = null;	
			SqlNetTiersProvider provider = null;			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);

			    List<EntityBase> syncChanges = new List<EntityBase>();
			    foreach (EntityBase entity in entityCollection)
			    {
			        syncChanges.Add(entity);
			    }
				provider.SGAReglasAlmacenProvider.Save(transactionManager, entityCollection);
			// The batch save likewise reports every entity as "Update", whatever each one's real
			// state was.
			Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncChanges, "Update");
				
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			return entityCollection;
		}



        #endregion Update Methods
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a <see cref="SGAReglasAlmacen"/> instance.
		/// </summary>
		/// <param name="entity">A <see cref="SGAReglasAlmacen"/> instance.</param>
		/// <returns>true if deleted; false otherwise.</returns>
		public override bool Delete(SGAReglasAlmacen entity)
		{
			bool existingTransaction = false;
			bool result = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				SqlNetTiersProvider	 provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);
				result = provider.SGAReglasAlmacenProvider.Delete(transactionManager, entity);
			// The entity is reported as "Delete" before the commit; if sync throws, the delete is
			// rolled back.
			Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			return result;
		}

		/// <summary>
		/// 	Deletes a list of <see cref="SGAReglasAlmacen"/> instances.
		/// </summary>
		/// <param name="entityCollection">A list of <see cref="SGAReglasAlmacen"/> instances.</param>
		/// <returns>A <see cref="TList{SGAReglasAlmacen}"/> instance containing the deleted elements.</returns>
		public virtual TList<SGAReglasAlmacen> Delete(TList<SGAReglasAlmacen> entityCollection)
		{
			bool existingTransaction = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);			
			    List<EntityBase> syncChanges = new List<EntityBase>();
			    foreach (EntityBase entity in entityCollection)
			    {
			        syncChanges.Add(entity);
			    }
				provider.SGAReglasAlmacenProvider.Delete(transactionManager, entityCollection);
			Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncChanges, "Delete");
				
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
        #endregion Delete Methods

		#region Custom Delete By _idRegla _idSysAlmacen Methodss

		/// <summary>
		/// 	Deletes a <see cref="SGAReglasAlmacen"/> instance.
		/// </summary>
		/// <param name="key">A <see cref="SGAReglasAlmacenKey"/> key.</param>
		/// <returns>true if deleted; false otherwise.</returns>
		public bool Delete(SGAReglasAlmacenKey key)
		{
			// The composite key is split into its two parts; a null key throws
			// NullReferenceException here before any transaction is opened.
			return Delete(key.IdRegla, key.IdSysAlmacen);
		}

		/// <summary>
		/// 	Deletes a <see cref="SGAReglasAlmacen"/> instance.
		/// </summary>
		/// <param name="_idRegla">. Primary Key.</param>
		/// <param name="_idSysAlmacen">. Primary Key.</param>
		/// <returns>true if deleted; false otherwise.</returns>
		public virtual bool Delete(System.Int64 _idRegla, System.Int32 _idSysAlmacen)
		{
			bool existingTransaction = false;
			bool result = false;
			TransactionManager transactionManager = null;
			
			
			try
			{
				SqlNetTiersProvider	 provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);
				// Deleting by key values calls no sync service, unlike deleting by entity, so sync
				// consumers never hear of deletes made through this overload or through
				// Delete(SGAReglasAlmacenKey).
				result = provider.SGAReglasAlmacenProvider.Delete(transactionManager, _idRegla, _idSysAlmacen);
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			
			return result;
		}
		#endregion Delete By _idRegla _idSysAlmacen Methods

		#region Deep Load By _idRegla _idSysAlmacen Methods
		/// <summary>
		/// 	Deep loads the <see cref="SGAReglasAlmacen"/> object.
		/// </summary>
		/// <param name="_idRegla">. Primary Key.</param>
		/// <param name="_idSysAlmacen">. Primary Key.</param>
		/// <param name="deep">
		/// 	If <c>true</c>, performs a deep load. Otherwise, a shallow load is performed.
		/// </param>
		/// <param name="deepLoadType">
		/// 	The <see cref="DeepLoadType">DeepLoadType method</see> to use.
		/// </param>
		/// <param name="childTypes">
		/// 	A list of <see cref="Type">child types</see> to deep fetch.
		/// </param>
		/// <returns>
		/// 	A <see cref="SGAReglasAlmacen"/> instance.
		/// </returns>
		public virtual SGAReglasAlmacen DeepLoadByIdReglaIdSysAlmacen(System.Int64 _idRegla, System.Int32 _idSysAlmacen, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but never used; the deep load opens its own transaction handling
			// through the calls below.
			bool deepSession = ConnectionScope.Current.HasTransaction;
			// The fetch and the deep load run as two separate service calls, each with its own
			// transaction setup.
			SGAReglasAlmacen entity = GetByIdReglaIdSysAlmacen(_idRegla, _idSysAlmacen);
			// A missing row returns null without trying a deep load.
			if (entity != null)
			{
			    DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
            return entity;
		}
		#endregion Deep Load By _idRegla _idSysAlmacen Methods

		#region Deep Load Methods
		/// <summary>
		///		Deep Loads the <see cref="SGAReglasAlmacen"/> object.
		/// </summary>
		/// <param name="entity">
		/// 	The <see cref="SGAReglasAlmacen"/> object to load.
		/// </param>
		public virtual void DeepLoad(SGAReglasAlmacen entity)
		{
			// No deep load and no child types, so only the entity itself is loaded.
			DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="SGAReglasAlmacen"/> object.
		/// </summary>
		/// <param name="entity">
		/// 	The <see cref="SGAReglasAlmacen"/> object to load.
		/// </param>
		/// <param name="deep">
		/// 	If <c>true</c>, source links and hierarchical data are loaded.
		/// 	Otherwise, links and hierarchical data are not applied.
		/// </param>
		public virtual void DeepLoad(SGAReglasAlmacen entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads a <see cref="SGAReglasAlmacen"/> instance.
		/// </summary>
		/// <param name="entity">
		/// 	An instance of <see cref="SGAReglasAlmacen"/> to load.
		/// </param>
		/// <param name="deep">
		/// 	If <c>true</c>, source links and hierarchical data are loaded.
		/// 	Otherwise, links and hierarchical data are not applied.
		/// </param>
		/// <param name="deepLoadType">
		/// 	Type of deep load.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of entity types to load.
		/// </param>
		public virtual void DeepLoad(SGAReglasAlmacen entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.SGAReglasAlmacenProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				// Deep loads only roll back on failure and never commit, so they leave an outer
				// transaction's outcome to its owner.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
		}

		/// <summary>
		///		Deep Loads the <see cref="TList{SGAReglasAlmacen}"/> object.
		/// </summary>
		/// <param name="entityCollection">
		/// 	The <see cref="TList{SGAReglasAlmacen}"/> object to load.
		/// </param>
		public virtual void DeepLoad(TList<SGAReglasAlmacen> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <see cref="TList{SGAReglasAlmacen}"/> object.
		/// </summary>
		/// <param name="entityCollection">
		/// 	The <see cref="TList{SGAReglasAlmacen}"/> object to load.
		/// </param>
		/// <param name="deep">
		/// 	If <c>true</c>, source links and hierarchical data are loaded.
		/// 	Otherwise, links and hierarchical data are not applied.
		/// </param>
		public virtual void DeepLoad(TList<SGAReglasAlmacen> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList{SGAReglasAlmacen}"/> instance.
		/// </summary>
		/// <param name="entityCollection">
		/// 	The <see cref="TList{SGAReglasAlmacen}"/> object to load.
		/// </param>
		/// <param name="deep">
		/// 	If <c>true</c>, source links and hierarchical data are loaded.
		/// 	Otherwise, links and hierarchical data are not applied.
		/// </param>
		/// <param name="deepLoadType">
		/// 	Type of deep load.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of entity types to load.
		/// </param>
		public override void DeepLoad(TList<SGAReglasAlmacen> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				provider.SGAReglasAlmacenProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="SGAReglasAlmacen"/> object with criteria based of the foreign keys
		/// 	set in the available child properties.
		/// </summary>
		/// <param name="entity">
		/// 	The <see cref="SGAReglasAlmacen"/> instance to save.
		/// </param>
		/// <returns>
		/// 	<see langword="true"/> if success; otherwise <see langword="false"/>.
		/// </returns>
		public override bool DeepSave(SGAReglasAlmacen entity)
		{
			// DeepSaveType.ExcludeChildren with no types means no child types are excluded. This path
			// reports nothing to the sync service.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="SGAReglasAlmacen"/> object with criteria based of the foreign keys
		/// 	set in the available child properties.
		/// </summary>
		/// <param name="entity">
		/// 	The <see cref="SGAReglasAlmacen"/> instance to save.
		/// </param>
		/// <param name="deepSaveType">
		/// 	<see cref="DeepSaveType"/> method used to save hierarchical data.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of child types to save.
		/// </param>
		/// <returns>
		/// 	<see langword="true"/> if success; otherwise <see langword="false"/>.
		/// </returns>
		public override bool DeepSave(SGAReglasAlmacen entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool existingTransaction = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);
				
				result = provider.SGAReglasAlmacenProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			return result;
		}
		
		#region TList<SGAReglasAlmacen> DeepSave
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="TList{SGAReglasAlmacen}"/> instance with criteria based of the foreign keys
		/// 	set in the available child properties.
		/// </summary>
		/// <param name="entityCollection">
		/// 	The <see cref="TList{SGAReglasAlmacen}"/> instance to save.
		/// </param>
		/// <returns>
		/// 	<see langword="true"/> if success; otherwise <see langword="false"/>.
		/// </returns>
		public virtual bool DeepSave(TList<SGAReglasAlmacen> entityCollection)
		{
			// This batch deep save takes the same defaults as the single-entity deep save.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="TList{SGAReglasAlmacen}"/> instance with criteria based of the foreign keys
		/// 	set in the available child properties.
		/// </summary>
		/// <param name="entityCollection">
		/// 	The <see cref="TList{SGAReglasAlmacen}"/> instance to save.
		/// </param>
		/// <param name="deepSaveType">
		/// 	<see cref="DeepSaveType"/> method used to save hierarchical data.
		/// </param>
		/// <param name="childTypes">
		/// 	<see cref="Type"/> array of child types to save.
		/// </param>
		/// <returns>
		/// 	<see langword="true"/> if success; otherwise <see langword="false"/>.
		/// </returns>
		public override bool DeepSave(TList<SGAReglasAlmacen> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool existingTransaction = false;
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out existingTransaction, out provider);
				
				// Deep saves commit without any sync call, so graph changes saved here are not
				// reported to sync consumers.
				result = provider.SGAReglasAlmacenProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, existingTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, ((ServiceBase<SGAReglasAlmacen, SGAReglasAlmacenKey>.layerExceptionPolicy))))
				{
					throw;
				}
			}
			return result;
		}
		#endregion
		
		#endregion

	} // End Class

} // End namespace
