#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using DateTime = System.DateTime;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
#endregion

namespace Obvobex.Altrix.Services
{
	#region TablaServiceBase

	/// <summary>
	///  Provides basic N-Tier service methods and encapsulates the underlying global.Obvobex.Altrix.Data.Bases.TablaProviderBase
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public partial class TablaServiceBase : ServiceBase<Tabla, TablaKey>, IEntityServiceModel
	{	
		
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="TablaServiceBase"/> instance.
		/// </summary>
		public TablaServiceBase() : base()
		{
		}
				
		/// <summary>
		/// Create a new Model.Tabla instance
		/// </summary>
		public static Tabla CreateTabla(int _idTabla, string _tabla, string _descripcion, string _campoPorDefecto, string _listaCamposPorDefecto, System.Nullable<int> _idModulo, string _version, bool _admiteIncidencias, string _nombre, string _idFormulario, bool _esPersonalizado)
		{
			// Only assigns properties; nothing is persisted until the instance is passed to Insert
			// or Save, and the id given here is used as is.
			Tabla newInstance = new Tabla();
			newInstance.IdTabla = _idTabla;
			newInstance.Tabla = _tabla;
			newInstance.Descripcion = _descripcion;
			newInstance.CampoPorDefecto = _campoPorDefecto;
			newInstance.ListaCamposPorDefecto = _listaCamposPorDefecto;
			newInstance.IdModulo = _idModulo;
			newInstance.Version = _version;
			newInstance.AdmiteIncidencias = _admiteIncidencias;
			newInstance.Nombre = _nombre;
			newInstance.IdFormulario = _idFormulario;
			newInstance.EsPersonalizado = _esPersonalizado;
			return newInstance;
		}
		#endregion Constructors
		
		#region Methods
		
		#region GetByIdFormulario
		/// <summary>
		/// 	Gets rows from the datasource based on the RelTablaFormulario index.
		/// </summary>
		/// <param name="_idFormulario"></param>
		/// <returns>Returns a typed collection of Tabla objects.</returns>
		public virtual TList<Tabla> GetByIdFormulario(System.String _idFormulario)
		{
			// Stays null when the lookup throws and the exception policy swallows it, so callers
			// can get null as well as an empty list.
			TList<Tabla> rows = null;
			TransactionManager transactionManager = null; //called method supports transaction
			SqlNetTiersProvider provider;
			
			try
			{
				// The out provider is assigned by this call, so the provider is only read after
				// setup succeeds.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Wraps the provider result in a new TList, so the caller gets its own collection
				// rather than the provider's.
				rows = new TList<Tabla>(provider.TablaProvider.GetByIdFormulario(transactionManager, _idFormulario));
			}
			catch(Exception ex)
			{
				// Runs before the policy check, so any transaction started here is rolled back
				// whether or not the exception is rethrown.
				HandleTransactionRollback(transactionManager);
				// Rethrows only when the policy says so; otherwise the method falls through and
				// returns the null set above.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rows;
		}
			
		#endregion
		#region Get
		/// <summary>
		/// 	Get a single record by its primary key
		/// </summary>
		/// <param name="key">The Model.TablaKey primary key.</param>
		/// <returns>A Tabla object.</returns>
		public override Tabla Get(TablaKey key)
		{			
			// Only the IdTabla part of the key is used; the key must not be null.
			return GetByIdTabla(key.IdTabla);
		}
		#endregion
		
		#region GetByIdTabla
		/// <summary>
		/// 	Get a single record by its Primary(Unique) index:PK_Formularios_Tablas
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a Tabla object.</returns>
		public virtual Tabla GetByIdTabla(System.Int32 _idTabla)
		{
			// Stays null both when no row has this id and when a swallowed exception occurred, so
			// callers cannot tell the two apart.
			Tabla rows = null;
			TransactionManager transactionManager = null; //called method supports transaction
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.TablaProvider.GetByIdTabla(transactionManager, _idTabla);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		#endregion
		
		#region GetAll
		
		/// <summary>
		/// 	Gets All rows from the datasource.
		/// </summary>		
		public System.Collections.IList Get()
		{
			// Returns the result of GetAll, which can be null if GetAll swallowed an exception.
			return GetAll();
		}
		
		#endregion
		
		
		#region AppDataSourceUpdatable Members
		
		// READ/WRITE Implementation
		
		/// <summary>
		/// Create a new instance that can be persisted to the datasource.
		/// </summary>
        public virtual object Add()
        {
            return AppService.Create<Tabla>();
        }
		
		/// <summary>
		/// Save the entity
		/// </summary>
		public void SaveEntity(object entity)
		{
            // The cast throws InvalidCastException for anything that is not a Tabla.
            Save((Tabla)entity);
		}
		
		/// <summary>
		/// Remove (Delete) the entity
		/// </summary>
		/// <param name="entity">entity to remove</param>
		public bool DeleteEntity(object entity)
		{
            // The cast throws InvalidCastException for anything that is not a Tabla.
            return Delete((Tabla)entity);
		}
		
		/// <summary>
		/// Cancel the add/edit on the entity
		/// </summary>
		public virtual void Cancel(object entity)
		{
            AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Get an entity by primary key
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// Null keys give null instead of an exception.
			if (key == null) return null;
			// A boxed Int32 skips the string round trip.
			if(key is Int32) return GetByIdTabla((Int32) key);
			Int32 tmpIdTabla;
			// Other key types are matched through their text, so the string "42" and a boxed long
			// 42 both look up id 42.
			if(Int32.TryParse(key.ToString(), out tmpIdTabla))
			{
				return GetByIdTabla(tmpIdTabla);
			}
			// Keys that do not parse as Int32, such as "abc" or a value above Int32.MaxValue, give
			// null instead of an exception.
			return null;
		}
		
		/// <summary>
		/// Search entites using a whereClause
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause goes in as a raw filter expression, so its text has to follow the
			// Find syntax described below.
			var values = new SqlFilterParameterCollection { FilterExpression = whereClause };
		    return Find(values, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the model entity associated with the service.
		/// </summary>
		public Type GetEntityType()
		{
			return typeof(Tabla);
		}
		
		#endregion
		
		#region GetAll
		
		/// <summary>
		/// 	Gets all Tabla objects
		/// </summary>
		
		public override Obvobex.Altrix.Model.TList<Tabla> GetAll()
		{
			TList<Tabla> rows = null;
			TransactionManager transactionManager = null; //called method supports transaction
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.TablaProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rows;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// 	Finds rows in the datasource based on a WHERE parameter expression.
		/// </summary>		
		/// <remarks>
		/// 	<para>
		/// 		Operators must be capitalized (support operators are given below)
		/// 		Columns/aliases are case sensitive based on your datasource
		///		Strings must be enclosed in single quotes i.e. 'string'
		///		Parentheses may be used for grouping and order of execution
		///    Dates must be enclosed in pound signs i.e. #1/31/2007#
		///    Bit values i.e. IsActive = 1 (1 for true, 0 for false)
		///    You also can use wildcards for string searches.
		///    %(any value)
		/// 	_(any character) - e.g. Address Like '_ain%'
		///    [charlist](a character that matches any character in list) 
		///    [!charlist](a character that doesn't match any character in a specified list)
		///    Example: GetByAddress("Address Like '%ain%'");
		///    
		///    Supported Operators:
		/// 	     =, &lt;, &gt; , &lt;=, &gt;=, &lt;&gt;, or any valid operator(s) of your datasource
		/// 	     AND, OR, NOT
		/// 	     LIKE
		/// 	     IN
		/// 	     IS NULL
		/// 	    
		/// 	</para>
		/// </remarks>
		/// <param name="whereClause">WHERE Clause</param>
		public virtual TList<Tabla> Find(string whereClause)
		{	
			// The cast assumes Search returns a TList of Tabla, which holds because Search calls
			// the typed Find.
			return (TList<Tabla>)Search(whereClause, null);
		}
			
		/// <summary>
		/// 	Finds rows in the datasource based on <see cref="SqlFilterParameterCollection"/> parameters.
		/// </summary>		
		/// <remarks>Empty list is returned if no match was found.</remarks>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> parameters.</param>
		public virtual TList<Tabla> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the Find(parameters, orderBy) overload with no ordering.
			return Find(parameters, (string)null);
		}
		
	
		
		/// <summary>
		/// 	Finds rows in the datasource based on an ADO.NET filter expression and sort expression.
		/// </summary>		
		/// <remarks>
		///  <p>
		///  The expression contains the name of a column, followed by an operator and a value. Values of type string should be enclosed in single quotes. Dates must 
		///  be enclosed in pound signs. The LIKE operator performs a wildcard compare for strings.
		///  </p> 
		/// 	<para>
		///  The following operators are supported in a filter: &lt;, &gt;, =, &lt;&gt;, &gt;=, &lt;=, AND, OR, NOT, LIKE, and IN operators..
		/// 	</para>
		/// </remarks>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> parameters.</param>
		/// <param name="orderBy">ORDER BY Clause ( Ex. 'CatalogName ASC, CompanyName DESC' ). Don't include ORDER by statement as it's been added already.</param>
		/// <returns>Returns a typed collection of Tabla objects.</returns>
		public virtual TList<Tabla> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			TransactionManager transactionManager = null; //called method supports transaction
			TList<Tabla> rows = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.TablaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rows;
		}
    
		#endregion
				
		#region Insert
		
		/// <summary>
		/// 	Inserts a Tabla object.
		/// </summary>
		/// <param name="entity">Tabla object.</param>
		/// <returns>Returns a boolean indicating if the operation was succesful.</returns>
		public override bool Insert(Tabla entity)
		{
			// Setup
			bool retval = false;
			// Set by setup; when true, HandleTransactionCommit is expected to commit the
			// transaction this method opened.
			bool forceReturn = false; // called method supports transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturn, out provider);
				retval = provider.TablaProvider.Insert(transactionManager, entity);
				#region AppDataSourceUpdatable Support
				// Sync runs inside the transaction and before the commit, so a sync failure rolls
				// back the insert; the null-conditional skips sync when no ISyncService is
				// registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				#endregion
			
				// Commit comes last so that both the insert and the sync notification happen
				// before anything is made permanent.
				HandleTransactionCommit(transactionManager, forceReturn);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}

			return retval;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="TList{Tabla}"/> object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{entityCollection}"/> object.</param>
		/// <returns>Returns the <see cref="TList{Tabla}"/> object.</returns>	
		public virtual TList<Tabla> Insert(TList<Tabla> entityCollection)
		{
			// Setup
			bool forceReturn = false; // called method supports transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturn, out provider);
						
				#region AppDataSourceUpdatable Support
				// The entities are copied into a List of EntityBase because Sync takes that list
				// type rather than TList of Tabla.
				List<EntityBase> tmpMarker = new List<EntityBase>();
				foreach (Tabla entity in entityCollection)
				{
                    tmpMarker.Add(entity);
				}
                provider.TablaProvider.Insert(transactionManager, entityCollection);
                // One Sync call covers the whole batch, after the provider write and before the
                // commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(tmpMarker, "Insert");
				#endregion
			
				HandleTransactionCommit(transactionManager, forceReturn);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			// The same collection passed in is returned, including on a swallowed failure, so
			// returning it does not mean the write succeeded.
			return entityCollection;
		}
		#endregion
		
		#region Update
		
		/// <summary>
		/// 	Updates an existing row in the datasource with the original values. The primary key fields of the Parms server value must be unchanged.
		/// </summary>
		/// <param name="entity">Tabla object.</param>
		/// <returns>Returns a boolean indicating if the operation was succesful.</returns>
		public override bool Update(Tabla entity)
		{
			// Setup
			bool retval = false;
			bool forceReturn = false; // called method supports transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturn, out provider);
				retval = provider.TablaProvider.Update(transactionManager, entity);
				#region AppDataSourceUpdatable Support
				// Runs before the commit, so a sync failure also rolls back the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				#endregion
			
				HandleTransactionCommit(transactionManager, forceReturn);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// 	Updates an existing row in the datasource with the original values. The primary key fields of the Parms server value must be unchanged.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{entityCollection}"/> object.</param>
		/// <returns>Returns the <see cref="TList{Tabla}"/> object.</returns>
		public virtual TList<Tabla> Update(TList<Tabla> entityCollection)
		{
			// Setup
			bool forceReturn = false; // called method supports transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturn, out provider);
				#region AppDataSourceUpdatable Support
				List<EntityBase> tmpMarker = new List<EntityBase>();
				foreach (Tabla entity in entityCollection)
				{
                    tmpMarker.Add(entity);
				}
                provider.TablaProvider.Update(transactionManager, entityCollection);
                // One Sync call covers the whole batch, made before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(tmpMarker, "Update");
				#endregion
			
				HandleTransactionCommit(transactionManager, forceReturn);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return entityCollection;
		}
		#endregion
		#region Save
		
		/// <summary>
		/// Save an Tabla object
		/// </summary>
		/// <param name="entity">Tabla object.</param>
		/// <returns>Returns the <see cref="Tabla"/> object.</returns>
		/// 
		public override Tabla Save(Tabla entity)
		{
			bool forceReturn = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturn, out provider);
				provider.TablaProvider.Save(transactionManager, entity);
				#region AppDataSourceUpdatable Support
				// Save reports to sync as "Update" whether the provider inserted or updated the
				// row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				#endregion
			
				HandleTransactionCommit(transactionManager, forceReturn);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			// The entity is returned even when a swallowed exception rolled back the save.
			return entity;
		}
		
		
		/// <summary>
		/// Save a <see cref="TList{Tabla}"/> object
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{Tabla}"/> object.</param>
		/// <returns>Returns the <see cref="TList{Tabla}"/> object.</returns>
		/// 
		public virtual TList<Tabla> Save(TList<Tabla> entityCollection)
		{
			bool forceReturn = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturn, out provider);
				#region AppDataSourceUpdatable Support
				List<EntityBase> tmpMarker = new List<EntityBase>();
				foreach (Tabla entity in entityCollection)
				{
                    tmpMarker.Add(entity);
				}
                provider.TablaProvider.Save(transactionManager, entityCollection);
                // Batch saves are also reported to sync as "Update", whatever each row's actual
                // state was.
                AltrixApp.Services.Get<ISyncService>()?.Sync(tmpMarker, "Update");
				#endregion
			
				HandleTransactionCommit(transactionManager, forceReturn);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return entityCollection;
		}
		#endregion
		#region Delete
		/// <summary>
		/// 	Deletes a Tabla object.
		/// </summary>
		/// <param name="entity">Tabla object.</param>
		/// <returns>Returns a boolean indicating if the operation was succesful.</returns>
		public override bool Delete(Tabla entity)
		{
			bool retval = false;
			bool forceReturn = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturn, out provider);
				retval = provider.TablaProvider.Delete(transactionManager, entity);
				#region AppDataSourceUpdatable Support
				// Sync is called after the provider delete, whatever the returned flag says, and
				// before the commit.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				#endregion
			
				HandleTransactionCommit(transactionManager, forceReturn);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			
			return retval;
		}
		
		/// <summary>
		/// 	Deletes a Tabla object.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{entityCollection}"/> object.</param>
		/// <returns>Returns the <see cref="TList{Tabla}"/> object.</returns>
		public virtual TList<Tabla> Delete(TList<Tabla> entityCollection)
		{
			bool forceReturn = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturn, out provider);
				#region AppDataSourceUpdatable Support
				List<EntityBase> tmpMarker = new List<EntityBase>();
				foreach (Tabla entity in entityCollection)
				{
                    tmpMarker.Add(entity);
				}
                provider.TablaProvider.Delete(transactionManager, entityCollection);
                // One Sync call covers the whole batch, made before the commit.
                AltrixApp.Services.Get<ISyncService>()?.Sync(tmpMarker, "Delete");
				#endregion
			
				HandleTransactionCommit(transactionManager, forceReturn);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		
			return entityCollection;
		}


        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
		/// <param name="key">The Model.TablaKey primary key.</param>
		/// <returns>Returns a boolean indicating if the operation was succesful.</returns>
        public bool Delete(TablaKey key)
        {
	        // When the key carries no entity, an empty byte array is passed as the stamp instead
	        // of null.
	        return Delete(key.IdTabla, (key.Entity != null) ? key.Entity.IdSysStamp : new Byte[]{});
        }

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <param name="_idSysStamp"></param>
		/// <returns>Returns a boolean indicating if the operation was succesful.</returns>
		/// <remarks>Deletes based on the PK_Formularios_Tablas index.</remarks>
		public virtual bool Delete(System.Int32 _idTabla, byte[] _idSysStamp)
		{
			// This overload does not notify the sync service, unlike Delete(Tabla); deletes made
			// by key or id reach only the database.
			bool retval = false;
			bool forceReturn = false; // called method supports transaction
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturn, out provider);
				// The provider deletes by key; the stamp is not checked.
				retval = provider.TablaProvider.Delete(transactionManager, new TablaKey(_idTabla));
				HandleTransactionCommit(transactionManager, forceReturn);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return retval;
		}
		#endregion
		#region GetByIdGrupoPropiedadesFromTablaGrupoPropiedades

		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="_idGrupoPropiedades"></param>
		/// <returns>Returns a typed collection of Tabla objects.</returns>
		/// <remarks>Based on the FK_TablaGrupoPropiedades_Formularios_Tablas Foriegn Key Index.</remarks>
		public virtual TList<Tabla> GetByIdGrupoPropiedadesFromTablaGrupoPropiedades(System.Int32 _idGrupoPropiedades)
		{
			TList<Tabla> rows = null;
			TransactionManager transactionManager = null; //called method supports transaction
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.TablaProvider.GetByIdGrupoPropiedadesFromTablaGrupoPropiedades(transactionManager, _idGrupoPropiedades);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rows;
		}

		#endregion

		#region GetByIdSysCentroProductivoFromTraspasoTablasCentroProductivo

		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a typed collection of Tabla objects.</returns>
		/// <remarks>Based on the FK_TraspasoTablasCentroProductivo_Formularios_Tablas Foriegn Key Index.</remarks>
		public virtual TList<Tabla> GetByIdSysCentroProductivoFromTraspasoTablasCentroProductivo(System.Int32 _idSysCentroProductivo)
		{
			TList<Tabla> rows = null;
			TransactionManager transactionManager = null; //called method supports transaction
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				rows = provider.TablaProvider.GetByIdSysCentroProductivoFromTraspasoTablasCentroProductivo(transactionManager, _idSysCentroProductivo);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return rows;
		}

		#endregion
		
		#region Custom Deep Load Methods

        #region DeepLoad Method using Delegates
        /// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// <see cref="DeepLoad(Tabla, bool, DeepLoadType, Type[])"/>
		/// </remarks>
		/// <param name="_idTabla"></param>
		/// <returns>Tabla instance</returns>
		public virtual Tabla DeepLoadByIdTabla(System.Int32 _idTabla, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    // The HasTransaction flag is read but not used afterwards.
		    bool HasTransaction = ConnectionScope.Current.HasTransaction;
						
			// get entity from database
			Tabla entity = GetByIdTabla(_idTabla);	// based on non-composite primary key
			
			// load all child propertie collections 
			if (entity != null)
				DeepLoad(entity, deep, deepLoadType, childTypes);
			
			return entity;
		}
        #endregion

        /// <summary>
		/// Deep Loads the <see cref="Tabla"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary> 
		public virtual void DeepLoad(Obvobex.Altrix.Model.Tabla entity) 
		{ 
			// The default is one level, including children, with no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Tabla"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary> 
		public virtual void DeepLoad(Obvobex.Altrix.Model.Tabla entity, bool deep) 
		{ 
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Tabla"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary> 
		public virtual void DeepLoad(Obvobex.Altrix.Model.Tabla entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.TablaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		
							
		/// <summary>
		/// Deep Loads the <see cref="IList{Tabla}"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public virtual void DeepLoad(TList<Tabla> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Loads the <see cref="IList{Tabla}"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		public virtual void DeepLoad(TList<Tabla> entityCollection, bool deep) 
		{ 
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IList{Tabla}"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		public override void DeepLoad(TList<Tabla> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes) 
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.TablaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
		}
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="Tabla"/> object using the DefaultDeepSaveType.IncludeChildren DeepSave method. Includes all child property collections.
		/// </summary>		
		/// <remarks> All changes are committed at the end of the method.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.Tabla entity) 
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Save <see cref="Tabla"/> object using the DefaultDeepSaveType.IncludeChildren DeepSave method. Includes all child property collections.
		/// </summary>		
		/// <remarks> All changes are committed at the end of the method.</remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.Tabla entity, DeepSaveType deepSaveType, params Type[] childTypes ) 
		{
			bool retval = false;
			bool forceReturnValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// forceReturnValue decides whether this method commits the transaction or leaves
				// it to a caller's transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturnValue, out provider);
				// make the changes
				retval = provider.TablaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, forceReturnValue);
				// Returns from inside the try after the commit; the return after the catch is
				// reached only when an exception is swallowed, and then it returns false.
				return retval;
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			  
			return retval;
		}
		
		/// <summary>
		/// Deep Saves the <see cref="Tabla"/> objects using the DefaultDeepSaveType.IncludeChildren DeepSave method. Includes all child property collections.
		/// </summary>
		/// <remarks> All changes are committed at the end of the method.</remarks>
		public virtual bool DeepSave(TList<Tabla> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Saves the <see cref="Tabla"/> objects using given DeepSaveType. 
		/// </summary>
		/// <remarks>All changes are committed at the end of the method.</remarks>
		public override bool DeepSave(TList<Tabla> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes) 
		{
			bool retval = false;
			bool forceReturnValue = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out forceReturnValue, out provider);
				// make the changes
				retval = provider.TablaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, forceReturnValue);
				// Returns from inside the try after the commit; a swallowed exception falls
				// through to the false below.
				return retval;
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			  
			return retval;
		}
		
		#endregion
	
		#endregion

	} // end class
	#endregion TablaServiceBase
} // end namespace
