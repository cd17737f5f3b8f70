namespace Obvobex.Altrix.Services
{
	#region Using Directives
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.CodeDom;
	
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	/// The SesionesServiceBase class
	/// </summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class SesionesServiceBase : ServiceBase<Sesiones, SesionesKey>, IEntityServiceModel
	{
		#region Exported methods
		
		/// <summary>
		/// 	Creates a new object instance of the <see cref="Sesiones"/> type.
		/// </summary>
		/// <param name="_idUsuario"> id del usuario.</param>
		/// <param name="_fechaInicioSesion"> Fecha de inicio de la sesion</param>
		/// <param name="_fechaFinSesion"> Fecha de fin de la sesion</param>
		/// <param name="_equipoSesion"> equipo con el que se realiza la sesion</param>
		/// <param name="_iPEquipoSesion"> IP del equipo con el que se realiza la sesion</param>
		/// <param name="_usuarioWindows"> Usuario de sesión Windows</param>
		/// <param name="_version"> version</param>
		/// <param name="_contexto"> Binario con la información de contexto (contiene información sobre vistas del menú que han sido abiertas) y sirve para poder restaurar el estado en un siguiente login.</param>
		/// <param name="_nombre"></param>
		/// <param name="_idEmpresa"></param>
		/// <param name="_idSesionEmpresa"></param>
		/// <param name="_ultimaFechaUso"></param>
		/// <returns></returns>
		public static Sesiones CreateSesiones(String _idUsuario, DateTime _fechaInicioSesion, DateTime? _fechaFinSesion, String _equipoSesion, String _iPEquipoSesion, String _usuarioWindows, String _version, Byte[] _contexto, String _nombre, String _idEmpresa, Int64? _idSesionEmpresa, DateTime? _ultimaFechaUso)
		{
			// Only copies fields. IdSesion stays at its default and nothing is stored until Insert
			// or Save runs.
			var entity = new Sesiones();
			entity.IdUsuario = _idUsuario;
			entity.FechaInicioSesion = _fechaInicioSesion;
			entity.FechaFinSesion = _fechaFinSesion;
			entity.EquipoSesion = _equipoSesion;
			entity.IPEquipoSesion = _iPEquipoSesion;
			entity.UsuarioWindows = _usuarioWindows;
			entity.Version = _version;
			entity.Contexto = _contexto;
			entity.Nombre = _nombre;
			entity.IdEmpresa = _idEmpresa;
			entity.IdSesionEmpresa = _idSesionEmpresa;
			entity.UltimaFechaUso = _ultimaFechaUso;
			return entity;
		}
		

		
		// Get By Index functions
		
		
		/// <summary>
		/// 	Gets a Sesiones object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="key"> The unique identifier of the entity.</param>
		/// <returns> An instance of the <see cref="Obvobex.Altrix.Model.Sesiones"/> class.</returns>
		public override Sesiones Get(Obvobex.Altrix.Model.SesionesKey key)
		{
			// Only IdSesion is read from the key; any other members of SesionesKey are ignored.
			return GetByIdSesion(key.IdSesion);
		}
		
		/// <summary>
		/// 	Gets a Sesiones object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="_idSesion"></param>
		/// <returns> An instance of the <see cref="Obvobex.Altrix.Model.Sesiones"/> class.</returns>
		public virtual Sesiones GetByIdSesion(System.Int64 _idSesion)
		{
			Sesiones entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
		
				// As this method is a mirror of the GetByPrimaryKey methods in the providers, we can call GetByPrimaryKey directly.
				entity = _provider.SesionesProvider.GetByIdSesion(transactionManager, _idSesion); 
				
			}
			catch (Exception ex)
			{
				// Rollback runs on every failure, even for this read, so a failing lookup inside a
				// caller's transaction also affects that transaction.
				HandleTransactionRollback(transactionManager);
				
				// The exception policy decides whether the error propagates. When it is swallowed,
				// the method returns null as if nothing were found.
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return entity;
		}
		
		#endregion

		#region TreePanelView_Members
		
		/// <summary>
		/// 	Gets all the items.
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		#endregion TreePanelView_Members	
		
		#region IEntityServiceModel implementation
		/// <summary>
		/// Creates an empty entity.
		/// </summary>
		 public virtual object Add()
		 {
			// The instance comes from AppService rather than a plain constructor, so any setup
			// that AppService applies to new entities is kept; CreateSesiones skips it.
			return AppService.Create<Sesiones>();
		 }

		/// <summary>
		/// Saves an entity of an specific entity type. // Added to use the strong typed methods in typed service base classes
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		 public void SaveEntity(object entity)
		 {
			this.Save((Sesiones) entity);
		 }
		
		
		/// <summary>
		/// Deletes an entity by the entity instance.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns><c>true</c> when the specified entity was successfully deleted; otherwise, <c>false</c>.</returns>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Sesiones)entity);
		}
		/// <summary>
		/// Cancels an entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Find an entity by a unique key.
		/// </summary>
		/// <param name="key">The unique key of the entity. This tries to cast to the correct key type automatically.</param>
		/// <returns>An instance of the entity requested, if found. Otherwise, <c>null</c></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null with no lookup. An Int64 is used directly. Any other value
			// is tried through its ToString(), so "42" finds session 42, and text that does not
			// parse returns null.
			if (key == null)
			{
				return null;
			}
			else if (key is Int64)
			{
				return GetByIdSesion((Int64)key);
			}
			else
			{
				Int64 typedKey;
				
				if (Int64.TryParse(key.ToString(), out typedKey))
				return GetByIdSesion(typedKey);		
			}
			return null;
		}
		
		// Search methods
		
		/// <summary>
		/// Search entities using the supplied where clause and order by.
		/// </summary>
		/// <param name="whereClause">A valid SQL where clause (without the WHERE keyword) used to filter the results. This can be <c>null</c>.</param>
		/// <param name="orderBy">A valid SQL order by clause (without the ORDER BY keywords) used to sort the results. This can be <c>null</c>.</param>
		/// <returns>A collection of entities, if any.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// Only FilterExpression is set, so the where clause goes through as raw SQL text.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
		
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the entity
		/// </summary>
		/// <returns>The entity type this service operates</returns>
		public Type GetEntityType()
		{
			return typeof(Sesiones);
		}
		#endregion
		
		
		
		#region " GetAll "
		/// <summary>
		/// 	Obtiene todas las entidades del origen de datos.
		/// </summary>
		/// <returns>
		/// 	Una lista de objetos <see cref="Sesiones"/>; en caso de error controlado, null.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Sesiones> GetAll()
		{
			TList<Obvobex.Altrix.Model.Sesiones> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
			
				rows = _provider.SesionesProvider.GetAll(transactionManager);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				// With a swallowed error rows stays null, so callers must not assume a list.
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return rows;
		}
		
		#endregion
		

		#region Find Methods

		#region Find

		/// <summary>
		/// 	Query with specified sql code 
		/// </summary>
		/// <param name="whereClause">The query condition</param>
		public virtual TList<Sesiones> Find(string whereClause)
		{
			// The cast holds only while Find returns a TList<Sesiones>; a null from a swallowed
			// error passes through as null.
			return (TList<Sesiones>)Search(whereClause, null);
		}


		/// <summary>
		/// 	Query with parameterized collections
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		public virtual TList<Sesiones> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Query with parameterized collections and order by 
		/// </summary>
		/// <param name="parameters">The parameters.</param>
		/// <param name="orderBy">The sort expression.</param>
		public virtual TList<Sesiones> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Sesiones> returnValue = null;
			SqlNetTiersProvider _provider = null;
			try
			{
			    transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
			    
                returnValue = _provider.SesionesProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			return returnValue;
		}
		
		#endregion Find

		#endregion
	
		#region Insert

        /// <summary>
		/// 	Inserta un registro en el origen de datos.
		/// </summary>
		public override bool Insert(Sesiones entity)
		{
			// Stays false if the exception policy swallows the error, so false can mean either a
			// failed insert or a swallowed exception.
			bool returnValue = false;
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				returnValue = _provider.SesionesProvider.Insert(transactionManager, entity);
				
				// Runs before the commit, so a sync notification goes out even when the commit
				// below is skipped because the transaction belongs to the caller; if Sync throws,
				// the insert is rolled back with it.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return returnValue;
		}
		
		
		/// <summary>
		/// 	Inserts multiple rows into the datasource.
		/// </summary>
		/// <param name="entityCollection">The <c>TList<Sesiones></c> 
		///  instance.</param>
		public virtual TList<Sesiones> Insert(TList<Sesiones> entityCollection)
		{
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				
				List<EntityBase> listaEntidades = new List<EntityBase>();
				
				foreach (Sesiones entity in entityCollection)
					listaEntidades.Add(entity);
				
				_provider.SesionesProvider.Insert(transactionManager, entityCollection);
				
				// The sync call gets a List<EntityBase> copy, not the TList, and it is made only
				// after the provider insert has returned; an empty collection still leads to one
				// call with an empty list.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(listaEntidades, "Insert");
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			// The same collection instance is returned whether or not the insert succeeded; any
			// changes the provider made to the entities stay on them.
			return entityCollection;
		}
		
		#endregion
		

		#region Update

		/// <summary>
		/// 	Actualiza un registro del origen de datos.
		/// </summary>
		public override bool Update(Sesiones entity)
		{
			bool returnValue = false;
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);

				returnValue = _provider.SesionesProvider.Update(transactionManager, entity);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return returnValue;
		}
		
			
		/// <summary>
		/// 	Updates multiple rows in the datasource.
		/// </summary>
		/// <param name="entityCollection">The <c>TList<Sesiones></c> 
		///  instance.</param>
		public virtual TList<Sesiones> Update(TList<Sesiones> entityCollection)
		{
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				
				List<EntityBase> listaEntidades = new List<EntityBase>();
				
				foreach (Sesiones entity in entityCollection)
					listaEntidades.Add(entity);
				
				_provider.SesionesProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(listaEntidades, "Update");
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return entityCollection;
		}
		#endregion

		#region Save


		/// <summary>
		/// 	Guarda un registro en el origen de datos.
		/// </summary>
		public override Sesiones Save(Sesiones entity)
		{
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				
				_provider.SesionesProvider.Save(transactionManager, entity);
				
				// Save reports "Update" to the sync service even when the provider ends up
				// inserting a new row, so sync handlers cannot tell an insert from an update on
				// this path.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return entity;
		}
		
		/// <summary>
		/// 	Inserta o actualiza multiples registros en un origen de datos.
		/// </summary>
		/// <param name="entityCollection">Instancia de un <c>TList<Sesiones></c></param>
		public virtual TList<Sesiones> Save(TList<Sesiones> entityCollection)
		{
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				
				List<EntityBase> listaEntidades = new List<EntityBase>();
				
				foreach (Sesiones entity in entityCollection)
					listaEntidades.Add(entity);
				
				_provider.SesionesProvider.Save(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(listaEntidades, "Update");
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion
	
		#region Delete

		/// <summary>
		///	Elimina una entidad.
		/// </summary>
        /// <returns>True if operation is successful else False.</returns>
		public override bool Delete(Sesiones entity)
		{
			bool returnValue = false;
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			
			try
			{

				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				returnValue = _provider.SesionesProvider.Delete(transactionManager, entity);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return returnValue;
		}
		
			
		/// <summary>
		/// 	Deletes multiple rows from the datasource.
		/// </summary>
		/// <param name="entityCollection">The <c>TList<Sesiones></c> 
		///  instance.</param>
		public virtual TList<Sesiones> Delete(TList<Sesiones> entityCollection)
		{
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				
				List<EntityBase> listaEntidades = new List<EntityBase>();
				
				foreach (Sesiones entity in entityCollection)
					listaEntidades.Add(entity);
				
				_provider.SesionesProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(listaEntidades, "Delete");
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return entityCollection;
		}
		
		#endregion


		#region Delete Methods
	
		/// <summary>
		/// 	Elimina un objeto de tipo
		/// 	<see cref="Obvobex.Altrix.Model.Sesiones"/> 
		/// 	de la fuente de datos.
		/// </summary>
		/// <param name="key"> Identificador único del objeto</param>
		public bool Delete(Obvobex.Altrix.Model.SesionesKey key)
		{
			return Delete(key.IdSesion);
		}
		
		/// <summary>
		/// 	Borra un elemento de la fuente de datos por su clave primaria.
		/// </summary>
		/// <param name="_idSesion">. </param>
		public virtual bool Delete(System.Int64 _idSesion)
		{
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			bool returnValue = false;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				
				// Unlike Delete(entity), deleting by key sends no sync notification, so callers
				// that need one must delete through the entity.
				returnValue = _provider.SesionesProvider.Delete(transactionManager, _idSesion);
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return returnValue;
		}
		
		
		#endregion Delete Methods
		
		#region DeepLoad Methods

		#region DeepLoad By PrimaryKey

		/// <summary>
		/// 	Obtiene un objeto y los objetos relacionados de la fuente de datos
		/// 	por su clave primaria.
		/// </summary>
		/// <param name="_idSesion"></param>
		/// <param name="deep">If <c>true</c>, loads the related <see cref="EntityBase"/> also in deep mode.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> to use for loading child collections.</param>
		/// <param name="childTypes">Child <see cref="EntityBase"/> types that should be included for the refresh operation.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Sesiones"/> class.</returns>
		/// <remarks>Will return <c>null</c> if the specified item is not found.</remarks>
		public virtual Obvobex.Altrix.Model.Sesiones DeepLoadByIdSesion(System.Int64 _idSesion, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// fromScope is read but never used afterwards; the outcome does not depend on it.
			bool fromScope = ConnectionScope.Current.HasTransaction;
			// GetByIdSesion opens its own setup and DeepLoad opens another, so the load and the
			// deep load are two separate calls into the provider.
			Obvobex.Altrix.Model.Sesiones entity = GetByIdSesion(_idSesion);

			// A missing row returns null without deep loading, and the caller must check for it.
			if(entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
				
			return entity;
		}

		#endregion

		#region "DeepLoad - FkFkSesionesOrigen"
		
		/// <summary>
		/// 	Deep Loads the <see cref="Sesiones"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Sesiones"/> object to load the <see cref="EntityBase"/> objects for.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Sesiones entity)
		{
			// Deep loads with deep false, including children, over no child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Sesiones"/> object.
		/// </summary>
		/// <param name="entity">The <see cref="Sesiones"/> object to load the <see cref="EntityBase"/> objects for.</param>
		/// <param name="deep">If <c>true</c>, loads the related <see cref="Sesiones"/> objects also in deep mode.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Sesiones entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep load the <see cref="Sesiones"/> object.
		/// </summary>
		/// <param name="entity"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> for the entity's children <see cref="EntityBase"/> objects.</param>
		/// <param name="childTypes">The types of the children <see cref="EntityBase"/> objects to deep load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.Sesiones entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.SesionesProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}	
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Sesiones"/> objects in the collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Sesiones"/> collection to load the <see cref="EntityBase"/> objects for.</param>
		public virtual void DeepLoad(TList<Sesiones> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// 	Deep Loads the <see cref="Sesiones"/> objects in the collection.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Sesiones"/> collection to load the <see cref="EntityBase"/> objects for.</param>
		/// <param name="deep">If <c>true</c>, loads the related <see cref="Sesiones"/> objects also in deep mode.</param>
		public virtual void DeepLoad(TList<Sesiones> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep load the <see cref="Sesiones"/> objects in the collection.
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> for the entity's children <see cref="EntityBase"/> objects.</param>
		/// <param name="childTypes">The types of the children <see cref="EntityBase"/> objects to deep load.</param>
		public override void DeepLoad(TList<Sesiones> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				_provider.SesionesProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}	
		}
		#endregion

		#endregion Deep Load
		
		#region DeepSave Methods
		
		/// <summary>
		/// 	Saves a <see cref="Sesiones"/> and all related childs.
		/// </summary>
		/// <param name="entity"></param>
		/// <returns>true for success, false otherwise.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Sesiones entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// 	Saves a <see cref="Sesiones"/> and all related childs using the given DeepSaveType.
		/// </summary>
		/// <param name="entity"><see cref="Sesiones"/></param>
		/// <param name="deepSaveType">The DeepSaveType to use for the deep save.</param>
		/// <param name="childTypes">Type of Childs to include on deep save.</param>
		/// <returns>true for success, false otherwise.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.Sesiones entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			bool result = false;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				
				// Deep saves notify no sync service, so child rows written here reach sync only if
				// another path reports them.
				result = _provider.SesionesProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return result;
		}

		
		/// <summary>
		/// 	Saves a collection of <see cref="Sesiones"/> and all related childs.
		/// </summary>
		/// <param name="entityCollection">Collection to save.</param>
		/// <returns>true for success, false otherwise.</returns>
		public virtual bool DeepSave(TList<Sesiones> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}	

		/// <summary>
		/// 	Saves a TList<<see cref="Sesiones"/>> and all related childs using the given DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">Collection to save.</param>
		/// <param name="deepSaveType">The DeepSaveType to use for the deep save.</param>
		/// <param name="childTypes">Type of Childs to include on deep save.</param>
		/// <returns>true for success, false otherwise.</returns>
		public override bool DeepSave(TList<Sesiones> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool isTransactionExternalizable = false;
			TransactionManager transactionManager = null;
			bool result = false;
			
			try
			{
				SqlNetTiersProvider _provider;
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransactionExternalizable, out _provider);
				
				result = _provider.SesionesProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				
				HandleTransactionCommit(transactionManager, isTransactionExternalizable);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				bool rethrow = DomainUtil.HandleException(ex, layerExceptionPolicy);
				
				if (rethrow)
					throw;
			}
			
			return result;
		}

		#endregion
	}
	
} // end namespace
