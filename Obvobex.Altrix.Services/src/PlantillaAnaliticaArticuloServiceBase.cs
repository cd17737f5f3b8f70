using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component designed to work with the PlantillaAnaliticaArticulo object.
	/// This is an overridable Service component that can be used to working with
	/// PlantillaAnaliticaArticulo object.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class PlantillaAnaliticaArticuloServiceBase : ServiceBase<PlantillaAnaliticaArticulo, PlantillaAnaliticaArticuloKey>, IEntityServiceModel
	{
		#region working with default instance
		/// <summary>
		/// RI
		/// </summary>
		public PlantillaAnaliticaArticuloServiceBase()
		{
		}
		#region CreatePlantillaAnaliticaArticulo
		/// <summary>
		/// 	Creates a new <see cref="Obvobex.Altrix.Model.PlantillaAnaliticaArticulo"/> instance.
		///		Hace un método new con todos los argumentos de la clave que nos inicializa 
		///		la entidad con los argumentos que recibimos por parámetro
		///		y nos la devuelve.
		/// </summary>
		/// <param name="_idPlantillaAnalitica"></param>
		/// <param name="_idArticulo"></param>
		public static PlantillaAnaliticaArticulo CreatePlantillaAnaliticaArticulo(System.Int32 _idPlantillaAnalitica, System.String _idArticulo)
		{		
			// This only builds an in-memory instance from the two key values. It does no
			// validation and no database access, so a null _idArticulo is accepted as is.
			PlantillaAnaliticaArticulo newInst = new PlantillaAnaliticaArticulo();
			newInst.IdPlantillaAnalitica = _idPlantillaAnalitica;
			newInst.IdArticulo = _idArticulo;
			return newInst;
		}
		#endregion	
		#endregion

		#region GetByIdArticulo

		/// <summary>
		/// 	Gets a <see cref="TList&lt;PlantillaAnaliticaArticulo&gt; "/> instance from the datasource using the foreign key fields.
		/// </summary>
		/// <param name="_idArticulo">.</param>
		public virtual TList<PlantillaAnaliticaArticulo> GetByIdArticulo(System.String _idArticulo)
		{
			TList<PlantillaAnaliticaArticulo> tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// This setup overload returns no ownership flag, and no commit follows in this
				// method. Read methods open or join a transaction but never commit it.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				tmp = new TList<PlantillaAnaliticaArticulo>(provider.PlantillaAnaliticaArticuloProvider.GetByIdArticulo(tm, _idArticulo));
			}
			catch ( Exception e )
			{
				// On a swallowed exception the method returns null, so callers must treat null as
				// "no list", not as an empty list.
				HandleTransactionRollback(tm);
				// The exception is rethrown only when the layer policy asks for it.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return tmp;
		}
		#endregion

		#region GetByIdPlantillaAnalitica

		/// <summary>
		/// 	Gets a <see cref="TList&lt;PlantillaAnaliticaArticulo&gt; "/> instance from the datasource using the foreign key fields.
		/// </summary>
		/// <param name="_idPlantillaAnalitica">.</param>
		public virtual TList<PlantillaAnaliticaArticulo> GetByIdPlantillaAnalitica(System.Int32 _idPlantillaAnalitica)
		{
			TList<PlantillaAnaliticaArticulo> tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Like the other read methods, this one sets up a transaction but never commits
				// it.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				tmp = new TList<PlantillaAnaliticaArticulo>(provider.PlantillaAnaliticaArticuloProvider.GetByIdPlantillaAnalitica(tm, _idPlantillaAnalitica));
			}
			catch ( Exception e )
			{
				// If the policy swallows the error, null is returned instead of a list.
				HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return tmp;
		}
		#endregion

		#region Custom PrimaryKey Method(s)

		#region GetByIdPlantillaAnaliticaIdArticulo

		///<summary>
		///	Gets a PlantillaAnaliticaArticulo instance from the datasource by its primary key.
		///</summary>
		///<param name="key">PlantillaAnaliticaArticulo Primary Key.</param>
		public override Obvobex.Altrix.Model.PlantillaAnaliticaArticulo Get(Obvobex.Altrix.Model.PlantillaAnaliticaArticuloKey key)
		{
			// A null key throws here, outside any try block, so the layer exception policy does
			// not handle it.
			return GetByIdPlantillaAnaliticaIdArticulo(key.IdPlantillaAnalitica, key.IdArticulo);
		}


		///<summary>
		///	Obtiene una instancia de PlantillaAnaliticaArticulo de la base de datos.
		///</summary>	
		///<remarks>Este método se basa en los campos de clave primaria.</remarks>
		///<param name="_idPlantillaAnalitica">idPlantillaAnalitica.</param>
		///<param name="_idArticulo">idArticulo.</param>
		public virtual PlantillaAnaliticaArticulo GetByIdPlantillaAnaliticaIdArticulo(System.Int32 _idPlantillaAnalitica, System.String _idArticulo)
		{
			PlantillaAnaliticaArticulo tmp = null;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// A lookup that finds no row and a swallowed exception both come back as null.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				tmp = provider.PlantillaAnaliticaArticuloProvider.GetByIdPlantillaAnaliticaIdArticulo(tm, _idPlantillaAnalitica, _idArticulo);
			}
			catch ( Exception e )
			{
				// On a swallowed error tmp is still null, the same value as "not found".
				HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return tmp;
		}
		#endregion


		#endregion



	    #region GetAll
        /// <summary>
        /// Obtiene todos los registros
        ///</summary>
        /// <returns>Una colección de registros de PlantillaAnaliticaArticulo.</returns>
		public System.Collections.IList Get()
		{
			// This returns GetAll's TList as a non-generic IList, for callers that work through
			// the untyped service model.
			return GetAll();
		}


		/// <summary>
		/// Obtiene una nueva instancia basada en la entidad PlantillaAnaliticaArticulo.
		/// </summary>
		/// <returns>Un objeto <see cref="Obvobex.Altrix.Model.PlantillaAnaliticaArticulo"/> .</returns>
		public virtual object Add()
		{
			// The new instance comes from AppService, not from a constructor, so whatever setup
			// that factory applies is kept. Nothing is written to the database.
			return AppService.Create<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo>();
		}

        /// <summary>
        /// Guarda la entidad <see cref="PlantillaAnaliticaArticulo"/>.
        /// </summary>
        /// <param name="entity">Entidad <see cref="PlantillaAnaliticaArticulo"/>.</param>
		public void SaveEntity(object entity)
		{
			// An object that is not a PlantillaAnaliticaArticulo throws InvalidCastException here,
			// before any transaction is opened.
			Save( ( Obvobex.Altrix.Model.PlantillaAnaliticaArticulo ) entity ) ;
		}

        /// <summary>
        /// Borra la entidad <see cref="PlantillaAnaliticaArticulo"/>.
        /// </summary>
        /// <param name="entity">Entidad <see cref="PlantillaAnaliticaArticulo"/>.</param>
        /// <returns>true si todo fue correcto</returns>
		public bool DeleteEntity(object entity)
		{
			// The cast fails for any other type before any data access. A null entity passes the
			// cast and is handed to Delete.
			return Delete( ( Obvobex.Altrix.Model.PlantillaAnaliticaArticulo ) entity ) ;
		}

		/// <summary>
		/// Cancela la instancia seleccionada.
		/// </summary>
		/// <param name="entity">La entidad a cancelar.</param>
		public virtual void Cancel( object entity )
		{
			// Cancelling is handled entirely by AppService. The database is not touched.
			AppService.CancelInstance( entity );
		}

		/// <summary>
		/// Obtiene una instancia del modelo basándose en la clave primaria.
		/// </summary>
		/// <param name="key">La clave primaria.</param>
		/// <returns>La instancia de modelo.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key short-circuits to null without opening a transaction or touching the
			// provider.
			if (key == null)
			{
				return null;
			}

			// Every failure inside this block returns null: a key that is not an object array, the
			// wrong count or types of values, and any exception thrown by the lookup itself. A
			// caller therefore cannot tell a missing row from a bad key or a data error.
			try
			{
				// The key must be an object array holding exactly the two primary key values in
				// parameter order, an Int32 then a String, because reflection binds it to
				// GetByIdPlantillaAnaliticaIdArticulo. The method is found by its name as a
				// string, so renaming that method leaves this call compiling but always returning
				// null.
				return this.GetType().InvokeMember("GetByIdPlantillaAnaliticaIdArticulo", 
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, 
				null, this, ((object[])(key)));
			}
			catch
			{
				return null;
			}
		}
		#endregion	

		#region Utility Methods

		/// <summary>
		/// Busca la consulta en lugar de buscar la cadena where.
		/// De esta forma no es necesario conocer los campoa específicos de la entidad.
		/// </summary>
		/// <param name="whereClause">La cadena de consulta.</param>
		/// <returns>Una colección de entidades.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The caller's text becomes the filter expression as is, so it must be written against
			// the provider's column names and syntax.
			parameters.FilterExpression = whereClause;
			// Search returns whatever Find returns, a TList or null, typed as IList for callers
			// that only know the entity service model.
			return Find(parameters, orderBy);
		}


		/// <summary>
		/// Obtiene una tabla.
		/// </summary>
		/// <returns>El tipo de tabla.</returns>
		public System.Type GetEntityType()
		{
			// The model type is reported so callers of the untyped service model can build or
			// inspect instances without referring to this class.
			return typeof( Obvobex.Altrix.Model.PlantillaAnaliticaArticulo );
		}
		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets All PlantillaAnaliticaArticulo records.
		/// </summary>
		/// <returns>A list of <see cref="PlantillaAnaliticaArticulo"/> class.</returns>
		/// <remarks>
		/// 	Operación Select All en la database esta basado en el patrón NetTiers EntityProvider Single.
		/// </remarks>
		/// <exception cref="System.ApplicationException">The common exception for all any error derivated of the 
		/// SQL Execution.
		/// You can catch de exception from <see cref="System.ApplicationException">ApplicationException</see>, 
		/// but it is recommendable catch <see cref="Obvobex.Altrix.Data.DataAccessException">Obvobex.Altrix.Data.DataAccessException</see> 
		/// from an scope that take possible opened transaction and manage the exception into that scope,
		/// else take the layer policy from configuration and manage the event.
		/// </exception>
		/// <exception cref="Obvobex.Altrix.Data.DataAccessException">The common exception for all any error derivated of the 
		/// SQL Execution.</exception>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> GetAll()
        {
			TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityList = null;
			
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// GetAll uses the setup overload without an ownership flag and does not commit.
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				entityList = currentProvider.PlantillaAnaliticaArticuloProvider.GetAll( tm );
			}
			catch ( Exception e )
			{
				// Rollback transaction
				HandleTransactionRollback(tm);
				// When the policy swallows the exception, the method returns null rather than an
				// empty list.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}

			return entityList;
        }
		#endregion

		#region Find
		#region Find

		/// <summary>
		/// Devuelve TList&lt;PlantillaAnaliticaArticulo&gt; a partir de la cadena de consulta.
		/// </summary>
		/// <param name="whereClause">Cláusulla Where.</param>
		/// <returns>Lista de tipos PlantillaAnaliticaArticulo</returns>
		/// <remarks>
		/// 	Los métodos datasource utilizan este método cuando seleccionan los
		/// 	<see cref="PlantillaAnaliticaArticulo"/> datos. Este método internamente llama al método
		/// 	<see cref="Search(string, string)"/>.
		/// 	El valor del parámetro <b>orderBy</b> es <b>vacío</b>
		/// </remarks>
		public virtual TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> Find(string whereClause)
		{
			// The cast cannot fail on a result, because Search returns the TList built by Find. A
			// null result from a swallowed error passes through the cast as null.
			return (TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo>)Search(whereClause, null);		
		}

		/// <summary>
		/// Devuelve TList&lt;PlantillaAnaliticaArticulo&gt; which matches filter from the sql database.
		/// </summary>
		/// <param name="parameters">Sql Where clause to get the rows.</param>
		/// <returns>Collection of type PlantillaAnaliticaArticulo</returns>
		/// <remarks>
		/// 	Internally, this methods call <see cref="Find(IFilterParameterCollection, string)"/>
		/// 	method using an empty orderBy clause
		/// </remarks>
		public virtual TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> Find(IFilterParameterCollection parameters)
		{
			// A null orderBy is passed on, leaving the row order to the provider.
			return Find(parameters, null);		
		}

		/// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.PlantillaAnaliticaArticulo"/> class objects which represent the primary keys in the entity data source.
		/// </summary>
		/// <param name="parameters">
		/// 	A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> instance that represent a Sql where clause or sentence.
		/// </param>
		/// <param name="orderBy">
		/// 	A <see cref="System.String"/> instance that represent the order by clause.
		/// </param>
		/// <returns>
		/// 	A Collection of <see cref="PlantillaAnaliticaArticulo"/> objects.
		/// </returns>
		/// <remarks>
		/// 	Operacion Find sobre la base de datos esta basada en el patron NetTiers EntityProvider.
		/// </remarks>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public virtual TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityList = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				// The where clause and order string go to the provider as given. This method
				// neither validates nor escapes them.
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				entityList = currentProvider.PlantillaAnaliticaArticuloProvider.Find ( tm, parameters, orderBy );
			}
			catch ( Exception e )
			{
				// Rollback transaction
				HandleTransactionRollback(tm);
				// If the policy swallows the error, null is returned.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}

			return entityList;
		}
		#endregion

		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserta un registro PlantillaAnaliticaArticulo en el datasource usando component-based methodology.
		/// </summary>
		/// <param name="entity">The PlantillaAnaliticaArticulo instance.</param>
		/// <returns>true if row inserted successfully; otherwise, false.</returns>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public override bool Insert(Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity)
		{
			bool retVal = false;
			bool hasOwnTransaction = false;
			TransactionManager tm = null;
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				retVal = currentProvider.PlantillaAnaliticaArticuloProvider.Insert(tm, entity);
                // The sync call runs inside the transaction and before the commit. If it throws,
                // the catch block rolls back the insert, so the row and the sync stay together. It
                // also runs when the provider returns false, and nothing is sent when no
                // ISyncService is registered.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				
				// The commit is passed the flag from setup. When this call joined an outer
				// transaction rather than opening its own, hasOwnTransaction decides whether it
				// commits here or leaves that to the outer scope.
				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
				// The rollback is also reached when setup itself failed. In that case tm may still
				// be null.
				HandleTransactionRollback(tm);
				// The exception is rethrown only when the layer exception policy asks for it.
				// Otherwise it is swallowed and the method returns false as though nothing was
				// inserted.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return retVal;
		}

		/// <summary>
		/// Inserta un registro de PlantillaAnaliticaArticulo en el datasource usando component-based methodology.
		/// </summary>
		/// <remarks>
		/// 	Perform select operation using a DataSource call pattern.
		/// 	Internally, a <see cref="PlantillaAnaliticaArticulo"/> instance is created with the values and insert
		/// 	using that component a new DataSource instance.
		/// </remarks>
		/// <returns>true if row inserted successfully; otherwise, false.</returns>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityCollection)
		{
			bool hasOwnTransaction = false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				// The entities are copied into a plain EntityBase list because the sync service
				// takes a List of EntityBase rather than the typed TList. The copy is made before
				// the provider call, so it holds the same instances in the same order as the
				// collection passed in.
				List<EntityBase> syncEntities = new List<EntityBase>();

				// Each element is cast to EntityBase by the foreach. An element that is not an
				// EntityBase throws here, before anything is written.
				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				currentProvider.PlantillaAnaliticaArticuloProvider.Insert(tm, entityCollection);
                // The sync runs before the commit, so an exception from it rolls back the whole
                // batch insert. The list is sent even if the provider inserted nothing.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");
				
				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
			
				HandleTransactionRollback(tm);
				// When the policy swallows the exception, the input collection is still returned
				// unchanged. The return value therefore does not show whether the batch was
				// written.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return entityCollection;
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// 	Actualiza un registro en el datasource basado en el componente entity.
		/// </summary>
		/// <param name="entity">Una instancia <see cref="Obvobex.Altrix.Model.PlantillaAnaliticaArticulo"/></param>
		/// <returns>true si actualización exitosa; otherwise, false.</returns>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public override bool Update(Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity)
		{
			bool retVal = false;
			bool hasOwnTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				retVal = currentProvider.PlantillaAnaliticaArticuloProvider.Update(tm, entity);
                // This sync runs before the commit, so an exception here rolls the update back. It
                // runs even when the provider returns false.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
				HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return retVal;
		}

		/// <summary>
		/// 	Actualiza un registro en el datasource basado en el componente entity.
		/// </summary>
		/// <param name="entityCollection">Colección de entidades <see cref="PlantillaAnaliticaArticulo"/>.</param>
		/// <returns>true si actualización exitosa; otherwise, false.</returns>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityCollection)
		{
			bool hasOwnTransaction = false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				// The entities are copied to an EntityBase list for the sync service before the
				// provider runs. This copy holds the same instances as entityCollection.
				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				currentProvider.PlantillaAnaliticaArticuloProvider.Update(tm, entityCollection);
                // The batch is synced before the commit, so a failure here rolls back every update
                // in it.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
				HandleTransactionRollback(tm);
				// If the policy swallows the error, the caller gets entityCollection back with no
				// sign that the update was rolled back.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return entityCollection;
		}
		#endregion

		#region Save Methods

		/// <summary>
		/// 	Guarda un registro en la base de datos basada en el ciclo de vida de la entidad.
		/// 	Tanto un inserto como un update van a resultar dependiendo del loading,
		/// 	edit or new states.
		/// </summary>
		/// <param name="entity">Instancia de entidad <see cref="Obvobex.Altrix.Model.PlantillaAnaliticaArticulo"/></param>
		/// <returns>Una instancia de PlantillaAnaliticaArticulo.</returns>
		public override Obvobex.Altrix.Model.PlantillaAnaliticaArticulo Save(Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity)
		{
			bool hasTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				// Enruta a través del proveedor actual
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out hasTransaction, out currentProvider);
				currentProvider.PlantillaAnaliticaArticuloProvider.Save(tm, entity);
                // Save reports the change to sync as "Update" whether the provider inserted or
                // updated the row. A receiver that needs to tell the two apart cannot do so from
                // this tag.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");

				HandleTransactionCommit(tm, hasTransaction);
			}
			catch ( Exception e )
			{
				HandleTransactionRollback(tm);
				// If the policy swallows the error, the entity passed in is returned as if it had
				// been saved.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return entity;
		}

		/// <summary>
		/// 	Guarda una colección de elementos <see cref="PlantillaAnaliticaArticulo"/> basada en el ciclo de vida de la entidad.
		/// 	Tanto un inserto como un update van a resultar dependiendo del loading,
		/// 	edit or new states.
		/// </summary>
		/// <param name="entityCollection">Colección de entidades <see cref="PlantillaAnaliticaArticulo"/>.</param>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityCollection)
		{
			bool hasOwnTransaction = false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				// The copy for sync is taken before the save, so it holds the same instance
				// references the provider then saves.
				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				currentProvider.PlantillaAnaliticaArticuloProvider.Save(tm, entityCollection);
                // Every entity in the collection is reported as "Update", whatever the provider
                // did with it. This runs before the commit, so a sync failure rolls back the whole
                // save.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");

				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
				HandleTransactionRollback(tm);
				// If the policy swallows the error, the collection is returned even though the
				// save was rolled back.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return entityCollection;
		}


		#endregion

		#region Delete Methods
		/// <summary>
		/// 	Borra un registro en el datasource basado en el component-based method.
		/// </summary>
		/// <param name="entity">Instancia de entidad <see cref="Obvobex.Altrix.Model.PlantillaAnaliticaArticulo"/></param>
		/// <returns>true si actualización exitosa; otherwise, false.</returns>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public override bool Delete(Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity)
		{
			bool retVal = false;
			bool hasOwnTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				retVal = currentProvider.PlantillaAnaliticaArticuloProvider.Delete(tm, entity);
                // Deletion is synced before the commit, so an exception from the sync service
                // undoes the delete through the rollback in the catch block.
                AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");

				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
				HandleTransactionRollback(tm);
				// If the policy swallows the error, false is returned, the same as when no row
				// matched.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return retVal;
		}
		
		/// <summary>
		/// 	Elimina una colección de elementos <see cref="PlantillaAnaliticaArticulo"/> .
		/// </summary>
		/// <remarks>
		/// 	Este método no es compatible con compilación DataSource asíncrono.
		/// </remarks>
		/// <param name="entityCollection">Colección de entidades <see cref="PlantillaAnaliticaArticulo"/>.</param>
		/// <returns>true si actualización exitosa; otherwise, false.</returns>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityCollection)
		{
			bool hasOwnTransaction = false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				// The snapshot is taken before the delete, so the sync service still gets every
				// entity handed to the provider.
				List<EntityBase> syncEntities = new List<EntityBase>();

				foreach (EntityBase entity in entityCollection)
				{
					syncEntities.Add(entity);
				}
				
				currentProvider.PlantillaAnaliticaArticuloProvider.Delete(tm, entityCollection);
                // This sync runs before the commit, so a failure here rolls back every delete in
                // the batch.
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");

				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
				HandleTransactionRollback(tm);
				// If the policy swallows the error, the collection is returned even though nothing
				// was deleted.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return entityCollection;
		}
		#region Custom Delete

		///<summary>
		///	Deletes a valid PlantillaAnaliticaArticulo instance
		///</summary>
		///<param name="key">PlantillaAnaliticaArticulo Primary Key.</param>
		///<remarks>
		/// Internally, this call <see cref="Delete(System.Int32, System.String)"/>
		/// that is the overloaded implementation.
		/// </remarks>	
		public bool Delete(Obvobex.Altrix.Model.PlantillaAnaliticaArticuloKey key)
		{
			// A null key throws a NullReferenceException here, before any transaction is opened,
			// so the exception policy never sees it.
			return Delete(key.IdPlantillaAnalitica, key.IdArticulo);
		}

		///<summary>
		///	Deletes a valid PlantillaAnaliticaArticulo instance.
		///</summary>
		///<param name="_idPlantillaAnalitica">idPlantillaAnalitica.</param>
		///<param name="_idArticulo">idArticulo.</param>
		
		public virtual bool Delete(System.Int32 _idPlantillaAnalitica, System.String _idArticulo)
		{
			bool retVal = false;
			bool hasOwnTransaction = false;
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				// Deleting by key values is the one write path here that calls no sync service.
				// Only the entity-based Delete overloads report deletions.
				retVal = currentProvider.PlantillaAnaliticaArticuloProvider.Delete(tm, _idPlantillaAnalitica, _idArticulo);

				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
				HandleTransactionRollback(tm);
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			return retVal;
		}
		#endregion
		#endregion

		#region DeepLoad Methods

		///<summary>
		///	Gets a valid PlantillaAnaliticaArticulo instance from the collection
		///	by its primary key. The navigable properties are fill or not according
		///	to the deep argument.
		///</summary>
		///<param name="_idPlantillaAnalitica">idPlantillaAnalitica.</param>
		///<param name="_idArticulo">idArticulo.</param>
		///<param name="deep">
		///	Boolean value, if set true, the navigable properties of the 
		///	Entity to retrieve will filled. Otherwise, if false the 
		///	navigable properties of the Entity to retrieve will <b>null</b>
		///</param>		
		/// <param name="deepLoadType">
		///	This property represent the loading type on deep load.
		///	This value define the load operation behavior of the deep
		///	load method. On Include mode, the properties to retrieve
		///	onto the specified object graph type, are included onto collection property.
		///	On Exclude mode, all properties are loaded excluding the properties in the object graph specified.
		/// </param>
		///<param name="childTypes">
		///	Type parameter in which the specifically object graphs to
		///	process on deep load operation.
		///	</param>
		/// <remarks>
		///	The <b>Deep Load Type</b> property indicate the behavior of the deeload process.
		/// From TreeDeepLoadType enumeration there values are possibly to specify in the method behavior.
		/// Values are <b>IncludeChildren</b> or <b>ExcludeChildren</b>.
		///	</remarks>
		/// <returns>Returns a valid <see cref="Obvobex.Altrix.Model.PlantillaAnaliticaArticulo"/> instance</returns>
		public virtual Obvobex.Altrix.Model.PlantillaAnaliticaArticulo DeepLoadByIdPlantillaAnaliticaIdArticulo(System.Int32 _idPlantillaAnalitica, System.String _idArticulo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isFromTransaction = ConnectionScope.Current.HasTransaction;
			// The entity is fetched in its own call, and DeepLoad then sets up the provider again,
			// so the fetch and the deep load are two separate service calls.
			Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity = GetByIdPlantillaAnaliticaIdArticulo(_idPlantillaAnalitica, _idArticulo);
			// A missing row, or a swallowed lookup error, returns null and skips the deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		#region DeepLoad

		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnaliticaArticulo"/> object retrieved from the datasource using the 
		/// 	navigable property and foreign keys values that map the respective primary key field values.
		/// </summary>
		/// <param name="entity">
		/// 	Instance of the <see cref="PlantillaAnaliticaArticulo"/> class to deep load.
		/// </param>
		/// <remarks>
		/// 	Calls extra child information using the database with relationship entity and others with the same entity.
		/// 	It is similar to .NET DataSet and DataTable methodology.
		/// 	The deep load will fetch composite foreign keys navigable properties and simple foreign key ones.
		/// 	The subtype knows the primary key values to perform the operation.
		/// </remarks>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the 
		/// 	SQL execution. You can catch <c>ApplicationException</c>, but it is recommendable to catch
		/// 	the exception <see cref="Obvobex.Altrix.Data.DataAccessException">Obvobex.Altrix.Data.DataAccessException</see> type
		/// 	that represent the base exception for data layer errors using a wrapper method as decorator pattern code
		/// 	that take control of transactions and manage the correctly for app layer administration.
		/// </exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity)
		{
			// With deep set to false, IncludeChildren and no child types, this is the lightest
			// deep load offered.
			this.DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnaliticaArticulo"/> object retrieved from the datasource using the 
		/// 	navigable property and foreign keys values that map the respective primary key field values.
		/// </summary>
		/// <param name="entity">
		/// 	Instance of the <see cref="PlantillaAnaliticaArticulo"/> class to deep load.
		/// </param>
		/// <param name="deep">
		/// 	Indicate whether to deep load the navigable properties within the
		/// 	<see cref="PlantillaAnaliticaArticulo"/> object or not.
		/// </param>
		/// <remarks>
		/// 	Calls extra child information using the database with relationship entity and others with the same entity.
		/// 	It is similar to .NET DataSet and DataTable methodology.
		/// 	The deep load will fetch composite foreign keys navigable properties and simple foreign key ones.
		/// 	The subtype knows the primary key values to perform the operation.
		/// </remarks>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the 
		/// 	SQL execution. You can catch <c>ApplicationException</c>, but it is recommendable to catch
		/// 	the exception <see cref="Obvobex.Altrix.Data.DataAccessException">Obvobex.Altrix.Data.DataAccessException</see> type
		/// 	that represent the base exception for data layer errors using a wrapper method as decorator pattern code
		/// 	that take control of transactions and manage the correctly for app layer administration.
		/// </exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity, bool deep)
		{
			// The load type stays IncludeChildren with an empty type list. Only the deep flag is
			// passed through.
			this.DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnaliticaArticulo"/> object retrieved from the datasource using the 
		/// 	navigable property and foreign keys values that map the respective primary key field values.
		/// </summary>
		/// <param name="entity">
		/// 	Instance of the <see cref="PlantillaAnaliticaArticulo"/> class to deep load.
		/// </param>
		/// <param name="deep">
		/// 	Indicate whether to deep load the navigable properties within the
		/// 	<see cref="PlantillaAnaliticaArticulo"/> object or not.
		/// </param>
		/// <remarks>
		/// 	Calls extra child information using the database with relationship entity and others with the same entity.
		/// 	It is similar to .NET DataSet and DataTable methodology.
		/// 	The deep load will fetch composite foreign keys navigable properties and simple foreign key ones.
		/// 	The subtype knows the primary key values to perform the operation.
		/// </remarks>
		/// <param name="deepLoadType">
		///	The <see cref="Obvobex.Altrix.Data.DeepLoadType"> Deep Load type</see> value indicators what 
		///	kind of behavior about the filter on child types. there are two possible operations:
		///	1)- Child types included on the <paramref name="childTypes"/> are the only objects to load on the object,
		///		the type of the Model instance retrieved should be included onto the childTypes parameter.
		///	2)- Child types included are all loaded but it restrics the objects of type defined on the <paramref name="childTypes"/> paramater.
		///		the object graph to deep load was setting on the members of the childTypes parameter.
		/// </param>
		/// <param name="childTypes">
		///	Type Model array to define the graph object to load using the deep strategy.
		///	<para>
		///	For example a object graphs type of: <b>Instrument</b>-&gt;<b>Exchange</b>-&gt;<b>Ticker</b>
		///	to get all the Instrument objects retrieved from the datasource with their own Exchange on LoadType "ExcludeChilden" 
		///	(load all child and excluding child objects on the subtypes paramater)
		///	using the next code sentence: <code>bool deep = true;
		///	Instrument entity = DataRepository.InstrumentProvider.GetByID(instrumentId, deep, DeepLoadType.ExcludeChildren, typeof(Ticker))</code>
		///	</para>
		///	</param>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the 
		/// 	SQL execution. You can catch <c>ApplicationException</c>, but it is recommendable to catch
		/// 	the exception <see cref="Obvobex.Altrix.Data.DataAccessException">Obvobex.Altrix.Data.DataAccessException</see> type
		/// 	that represent the base exception for data layer errors using a wrapper method as decorator pattern code
		/// 	that take control of transactions and manage the correctly for app layer administration.
		/// </exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region PROPERTIES TO PROCESSING

			TransactionManager tm = null;
			
			SqlNetTiersProvider currentProvider = null;
			
			#endregion
			
			try
			{
				// Deep loading opens or joins a transaction but never commits it, the same as the
				// other read methods.
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				// The provider fills the entity passed in, and nothing is returned, so the caller
				// sees the result on its own instance.
				currentProvider.PlantillaAnaliticaArticuloProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch ( Exception e )
			{
				// Rollback transaction
				HandleTransactionRollback(tm);
				// If the policy swallows the error, the entity may be left partly loaded with no
				// signal to the caller.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
		}

		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnaliticaArticulo"/> objects retrieved from the datasource using the 
		/// 	navigable property and foreign keys values that map the respective primary key field values.
		/// </summary>
		/// <param name="entityCollection">
		/// 	Collection of <see cref="PlantillaAnaliticaArticulo"/> objects to perform the deep load.
		/// </param>
		/// <remarks>
		/// 	Calls extra child information using the database with relationship entity and others with the same entity.
		/// 	It is similar to .NET DataSet and DataTable methodology.
		/// 	The deep load will fetch composite foreign keys navigable properties and simple foreign key ones.
		/// 	The subtype knows the primary key values to perform the operation.
		/// </remarks>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the 
		/// 	SQL execution. You can catch <c>ApplicationException</c>, but it is recommendable to catch
		/// 	the exception <see cref="Obvobex.Altrix.Data.DataAccessException">Obvobex.Altrix.Data.DataAccessException</see> type
		/// 	that represent the base exception for data layer errors using a wrapper method as decorator pattern code
		/// 	that take control of transactions and manage the correctly for app layer administration.
		/// </exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityCollection)
		{
			// This uses the same defaults as the single-entity overload: not deep,
			// IncludeChildren, no child types.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnaliticaArticulo"/> objects retrieved from the datasource using the 
		/// 	navigable property and foreign keys values that map the respective primary key field values.
		/// </summary>
		/// <param name="entityCollection">
		/// 	Collection of <see cref="PlantillaAnaliticaArticulo"/> objects to perform the deep load.
		/// </param>
		/// <param name="deep">
		/// 	Indicate whether to deep load the navigable properties within the
		/// 	<see cref="PlantillaAnaliticaArticulo"/> objects of the collection or not.
		/// </param>
		/// <remarks>
		/// 	Calls extra child information using the database with relationship entity and others with the same entity.
		/// 	It is similar to .NET DataSet and DataTable methodology.
		/// 	The deep load will fetch composite foreign keys navigable properties and simple foreign key ones.
		/// 	The subtype knows the primary key values to perform the operation.
		/// </remarks>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the 
		/// 	SQL execution. You can catch <c>ApplicationException</c>, but it is recommendable to catch
		/// 	the exception <see cref="Obvobex.Altrix.Data.DataAccessException">Obvobex.Altrix.Data.DataAccessException</see> type
		/// 	that represent the base exception for data layer errors using a wrapper method as decorator pattern code
		/// 	that take control of transactions and manage the correctly for app layer administration.
		/// </exception>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityCollection, bool deep)
		{
			// Only deep is chosen by the caller. The load type and child type list stay at their
			// defaults.
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// 	Deep Loads the <see cref="PlantillaAnaliticaArticulo"/> objects retrieved from the datasource using the 
		/// 	navigable property and foreign keys values that map the respective primary key field values.
		/// </summary>
		/// <param name="entityCollection">
		/// 	Collection of <see cref="PlantillaAnaliticaArticulo"/> objects to perform the deep load.
		/// </param>
		/// <param name="deep">
		/// 	Indicate whether to deep load the navigable properties within the
		/// 	<see cref="PlantillaAnaliticaArticulo"/> objects of the collection or not.
		/// </param>
		/// <remarks>
		/// 	Calls extra child information using the database with relationship entity and others with the same entity.
		/// 	It is similar to .NET DataSet and DataTable methodology.
		/// 	The deep load will fetch composite foreign keys navigable properties and simple foreign key ones.
		/// 	The subtype knows the primary key values to perform the operation.
		/// </remarks>
		/// <param name="deepLoadType">
		///	The <see cref="Obvobex.Altrix.Data.DeepLoadType"> Deep Load type</see> value indicators what 
		///	kind of behavior about the filter on child types. there are two possible operations:
		///	1)- Child types included on the <paramref name="childTypes"/> are the only objects to load on the object,
		///		the type of the Model instance retrieved should be included onto the childTypes parameter.
		///	2)- Child types included are all loaded but it restrics the objects of type defined on the <paramref name="childTypes"/> paramater.
		///		the object graph to deep load was setting on the members of the childTypes parameter.
		/// </param>
		/// <param name="childTypes">
		///	Type Model array to define the graph object to load using the deep strategy.
		///	<para>
		///	For example a object graphs type of: <b>Instrument</b>-&gt;<b>Exchange</b>-&gt;<b>Ticker</b>
		///	to get all the Instrument objects retrieved from the datasource with their own Exchange on LoadType "ExcludeChilden" 
		///	(load all child and excluding child objects on the subtypes paramater)
		///	using the next code sentence: <code>bool deep = true;
		///	Instrument entity = DataRepository.InstrumentProvider.GetByID(instrumentId, deep, DeepLoadType.ExcludeChildren, typeof(Ticker))</code>
		///	</para>
		///	</param>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the 
		/// 	SQL execution. You can catch <c>ApplicationException</c>, but it is recommendable to catch
		/// 	the exception <see cref="Obvobex.Altrix.Data.DataAccessException">Obvobex.Altrix.Data.DataAccessException</see> type
		/// 	that represent the base exception for data layer errors using a wrapper method as decorator pattern code
		/// 	that take control of transactions and manage the correctly for app layer administration.
		/// </exception>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region PROPERTIES TO PROCESSING

			TransactionManager tm = null;
			
			SqlNetTiersProvider currentProvider = null;
			#endregion
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out currentProvider);
				// The provider fills the collection's entities in place.
				currentProvider.PlantillaAnaliticaArticuloProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch ( Exception e )
			{
				// Rollback transaction
				HandleTransactionRollback(tm);
				// If the policy swallows the error, some entities may be loaded and others not,
				// and the caller gets no indication of which.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
		}
		#endregion

		/// <summary>
		/// 	Deep Save the <see cref="PlantillaAnaliticaArticulo"/> object to the datasource.
		/// 	tracking other modifications on the object graph.
		/// </summary>
		/// <param name="entity">Instance of the <see cref="PlantillaAnaliticaArticulo"/> to save.</param>
		/// <remarks>
		/// 	Save all the item included in the object graph of the underline entity entity type.
		/// 	There are included for both collections and foreign keys properties.
		/// 	Also the method take care of type referential integrity<see cref="PlantillaAnaliticaArticulo"/> type
		/// </remarks>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public override bool DeepSave(Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity)
		{
			// The default deep save uses IncludeChildren with no child types.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the <see cref="PlantillaAnaliticaArticulo"/> object to the datasource specifying
		/// 	the <see cref="DeepSaveType">Deep Save Type</see> indicators.
		/// </summary>
		/// <param name="entity">Instance of the <see cref="PlantillaAnaliticaArticulo"/> to save.</param>
		/// <remarks>
		/// 	Save all the item included in the object graph of the underline entity entity type.
		/// 	There are included for both collections and foreign keys properties.
		/// 	Also the method take care of type referential integrity<see cref="PlantillaAnaliticaArticulo"/> type
		/// </remarks>
		/// <param name="deepSaveType">
		/// 	A <see cref="DeepSaveType">DeepSaveType</see> instance that determine the type of deep save to use.
		/// </param>
		/// <param name="childTypes">
		/// 	An array of object <see cref="System.Type">Type</see> that define the object graph to perform the deep save.
		/// 	The object type that represent the primary key must be include it any time must have the graph of child types
		/// 	to process included.
		/// </param>
		/// <returns>true if success; otherwise, false.</returns>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public override bool DeepSave(Obvobex.Altrix.Model.PlantillaAnaliticaArticulo entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool hasOwnTransaction = false;
			TransactionManager tm = null;	
			SqlNetTiersProvider currentProvider = null;
		
		
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				// Unlike Insert, Update, Save and Delete, deep saves make no sync call, so changes
				// written here are not passed to any ISyncService.
				retVal = currentProvider.PlantillaAnaliticaArticuloProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				// The commit happens only after the whole graph has been saved, so a failure
				// anywhere in the graph rolls back all of it when this call owns the transaction.
				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
				HandleTransactionRollback(tm);
				// If the policy swallows the error, false is returned.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			
			return retVal;
		}

		/// <summary>
		/// 	Deep Save the <see cref="PlantillaAnaliticaArticulo"/> object to the datasource.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="PlantillaAnaliticaArticulo"/> to save.</param>
		/// <remarks>
		/// 	Save all the item included in the object graph of the underline entity entity type.
		/// 	There are included for both collections and foreign keys properties.
		/// 	Also the method take care of type referential integrity<see cref="PlantillaAnaliticaArticulo"/> type
		/// </remarks>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityCollection)
		{
			// The collection deep save uses the same defaults as the single-entity one.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the collection of <see cref="PlantillaAnaliticaArticulo"/> object specifying
		/// 	the <see cref="DeepSaveType">Deep Save Type</see> indicators.
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="PlantillaAnaliticaArticulo"/> to save.</param>
		/// <remarks>
		/// 	Save all the item included in the object graph of the underline entity entity type.
		/// 	There are included for both collections and foreign keys properties.
		/// 	Also the method take care of type referential integrity<see cref="PlantillaAnaliticaArticulo"/> type
		/// </remarks>
		/// <param name="deepSaveType">
		/// 	A <see cref="DeepSaveType">DeepSaveType</see> instance that determine the type of deep save to use.
		/// </param>
		/// <param name="childTypes">
		/// 	An array of object <see cref="System.Type">Type</see> that define the object graph to perform the deep save.
		/// 	The object type that represent the primary key must be include it any time must have the graph of child types
		/// 	to process included.
		/// </param>
		/// <returns>true if success; otherwise, false.</returns>
		/// <exception cref="System.ApplicationException">
		/// 	The common exception for all any error derivated of the SQL Execution. 
		/// 	You can catch the exception from <see cref="System.ApplicationException">ApplicationException</see>,
		/// 	but you should be catching from <see cref="Obvobex.Altrix.Data.DataAccessException">DataAccessException</see> into to a scope
		/// 	that manage the possible opened transaction and manage the exception into that scope,
		/// 	else, take the layer policy from configuration.
		/// </exception>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retVal = false;
			bool hasOwnTransaction = false;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
		
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out hasOwnTransaction, out currentProvider);
				// The result of the whole collection deep save comes back as a single boolean,
				// with no per-entity outcome.
				retVal = currentProvider.PlantillaAnaliticaArticuloProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, hasOwnTransaction);
			}
			catch ( Exception e )
			{
				HandleTransactionRollback(tm);
				// If the policy swallows the error, false is returned after the rollback.
				if ( DomainUtil.HandleException(e, layerExceptionPolicy) )
					throw;
			}
			
			return retVal;
		}
		#endregion
	}
}
