using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		Provides a strongly-typed base class for CopiasDocumento business logic.
	/// </summary>
	/// <remarks>
	///		If you are implementing the standard Service for this entity type, 
	///		please work directly from the derived class, <see cref="CopiasDocumentoService"/>, 
	///		instead of this class. Any business logic that is common across 
	///		all types of service components is implemented here.
	/// </remarks>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)] 
	public class CopiasDocumentoServiceBase : ServiceBase<CopiasDocumento, CopiasDocumentoKey>, IEntityServiceModel
	{	
		/// <summary>
		///		Initializes a new instance of the <see cref="CopiasDocumentoServiceBase"/> class.
		/// </summary>
		public CopiasDocumentoServiceBase()
		{
		}

		#region Custom Methods

		#region Create Methods
		
		/// <summary>
		/// 	Creates a new <see cref="CopiasDocumento"/> instance.
		/// </summary>
		/// <param name="_idEmpresa"><para>A <c>System.String</c> instance.</para><para>Sets the value for IdEmpresa in the entity.</para></param>
		/// <param name="_tipoDocumento"><para>A <c>System.String</c> instance.</para><para>Sets the value for TipoDocumento in the entity.</para></param>
		/// <param name="_copia"><para>A <c>System.Int32</c> instance.</para><para>Sets the value for Copia in the entity.</para></param>
		/// <param name="_monedaEmpresa"><para>A <c>System.Boolean</c> instance.</para><para>Sets the value for MonedaEmpresa in the entity.</para></param>
		/// <param name="_idIdioma"><para>A <c>System.String</c> instance.</para><para>Sets the value for IdIdioma in the entity.</para></param>
		/// <returns>Returns a new <see cref="CopiasDocumento"/> instance.</returns>
		public static CopiasDocumento CreateCopiasDocumento
			(
				System.String _idEmpresa,
				System.String _tipoDocumento,
				System.Int32 _copia,
				System.Boolean _monedaEmpresa,
				System.String _idIdioma
			)
		{
			CopiasDocumento _copiasDocumento = new CopiasDocumento();

			_copiasDocumento.IdEmpresa = _idEmpresa;
			_copiasDocumento.TipoDocumento = _tipoDocumento;
			_copiasDocumento.Copia = _copia;
			_copiasDocumento.MonedaEmpresa = _monedaEmpresa;
			_copiasDocumento.IdIdioma = _idIdioma;
            return _copiasDocumento;
		}		

        #endregion

		#region Get By Index Methods
/// <summary>
		/// 	Gets a <see cref="CopiasDocumento"/> instance from the persistence by its index.
		/// </summary>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>An instance of <see cref="CopiasDocumento"/>.</returns>
		public override CopiasDocumento Get(CopiasDocumentoKey key)
		{
			// The key's three parts are passed in the index order IdEmpresa, TipoDocumento, Copia;
			// reordering them here would query the wrong columns.
			return GetByIdEmpresaTipoDocumentoCopia(key.IdEmpresa, key.TipoDocumento, key.Copia);
		}
		
		/// <summary>
		/// 	Gets a <see cref="CopiasDocumento"/> instance from the persistence by its GetByIdEmpresaTipoDocumentoCopia index.
		/// </summary>
		/// <returns>An instance of <see cref="CopiasDocumento"/> if found, or a null value if the entity does not exists.</returns>
		public virtual CopiasDocumento GetByIdEmpresaTipoDocumentoCopia(System.String _idEmpresa, System.String _tipoDocumento, System.Int32 _copia)
		{
			TransactionManager transactionManager = null;
			CopiasDocumento returnEntity = null;
			SqlNetTiersProvider resolver = null;

			try
			{
				// Read paths use the overload without the started flag, so they never commit; they
				// only join or open the scope the provider needs.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out resolver);
				returnEntity = resolver.CopiasDocumentoProvider.GetByIdEmpresaTipoDocumentoCopia(transactionManager, _idEmpresa, _tipoDocumento, _copia);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				// HandleException decides whether the error propagates; when it returns false the
				// method falls through and returns null, so callers must treat null as either "not
				// found" or "failed".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnEntity;
		}
		
		#endregion

		#region GetAll Methods

		/// <summary> 
		/// 	Gets All CopiasDocumento objects.
		/// </summary>
		/// <returns>IList of CopiasDocumento.</returns>
		/// <remarks>
		/// Use this method with caution as it may cause memory issues with large datasources.
		/// </remarks>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		#endregion
		#region Find By Methods

		#endregion

		/// <summary>
		/// 	Creates a new <see cref="CopiasDocumento"/> instance.
		/// </summary>
		/// <returns>Returns a new <see cref="CopiasDocumento"/> instance.</returns>
		public virtual object Add()
		{
			return AppService.Create<CopiasDocumento>();
		}

		/// <summary>
		///  Saves the supplied Entity to the database.
		/// </summary>
		public void SaveEntity(object entity)
		{
			this.Save((CopiasDocumento)entity);
		}

		/// <summary>
		///  Deletes the supplied Entity from the database.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((CopiasDocumento)entity);
		}

		/// <summary>
		///  Cancel the supplied business entity from the database.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		///  Gets the Entity from the database by primary key.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <returns>Entity</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null before reflection is attempted, matching the not-found
			// result.
			if (key == null) return null;

			try
			{
				// The key must be an object array holding exactly the idEmpresa, tipoDocumento and
				// copia values in that order; any other shape makes InvokeMember throw, which is
				// swallowed below and reported as null.
				return this.GetType().InvokeMember("GetByIdEmpresaTipoDocumentoCopia", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch { return null; }
		}
        		
		/// <summary>
		///  Search the business entity from the database.
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			
			// The where clause is passed through as raw SQL text, so callers must never build it
			// from unescaped user input.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary>
		///  Get the CLR Type of the Business Object model.
		/// </summary>
		/// <returns>The CLR Type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(CopiasDocumento);
		}
		/// <summary>
		///		Gets all <see cref="CopiasDocumento"/> instances from the database.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it may cause memory issues with large datasources.
		/// </remarks>
		/// <returns>A collection of <see cref="CopiasDocumento"/> instances from the database.</returns>
		public override TList<CopiasDocumento> GetAll()
		{
			TransactionManager transactionManager = null;
			TList<CopiasDocumento> returnValue = null;
			SqlNetTiersProvider resolver = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out resolver);
				returnValue = resolver.CopiasDocumentoProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Find records based on a supplied SQL WHERE clause.
		/// </summary>
		/// <remarks>This method is wrapper over the other <c>Find</c> methods.
		/// This method finds records that matches the supplied SQL WHERE clause in the database.</remarks>
		/// <param name="whereClause">A valid SQL expression or SQL WHERE clause. Examples below are valid inputs for the method parameter <c>whereClause</c>:
		/// <code>
		/// string whereClause = null; //retrieves all records.		
		/// string whereClause ="SupplierID = '1'"; // retrieves all records with SupplierID equal to '1'.
		/// string whereClause ="SupplierID = '1' AND ProductID = '12'";
		/// string whereClause ="FirstName LIKE '%P'";
		/// </code>
		/// </param>
		/// <returns>A <see cref="TList{CopiasDocumento}"/> of the matching records.</returns>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public virtual TList<CopiasDocumento> Find(string whereClause)
		{
			// The cast relies on Search returning the TList produced by Find; the order is left
			// null, so row order is whatever the provider returns.
			return (TList<CopiasDocumento>)Search(whereClause, null);
		}
		
		/// <summary>
		///		Finds records based on a supplied set of method parameters.
		/// </summary>
		/// <remarks>This method is wrapper over the other <c>Find</c> methods.
		/// This method finds records that matches the supplied criteria keywords in the database.
		/// The parameter collection is made of key-value pairs. The key is a log-ical operation between two operands, for example, 'AND', 'OR', 'NOT ='.<br> The value
		/// sets the right operand in the operation. A full statement-set may look like "columnName0 = @paramName0 AND columnName1 = @0paramName1", where
		/// columnName0, columnName1 are names of columns in the underlying table; paramName0, paramName1 are names of SQL parameters (not the value).
		/// <para>If you want to specify the column name with the transformation that is hard-coded (for example, LIKE N'%someString%'), 
		/// use the following syntax:</para><para>Key: OnlyConstructNameAndOperator (This has to be unique, so end it with something 
		/// like Key9.. something. The key is ignored.)</para><para>Value: someColumn LIKE N'%someString%' (No parameters are allowed here.).</para>
		/// This method of matching does fulltext search match around key words separated by space.
		/// Therefore, be careful when accepting user input for this.
		/// </remarks>
		/// <param name="parameters">Dictionary of key-value pairs that represent filter parameters.</param>
		/// <returns>A <see cref="TList{CopiasDocumento}"/> of the matching records.</returns>
		public virtual TList<CopiasDocumento> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the orderBy overload instead of an ambiguous null argument.
			return Find(parameters, (string)null);
		}
		

		/// <summary>
		///		Finds records based on a supplied set of method parameters.
		/// </summary>
		/// <param name="parameters">Dictionary of key-value pairs that represent filter parameters.</param>
		/// <param name="orderBy">Sets meta informations about the sorting of the result set.</param>
		/// <returns>A <see cref="TList{CopiasDocumento}"/> of the matching records.</returns>
		public virtual TList<CopiasDocumento> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<CopiasDocumento> returnValue = null;
			SqlNetTiersProvider resolver = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out resolver);
				returnValue = resolver.CopiasDocumentoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
			
		#region insert overloads

		/// <summary>
		/// 	Inserts a CopiasDocumento record.
		/// </summary>
		/// <param name="entity">Entity: to insert</param>
		/// <remarks>
		/// <code>
		/// CopiasDocumentoService service = new CopiasDocumentoService();
		/// 
		/// CopiasDocumento entity = new CopiasDocumento();
		/// 
		/// // Save record
		/// service.Insert(entity);
		/// </code>
		/// </remarks>
		public override bool Insert(CopiasDocumento entity)
		{
			Boolean result = false;
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;
			try
			{				
				SqlNetTiersProvider resolver;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);
				
				// The sync notification is sent inside the transaction, after the provider call
				// and before commit, so a sync failure rolls the insert back too.
				result = resolver.CopiasDocumentoProvider.Insert(transactionManager, entity);

				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// Commit only happens when this call started the transaction, as reported by the
				// setup flag; an outer caller's transaction is left for it to commit.
				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
                this.HandleTransactionRollback(transactionManager);

				// When the policy swallows the exception, false is returned and the caller cannot
				// tell a rolled-back insert from a refused one.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}

		/// <summary>
		/// 	Inserts a <see cref="TList{CopiasDocumento}"/> instance.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{CopiasDocumento}"/> instance.</param>
		/// <returns>Returns the inserted <see cref="TList{CopiasDocumento}"/>.</returns>
		/// <remarks>
		/// <code>
		/// CopiasDocumentoService manager = new CopiasDocumentoService();
		/// TList&lt;CopiasDocumento&gt; values = manager.GetAll();
		/// manager.Insert(values);
		/// </code>
		/// </remarks>
		public virtual TList<CopiasDocumento> Insert(TList<CopiasDocumento> entityCollection)
		{
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider resolver = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);

				// The entities are copied into a list of EntityBase because the sync service takes
				// that type rather than the typed TList; an empty collection still produces one
				// sync call with an empty list.
				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var e in entityCollection)
					entityList.Add(e);

				// The provider result is ignored here; the same collection is returned whether or
				// not the rows were inserted.
				resolver.CopiasDocumentoProvider.Insert(transactionManager, entityCollection);

				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Insert");

				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		#endregion insert overloads

		#region save overloads
	
		/// <summary>
		/// 	Saves a CopiasDocumento record.
		/// </summary>
		/// <param name="entity">Entity: to save</param>
		/// <remarks>
		/// <code>
		/// CopiasDocumentoService service = new CopiasDocumentoService();
		///
		/// // Finds record on the database
		/// CopiasDocumento entity = service.GetByIdEmpresaTipoDocumentoCopia(idEmpresa, tipoDocumento, copia);
		///
		/// // Update record
		///
		/// service.Save(entity);
		/// </code>
		/// </remarks>
		public override CopiasDocumento Save(CopiasDocumento entity)
		{
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;	

			try
			{
				SqlNetTiersProvider resolver;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);
				
				// Save may insert or update depending on entity state, yet the sync call always
				// reports "Update".
				resolver.CopiasDocumentoProvider.Save(transactionManager, entity);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		///		Saves a <see cref="TList{CopiasDocumento}"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{CopiasDocumento}"/> instance to save.</param>
		/// <returns>Returns the saved <see cref="TList{CopiasDocumento}"/>.</returns>
		/// <remarks>
		/// <code>
		/// CopiasDocumentoService manager = new CopiasDocumentoService();
		/// </code>
		/// </remarks>
		public virtual TList<CopiasDocumento> Save(TList<CopiasDocumento> entityCollection)
		{
			bool isTransactionSupportedAndStarted = false; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resolver = null;		

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);

				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var e in entityCollection)
					entityList.Add(e);

				resolver.CopiasDocumentoProvider.Save(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Update");

				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		#endregion save overloads
		
		#region update overloads

		/// <summary>
		/// 	Updates an existing CopiasDocumento record.
		/// </summary>
		/// <param name="entity">Entity.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Update(CopiasDocumento entity)
		{
			Boolean result = false;
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider resolver;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);

				result = resolver.CopiasDocumentoProvider.Update(transactionManager, entity);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");

				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return result;
		}
		
		/// <summary>
		/// Updates an existing <see cref="TList{CopiasDocumento}"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{CopiasDocumento}"/> instance to update.</param>
		/// <returns>Returns the updated <see cref="TList{CopiasDocumento}"/>.</returns>
		/// <remarks>
		/// <code>
		/// CopiasDocumentoService manager = new CopiasDocumentoService();
		/// 
		/// // Gets a TList of CopiasDocumento instances.
		/// TList&lt;CopiasDocumento&gt; values = manager.GetAll();
		/// 
		/// // Update values...
		///
		/// manager.Update(values);
		/// </code>
		/// </remarks>
		public virtual TList<CopiasDocumento> Update(TList<CopiasDocumento> entityCollection)
		{
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resolver = null;			

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);

				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var e in entityCollection)
					entityList.Add(e);

				resolver.CopiasDocumentoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Update");

				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}

		#endregion update overloads
		#region delete overloads

		/// <summary>
		/// 	Deletes an existing CopiasDocumento object.
		/// </summary>
		/// <param name="entity">The instance of CopiasDocumento to delete.</param>
		/// <returns>True if operation suceeded.</returns>
		public override bool Delete(CopiasDocumento entity)
		{
			Boolean result = false;
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider resolver;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);
				result = resolver.CopiasDocumentoProvider.Delete(transactionManager, entity);
				// Sync is told "Delete" only after the provider call returns; if the delete
				// throws, no sync is sent.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return result;
		}
		
		/// <summary>
		/// Deletes an existing <see cref="TList{CopiasDocumento}"/> instance.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{CopiasDocumento}"/> instance to delete.</param>
		/// <returns>Returns the deleted <see cref="TList{CopiasDocumento}"/>.</returns>
		/// <remarks>
		/// <code>
		/// CopiasDocumentoService manager = new CopiasDocumentoService();
		/// 
		/// // Gets a TList of CopiasDocumento instances.
		/// TList&lt;CopiasDocumento&gt; values = manager.GetAll();
		/// 
		/// // Delete values.
		/// 
		/// manager.Delete(values);
		/// </code>
		/// </remarks>
		public virtual TList<CopiasDocumento> Delete(TList<CopiasDocumento> entityCollection)
		{
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resolver = null;	

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);

				List<EntityBase> entityList = new List<EntityBase>();
				foreach (var e in entityCollection)
					entityList.Add(e);

				resolver.CopiasDocumentoProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entityList, "Delete");

				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes an existing <see cref="CopiasDocumento"/> instance.
		/// </summary>
		/// <param name="key">The unique identifier.</param>
		/// <returns>Returns a Boolean true value it the operation was successful.</returns>
		public bool Delete(CopiasDocumentoKey key)
		{
			// This path goes through the key-based overload, which sends no sync notification,
			// unlike Delete(entity).
			return Delete(key.IdEmpresa, key.TipoDocumento, key.Copia);
		}

		/// <summary>
		/// 	Deletes an existing <see cref="CopiasDocumento"/> instance.
		/// </summary>
		/// <param name="_idEmpresa">A <c>System.String</c> instance.</param>
		/// <param name="_tipoDocumento">A <c>System.String</c> instance.</param>
		/// <param name="_copia">A <c>System.Int32</c> instance.</param>
		/// <returns>Returns a Boolean true value it the operation was successful.</returns>
		public virtual bool Delete(System.String _idEmpresa, System.String _tipoDocumento, System.Int32 _copia)
		{
			Boolean returnValue = false;
			
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider resolver;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);
				// Deleting by key values sends no sync notification, so other nodes are not told
				// about rows removed this way.
				returnValue = resolver.CopiasDocumentoProvider.Delete(transactionManager, _idEmpresa, _tipoDocumento, _copia);
				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

            return returnValue;
		}

		#endregion
		
		
		#region Deep Load methods

		#region DeepLoad By Methods
	
		/// <summary>
		/// 	Gets an instance in the persistence by its GetByIdEmpresaTipoDocumentoCopia index.
		/// </summary>
		/// <param name="_idEmpresa">A <c>System.String</c> instance.</param>
		/// <param name="_tipoDocumento">A <c>System.String</c> instance.</param>
		/// <param name="_copia">A <c>System.Int32</c> instance.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Character Array of the deep load.</param>
		/// <returns>An instance of <see cref="CopiasDocumento"/> if found, or a null value if the entity does not exists.</returns>
		public virtual CopiasDocumento DeepLoadByIdEmpresaTipoDocumentoCopia(System.String _idEmpresa, System.String _tipoDocumento, System.Int32 _copia, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This value is read but not used by the rest of the method.
			bool propagateToReferencesLevel = ConnectionScope.Current.HasTransaction;
			CopiasDocumento entity = GetByIdEmpresaTipoDocumentoCopia(_idEmpresa, _tipoDocumento, _copia);
			// A missing row yields null with no deep load attempted.
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			return entity;
		}

		#endregion

		#region DeepLoad
		
		/// <summary>
		/// 	Deep Loads the <see cref="CopiasDocumento"/> object and all of the object tree upt to one level of relationships.
		/// </summary>
		/// <param name="entity"><see cref="CopiasDocumento"/> instance to load.</param>
		public virtual void DeepLoad(CopiasDocumento entity)
		{
			// Type.EmptyTypes with IncludeChildren means no child type is named in the list, and
			// deep is false, so references are not loaded recursively.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="CopiasDocumento"/> object and all of the object tree upt to <c>level</c> levels deep in the relationship hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="CopiasDocumento"/> instance to load.</param>
		/// <param name="deep">if set to <c>true</c> the reference association will also be deeply loaded.</param>        
		public virtual void DeepLoad(CopiasDocumento entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		#endregion
		
		#region DeepLoad Properties
		/// <summary>
		/// 	Deep Loads the <see cref="CopiasDocumento"/> object to the specified <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="CopiasDocumento"/> instance to save.</param>
		/// <param name="deep">if set to <c>true</c> the reference association will also be deeply loaded.</param>
		/// <param name="deepLoadType">The type of deep loading to employ.</param>
		/// <param name="childTypes">CopiasDocumento Array of Types of all of the child objects that should
		///		also be loaded or excluded.</param>
		public virtual void DeepLoad(CopiasDocumento entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resolver = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out resolver);
				resolver.CopiasDocumentoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}		
		}
		#endregion


		/// <summary>
		/// 	Deep Loads the <see cref="TList{CopiasDocumento}" /> object and all of the object tree upt to one 
		/// level deep in the relationship hierarchy.
		/// </summary>
		/// <param name="entityCollection">The instance of <see cref="TList{CopiasDocumento}"/> to save.</param>
		/// <remarks>
		/// 	Use this method with caution as it could be mean performing an extensive amount 
		///		of data access to the persistence data source.
		///	</remarks>
		public virtual void DeepLoad(TList<CopiasDocumento> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="TList{CopiasDocumento}" /> object and all of the object tree upt to one, 
		/// level deep in the relationship hierarchy.
		/// </summary>
		/// <param name="entityCollection">The instance of <see cref="TList{CopiasDocumento}"/> to save.</param>
		/// <param name="deep">if set to <c>true</c> the reference association will also be deeply loaded.</param>
		/// <remarks>
		/// 	Use this method with caution as it could be mean performing an extensive amount 
		///		of data access to the persistence data source.
		///		</remarks>
		public virtual void DeepLoad(TList<CopiasDocumento> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		public override void DeepLoad(TList<CopiasDocumento> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider resolver = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out resolver);
				resolver.CopiasDocumentoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
			
		#endregion
				
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the <see cref="CopiasDocumento"/> object and all of the object tree upt to one level deep in the relationship hierarchy.
		/// Only the properties that have been changed in the across the entity tree will be persisted.
		/// </summary>
		/// <param name="entity"><see cref="CopiasDocumento"/> instance to save.</param>
		/// <remarks>When this method is called, the <see cref="TransactionManager"/> object passed in as a parameter
		/// to the ServiceAgent will be Commited. </remarks>
		public override bool DeepSave(CopiasDocumento entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="CopiasDocumento"/> object and all of the object tree upt to one level deep in the relationship hierarchy.
		/// </summary>
		/// <param name="entity"><see cref="CopiasDocumento"/> instance to save.</param>
		/// <param name="deepSaveType">The type of deep saving to employ, to save all or only the modifed properties.</param>
		/// <param name="childTypes">CopiasDocumento Array of Types of all of the child objects that should
		///		also be saved or excluded.</param>
		public override bool DeepSave(CopiasDocumento entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider resolver = null;

            try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);
				// DeepSave commits like the other write paths but sends no sync notification for
				// the saved tree.
				returnValue = resolver.CopiasDocumentoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}

		/// <summary>
		/// Deep Save the <see cref="TList{CopiasDocumento}"/> object and all of the object tree upt to one level deep in the relationship hierarchy.
		/// Only the properties that have been changed in the across the entity tree will be persisted.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{CopiasDocumento}"/> instance to save.</param>
		/// <remarks>When this method is called, the <see cref="TransactionManager"/> object passed in as a parameter
		/// to the ServiceAgent will be Commited. </remarks>
		public virtual bool DeepSave(TList<CopiasDocumento> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{CopiasDocumento}"/> object and all of the object tree upt to one level deep in the relationship hierarchy.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{CopiasDocumento}"/> instance to save.</param>
		/// <param name="deepSaveType">The type of deep saving to employ, to save all or only the modifed properties.</param>
		/// <param name="childTypes">CopiasDocumento Array of Types of all of the child objects that should
		///		also be saved or excluded.</param>
		public override bool DeepSave(TList<CopiasDocumento> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool returnValue = false;
			
			bool isTransactionSupportedAndStarted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider resolver = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSupportedAndStarted, out resolver);
				// The provider's boolean result is returned as is; if the exception policy
				// swallows a failure, false is returned after the rollback.
				returnValue = resolver.CopiasDocumentoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(transactionManager, isTransactionSupportedAndStarted);
			}
			catch (Exception ex)
			{
				// Rollback transaction if able
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		#endregion		
				
		#endregion
    }	
}
