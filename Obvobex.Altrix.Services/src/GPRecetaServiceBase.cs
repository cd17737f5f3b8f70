using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

using System.Linq;

using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;


using Obvobex.Altrix.Core;
using KeyNotFoundException=System.Collections.Generic.KeyNotFoundException;

using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{ 
	///	<summary>
	/// 	The base class for the GPRecetaService class of services layer.
	///	</summary>
	///	<remarks>
	///	The GPRecetaServiceBase service implementation methods are implemented in this class.
	///		Do not make changes to this class, as it is an automatically generated class. Make all modifications in GPRecetaService.
	///	</remarks>
	///	<seealso cref="T:Obvobex.Altrix.Services.GPRecetaService"/>
	/// <version>1.1.214.0</version>
	
	[DataObject(true)]
	[CLSCompliant(true)]
	public class GPRecetaServiceBase : Obvobex.Altrix.Services.ServiceBase<GPReceta, GPRecetaKey>, IEntityServiceModel
	{
		#region Variable Declarations
		#endregion
		
		#region Constructors.
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GPRecetaServiceBase"/> class.
		/// </summary>
		public GPRecetaServiceBase()
		{
		}
		#endregion

		#region Static Helper functions
		/// <summary>
		/// 	Creates a new <see cref="GPReceta"/> instance and sets the property values
		/// 	using the supplied parameters.
		/// </summary>
		public static GPReceta CreateGPReceta(System.Int32 _idReceta , System.Int32? _idVeterinario , System.String _numReceta , System.Int64? _idSysCliente , System.Int32? _idSysGranja , System.Int32? _idEspecie , System.Int32? _numAnimales , System.String _idAnimales , System.String _afeccion , System.String _duracionReceta , System.String _dosificacion , System.Int32? _retirada , System.Decimal? _unidades , System.DateTime? _fechaReceta , System.String _observacionesReceta , System.Boolean _esModelo , System.Int64? _idSysArticulo , System.Int64? _idLineaAlbaran , System.Int64? _idLineaPedido , System.Boolean _bloqueado , System.Int64? _idGPArticulo , System.String _codigo , System.String _descripcion)
		{
			// This only fills the properties in memory; nothing is saved. IdReceta is set as
			// given, even when the database generates it.
			GPReceta entity = new GPReceta();
			entity.IdReceta = _idReceta;
			entity.IdVeterinario = _idVeterinario;
			entity.NumReceta = _numReceta;
			entity.IdSysCliente = _idSysCliente;
			entity.IdSysGranja = _idSysGranja;
			entity.IdEspecie = _idEspecie;
			entity.NumAnimales = _numAnimales;
			entity.IdAnimales = _idAnimales;
			entity.Afeccion = _afeccion;
			entity.DuracionReceta = _duracionReceta;
			entity.Dosificacion = _dosificacion;
			entity.Retirada = _retirada;
			entity.Unidades = _unidades;
			entity.FechaReceta = _fechaReceta;
			entity.ObservacionesReceta = _observacionesReceta;
			entity.EsModelo = _esModelo;
			entity.IdSysArticulo = _idSysArticulo;
			entity.IdLineaAlbaran = _idLineaAlbaran;
			entity.IdLineaPedido = _idLineaPedido;
			entity.Bloqueado = _bloqueado;
			entity.IdGPArticulo = _idGPArticulo;
			entity.Codigo = _codigo;
			entity.Descripcion = _descripcion;
			return entity;
		}
		#endregion 

		#region Custom Methods
		
		
		#region GetByIdSysCliente
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdSysCliente index.
		/// </summary>
		/// <param name="_idSysCliente">
		/// 	Specifies the value for the IdSysCliente.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdSysCliente(System.Int64? _idSysCliente)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// instance while the entities inside it are shared.
				results = new Obvobex.Altrix.Model.TList<GPReceta>(sqlProvider.GPRecetaProvider.GetByIdSysCliente(transactionManager, _idSysCliente));
			}
			catch (Exception ex)
			{
				// These read methods take no implicit-transaction flag and never commit. The
				// rollback here only affects a transaction the caller already holds, and it is
				// rolled back even though this call only reads.
				HandleTransactionRollback(transactionManager);
				// HandleException decides whether to rethrow. When it returns false, the method
				// returns null instead of an empty list, so callers must check for null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		#endregion
		
		#region GetByIdSysArticulo
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdSysArticulo index.
		/// </summary>
		/// <param name="_idSysArticulo">
		/// 	Specifies the value for the IdSysArticulo.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdSysArticulo(System.Int64? _idSysArticulo)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = new Obvobex.Altrix.Model.TList<GPReceta>(sqlProvider.GPRecetaProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		#endregion
		
		#region GetByIdEspecie
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdEspecie index.
		/// </summary>
		/// <param name="_idEspecie">
		/// 	Specifies the value for the IdEspecie.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdEspecie(System.Int32? _idEspecie)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = new Obvobex.Altrix.Model.TList<GPReceta>(sqlProvider.GPRecetaProvider.GetByIdEspecie(transactionManager, _idEspecie));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		#endregion
		
		#region GetByIdSysGranja
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdSysGranja index.
		/// </summary>
		/// <param name="_idSysGranja">
		/// 	Specifies the value for the IdSysGranja.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdSysGranja(System.Int32? _idSysGranja)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = new Obvobex.Altrix.Model.TList<GPReceta>(sqlProvider.GPRecetaProvider.GetByIdSysGranja(transactionManager, _idSysGranja));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		#endregion
		
		#region GetByIdVeterinario
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdVeterinario index.
		/// </summary>
		/// <param name="_idVeterinario">
		/// 	Specifies the value for the IdVeterinario.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdVeterinario(System.Int32? _idVeterinario)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = new Obvobex.Altrix.Model.TList<GPReceta>(sqlProvider.GPRecetaProvider.GetByIdVeterinario(transactionManager, _idVeterinario));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		#endregion
		
		#region GetByIdLineaAlbaran
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdLineaAlbaran index.
		/// </summary>
		/// <param name="_idLineaAlbaran">
		/// 	Specifies the value for the IdLineaAlbaran.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdLineaAlbaran(System.Int64? _idLineaAlbaran)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = new Obvobex.Altrix.Model.TList<GPReceta>(sqlProvider.GPRecetaProvider.GetByIdLineaAlbaran(transactionManager, _idLineaAlbaran));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		#endregion
		
		#region GetByIdLineaPedido
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdLineaPedido index.
		/// </summary>
		/// <param name="_idLineaPedido">
		/// 	Specifies the value for the IdLineaPedido.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdLineaPedido(System.Int64? _idLineaPedido)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = new Obvobex.Altrix.Model.TList<GPReceta>(sqlProvider.GPRecetaProvider.GetByIdLineaPedido(transactionManager, _idLineaPedido));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		#endregion
		
		/// <summary>
		/// 	Gets a record from the GPReceta table by its prikey1 index.
		/// </summary>
		public override GPReceta Get(GPRecetaKey key)
		{
			// Only IdReceta is used from the key; no other key fields are read.
			return GetByIdReceta(key.IdReceta);
		}
		
		
		#region GetByIdReceta
		/// <summary>
		/// 	Gets a record from the GPReceta table by its prikey1 index.
		/// </summary>
		/// <param name="_idReceta">
		/// 	Specifies the value for the IdReceta.
		/// </param>
		public virtual GPReceta GetByIdReceta(System.Int32 _idReceta)
		{
			GPReceta entity = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				entity = sqlProvider.GPRecetaProvider.GetByIdReceta(transactionManager, _idReceta);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		
		#endregion
		
		#endregion

		#region IEntityServiceModel Methods
		
		/// <summary>
		/// 	Gets a List of all the records
		/// </summary>		
		public System.Collections.IList Get()
		{
			return this.GetAll();
		}
		
		/// <summary>
		/// 	Adds a new entity
		/// </summary>
		public virtual object Add()
		{
			// The new instance comes from AppService and is not inserted; SaveEntity must be
			// called to store it.
			return AppService.Create<GPReceta>();
		}
		
		/// <summary>
		/// 	Saves a GPReceta entity
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a GPReceta, and that
			// happens before any transaction is opened.
			this.Save((GPReceta) entity);
		}

		/// <summary>
		/// 	Cancel a GPReceta entity
		/// </summary>		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// 	Deletes a GPReceta entity
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((GPReceta) entity);
		}

		/// <summary>
		/// 	Gets a GPReceta entity by its primary key
		/// </summary> 
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null, not an exception, so a missing key looks the same as a row
			// that was not found.
			if (key == null)
				return null;
				
			// A boxed int goes straight to the lookup. Any other type is converted with ToString
			// and parsed, so "42" or a long holding 42 both find receta 42.
			if (key is int)
				return this.GetByIdReceta((int) key);

			int _out;		
			if (int.TryParse(key.ToString(), out _out))
				return this.GetByIdReceta(_out);


			// Keys that do not parse as int, such as "abc" or a long above Int32.MaxValue, return
			// null without touching the database.
			return null;
		}
		
		/// <summary>
		/// 	Searches GPReceta entities using the supplied where clause and order by clauses
		/// </summary>
		/// <param name="whereClause">The SQL where clause</param>
		/// <param name="orderBy">The SQL order by clause</param>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// whereClause is passed through as the raw filter expression. A null or empty clause
			// is handed to the provider unchanged, and the provider decides what that returns.
			parameters.FilterExpression = whereClause;
			
			return this.Find(parameters, orderBy);
		}
		
		public Type GetEntityType ()
		{
			return typeof(GPReceta);
		}
		#endregion
		
		
		///	<summary>
		/// 	Gets All GPReceta records
		///	</summary>
		public override Obvobex.Altrix.Model.TList<GPReceta> GetAll()
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = sqlProvider.GPRecetaProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		

		///<summary>
		/// 	Gets GPReceta records from the datasource using the supplied SQL where clause
		///</summary>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> Find(string whereClause)
		{	
			// The cast works because Search returns what Find produces, which is a
			// TList<GPReceta>. If Find returns null after a swallowed exception, the cast also
			// yields null.
			return (Obvobex.Altrix.Model.TList<GPReceta>) Search(whereClause, null);
		}
		
		/// <summary>
		/// 	Gets GPReceta records from the datasource using the supplied filter parameter collection
		/// </summary>
		/// <param name="parameters">A collection of SqlFilterParameter objects</param>
		/// <returns>A strongly typed collection of GPReceta objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the orderBy overload, because null on its own would be
			// ambiguous between overloads.
			return Find(parameters, (string) null);
		}
		
		/// <summary>
		/// 	Gets GPReceta records from the datasource using the supplied filter parameter collection.
		/// </summary>
		/// <param name="parameters">A collection of SqlFilterParameter objects</param>
		/// <returns>A strongly typed collection of GPReceta objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = sqlProvider.GPRecetaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		
		///	<summary>
		/// 	Inserts a GPReceta record.
		///	</summary>
		public override bool Insert(GPReceta entity)
		{
			bool returnResult = false;
			bool hasImplicitTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				// This overload reports whether the transaction was opened here. Commit below only
				// finalises it in that case, so a caller's outer transaction stays open for the
				// caller to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);

				returnResult = sqlProvider.GPRecetaProvider.Insert(transactionManager, entity);
				
				// get the serivce instance
				var service = AltrixApp.Services.Get<ISyncService>();
				
				// sync entity
				if(service != null)
				{
					// Sync is only attempted when an ISyncService is registered; without one the
					// insert still commits, but nothing is reported.
					service.Sync(entity, "Insert");
				}
				
				HandleTransactionCommit(transactionManager, hasImplicitTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// On a swallowed exception the insert is rolled back and false is returned.
			return returnResult;
		}

		/// <summary>
		/// 	Inserts a GPReceta entity.
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> Insert(TList<GPReceta> entityCollection)
		{   
			bool hasImplicitTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;			
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);
				
				// The entities are copied into a separate list before the provider call, and that
				// copy is what goes to the sync service. The copy holds the same entity
				// references, so any changes the provider makes to them are still seen by Sync.
				var syncItems = new List<EntityBase>();
				foreach(var entity in entityCollection)
					syncItems.Add(entity);
				
				// The provider's return value is ignored, and the same collection passed in is
				// returned. Callers get no count of affected rows from this overload.
				sqlProvider.GPRecetaProvider.Insert(transactionManager, entityCollection);
				
				// get the serivce instance
				var service = AltrixApp.Services.Get<ISyncService>();
				
				// sync entity
				if(service != null)
				{
					// The whole batch goes to Sync in one call, not one call per entity. An empty
					// collection still reaches Sync as an empty list.
					service.Sync(syncItems, "Insert");
				}

				HandleTransactionCommit(transactionManager, hasImplicitTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			

			// The input collection is always returned, even after a rollback when the exception
			// was swallowed. A returned list therefore does not prove that the rows were written.
			return entityCollection;
		} 
	
		
			///	<summary>
		/// 	Updates an existing GPReceta record.
		///	</summary>
		public override bool Update(GPReceta entity)
		{
			bool returnResult = false;
			bool hasImplicitTransaction = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);

				returnResult = sqlProvider.GPRecetaProvider.Update(transactionManager, entity);
				
				// get the serivce instance
				var service = AltrixApp.Services.Get<ISyncService>();
				
				// sync entity
				if(service != null)
				{
					service.Sync(entity, "Update");
				}
				
				HandleTransactionCommit(transactionManager, hasImplicitTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}

				
		/// <summary>
		/// 	Updates a list of GPReceta entities.
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> Update(TList<GPReceta> entityCollection)
		{   
		    bool hasImplicitTransaction = false;
		    
		    TransactionManager transactionManager = null;
		    try
		    {
		        SqlNetTiersProvider sqlProvider;	
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);
				
			    var syncItems = new List<EntityBase>();
				foreach(var entity in entityCollection)
					syncItems.Add(entity);
	
			    sqlProvider.GPRecetaProvider.Update(transactionManager, entityCollection);
				
				// get the serivce instance
				var service = AltrixApp.Services.Get<ISyncService>();
				
				// sync entity
				if(service != null)
				{
					service.Sync(syncItems, "Update");
				}

			    HandleTransactionCommit(transactionManager, hasImplicitTransaction);
		    }
		    catch(Exception ex)
		    {
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
		    }
		    
		
		    // The input collection is returned whether or not the update committed.
		    return entityCollection;
		} 
	
		
		
		///	<summary>
		/// 	Inserts or updates a GPReceta record.
		///	</summary>
		public override GPReceta Save(GPReceta entity)
		{
			bool hasImplicitTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);
				
				sqlProvider.GPRecetaProvider.Save(transactionManager, entity);
				
				// get the serivce instance
				var service = AltrixApp.Services.Get<ISyncService>();
				
				// sync entity
				if(service != null)
				{
					// Save reports "Update" to the sync service even when the provider inserts a
					// new row. Anything downstream that switches on the action string will never
					// see "Insert" from this path.
					service.Sync(entity, "Update");
				}

				HandleTransactionCommit(transactionManager, hasImplicitTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same instance is returned. Any key the provider assigned on insert is set on it.
			return entity;
		}

		/// <summary>
		/// 	Inserts or updates a list of GPReceta entities.
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> Save(TList<GPReceta> entityCollection)
		{   
		    bool hasImplicitTransaction = false;
		    
		    TransactionManager transactionManager = null;
		    try
		    {
		        SqlNetTiersProvider sqlProvider;		
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);
				
			    var syncItems = new List<EntityBase>();
				foreach(var entity in entityCollection)
					syncItems.Add(entity);
	
			    sqlProvider.GPRecetaProvider.Save(transactionManager, entityCollection);
				
				// get the serivce instance
				var service = AltrixApp.Services.Get<ISyncService>();
				
				// sync entity
				if(service != null)
				{
					// As with the single Save, the whole batch is reported as "Update" whether
					// each row was inserted or updated.
					service.Sync(syncItems, "Update");
				}

			    HandleTransactionCommit(transactionManager, hasImplicitTransaction);
		    }
		    catch(Exception ex)
		    {
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
		    }
		    
		    return entityCollection;
		}
		
		///	<summary>
		/// 	Deletes a GPReceta record.
		///	</summary>
		public override bool Delete(GPReceta entity)
		{			
			bool returnResult = false;
			bool hasImplicitTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);

				returnResult = sqlProvider.GPRecetaProvider.Delete(transactionManager, entity);
				
				// get the serivce instance
				var service = AltrixApp.Services.Get<ISyncService>();
				
				// sync entity
				if(service != null)
				{
					// The entity object is still passed to Sync after its row has been deleted
					// inside this transaction. Sync therefore has to work from the in-memory
					// values, not from a reload.
					service.Sync(entity, "Delete");
				}
				
				HandleTransactionCommit(transactionManager, hasImplicitTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}
		
		/// <summary>
		/// 	Deletes a list of GPReceta entities.  
		/// </summary>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> Delete(TList<GPReceta> entityCollection)
		{    
		    bool hasImplicitTransaction = false;
		    
		    TransactionManager transactionManager = null;
		    try
		    {
		        SqlNetTiersProvider sqlProvider;		
		        transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);
				
			    var syncItems = new List<EntityBase>();
				foreach(var entity in entityCollection)
					syncItems.Add(entity);
	
			    sqlProvider.GPRecetaProvider.Delete(transactionManager, entityCollection);
				
				// get the serivce instance
				var service = AltrixApp.Services.Get<ISyncService>();
				
				// sync entity
				if(service != null)
				{
					service.Sync(syncItems, "Delete");
				}
			
			    HandleTransactionCommit(transactionManager, hasImplicitTransaction);
		    }
		    catch(Exception ex)
		    {
			    HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
		    }
		    // The input collection is returned even when the delete was rolled back.
		    return entityCollection;
		}
		
		#region Delete Methods	
		
		public bool Delete(GPRecetaKey key)
		{
			// This calls the Int32 overload, which does not notify the sync service.
			return Delete(key.IdReceta);		
		}
		
		
		/// <summary>
		/// 	Deletes a record from the GPReceta table by its IdReceta index.
		/// </summary>
		/// <param name="_idReceta">
		/// 	Specifies the value for the IdReceta.
		/// </param>
		public virtual bool Delete(System.Int32 _idReceta)
		{
			bool returnResult = false;
			bool hasImplicitTransaction = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider sqlProvider;	
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);				
				// Deleting by key never calls the sync service, unlike Delete(GPReceta) and the
				// list Delete. The sync side is not told of deletes made through this overload or
				// through Delete(GPRecetaKey).
				returnResult = sqlProvider.GPRecetaProvider.Delete (transactionManager, _idReceta);
				HandleTransactionCommit(transactionManager, hasImplicitTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnResult;
		}
		
		#endregion
		
		#region GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdLineaOrdenCarga index.
		/// </summary>
		/// <param name="_idLineaOrdenCarga">
		/// 	Specifies the value for the IdLineaOrdenCarga.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga(System.Int64 _idLineaOrdenCarga)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = sqlProvider.GPRecetaProvider.GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga(transactionManager, _idLineaOrdenCarga);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
		#region GetByIdLineaPedidoFromPackMedicadoLineasPedidos
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdLineaPedido index.
		/// </summary>
		/// <param name="_idLineaPedido">
		/// 	Specifies the value for the IdLineaPedido.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdLineaPedidoFromPackMedicadoLineasPedidos(System.Int64 _idLineaPedido)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = sqlProvider.GPRecetaProvider.GetByIdLineaPedidoFromPackMedicadoLineasPedidos(transactionManager, _idLineaPedido);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
		#region GetByIdOFFromPackMedicadoOF
		/// <summary>
		/// 	Gets a record from the GPReceta table by its IdOF index.
		/// </summary>
		/// <param name="_idOF">
		/// 	Specifies the value for the IdOF.
		/// </param>
		public virtual Obvobex.Altrix.Model.TList<GPReceta> GetByIdOFFromPackMedicadoOF(System.Int64 _idOF)
		{
			Obvobex.Altrix.Model.TList<GPReceta> results = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try	
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				results = sqlProvider.GPRecetaProvider.GetByIdOFFromPackMedicadoOF(transactionManager, _idOF);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return results;
		}
		#endregion
		
		#region  Deep load methods
		
		#region DeepLoadByIdReceta
		public virtual GPReceta DeepLoadByIdReceta(System.Int32 _idReceta, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// acquiredContainer is read but never used afterwards.
			bool acquiredContainer = ConnectionScope.Current.HasTransaction;
			
			// The entity is loaded and deep-loaded in two separate calls, each with its own
			// transaction setup. A null result skips the deep load and is returned as null.
			GPReceta tmp = this.GetByIdReceta(_idReceta);
			if (tmp != null)
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			
			return tmp;
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N-Level down.
		/// </summary>
		/// <param name="entity"><see cref="GPReceta"/> instance</param>
		public virtual void DeepLoad(GPReceta entity)
		{
			// With deep set to false and no child types, the provider's configured DeepLoadType
			// decides which relations are loaded.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N-Level down.
		/// </summary>
		/// <param name="entity"><see cref="GPReceta"/> instance</param>
		/// <param name="deep">
		/// Boolean flag to signify if override the deep loadType configuration settings.
		/// This means that if set to true all properties up to a predefined level of nesting will be loaded, 
		/// irregardless of what was the <see cref="DeepLoadType"/> type declared in the DataRepository Class.
		/// </param>
		public virtual void DeepLoad(GPReceta entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="GPReceta"/> object with criteria based on the child 
		/// property collections only N-Level down.
		/// </summary>
		/// <remarks>
		/// 	Use the DeepLoad Methods to take advantage of eager loading of relationships
		/// to avoid additional trips to the database. 
		/// </remarks>
		/// <param name="entity"><see cref="IEntity"/> instance</param> 
		/// <param name="deep">
		/// Boolean flag to signify if override the DeepLoadType settings.
		/// This means that if set to true all properties up to a predefined level of nesting will be loaded, 
		/// irregardless of what was the <see cref="DeepLoadType"/> declared in the DataRepository Class.
		/// </param>
		/// <param name="deepLoadType">
		/// The <see cref="DeepLoadType"/> Enumeration to use to override the DeepLoad Level.
		/// Use the DeepLoadType Enumeration to either Include or Exclude certain object types in the graph to load.
		/// If you use the 'Excludes' flag you might want to negate the 'deep' parameter to true in order to override the hierarchy.
		/// </param>
		/// <param name="childTypes">
		/// If you use the 'Exclude' flag you might specify which specific child's nested property to exclude loading by this parameter.
		/// </param>
		public virtual void DeepLoad(GPReceta entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				sqlProvider.GPRecetaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// A failed deep load leaves the entity partly populated. The rollback only affects
				// an already open transaction, and the exception may be swallowed, so callers get
				// no signal.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N-Level down.
		/// </summary>
		/// <param name="entity"><see cref="GPReceta"/> Collection</param> 
		public virtual void DeepLoad(TList<GPReceta> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N-Level down.
		/// </summary>
		/// <param name="entity"><see cref="GPReceta"/> Collection</param>
		/// <param name="deep">
		/// Boolean flag to signify if override the deep loadType configuration settings.
		/// This means that if set to true all properties up to a predefined level of nesting will be loaded, 
		/// irregardless of what was the <see cref="DeepLoadType"/> type declared in the DataRepository Class.
		/// </param>
		public virtual void DeepLoad(TList<GPReceta> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
	
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		/// property collections only N-Level down.
		/// </summary>
		/// <remarks>
		/// 	Use the DeepLoad Methods to take advantage of eager loading of relationships
		/// to avoid additional trips to the database. 
		/// </remarks>
		/// <param name="entity"><see cref="GPReceta"/> Collection</param> 
		/// <param name="deep">
		/// Boolean flag to signify if override the DeepLoadType setting.
		/// This means that if set to true all properties up to a predefined level of nesting will be loaded, 
		/// irregardless of what was the <see cref="DeepLoadType"/> type declared in the DataRepository Class.
		/// </param>
		/// <param name="deepLoadType">
		/// The <see cref="DeepLoadType"/> Enumeration to use to override the DeepLoad Level.
		/// Use the DeepLoadType Enumeration to either Include or Exclude certain object types in the graph to load.
		/// If you use the 'Excludes' flag you might want to negate the 'deep' parameter to true in order to override the hierarchy.
		/// </param>
		/// <param name="childTypes">
		/// If you use the 'Exclude' flag you might specify which specific child's nested property to exclude loading by this parameter.
		/// </param>
		public override void DeepLoad(TList<GPReceta> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);
				
				sqlProvider.GPRecetaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the GPReceta object with criteria based of the child 
		///		property collections only N-Level down
		/// </summary>
		/// <param name="entity"><see cref="GPReceta"/> instance</param>
		public override bool DeepSave(GPReceta entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the GPReceta object with criteria based of the child 
		///		property collections only N-Level down
		///		Allows you specify deep save behaviour on child property level.
		/// </summary>
		/// <param name="entity"><see cref="GPReceta"/> instance</param>
		/// <param name="deepSaveType">
		/// The <see cref="DeepSaveType"/> Enumeration to use to override the DeepLoad Level.
		/// Use the DeepSaveType Enumeration to either Include or Exclude certain object types in the graph to save.
		/// </param>
		/// <param name="childTypes">
		/// Using the 'Exclude' flag you might specify which specific child's nested property to exclude saving.
		/// </param>
		public override bool DeepSave(GPReceta entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool hasImplicitTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);

				// DeepSave commits without calling the sync service. Neither the root entity nor
				// the children saved here are reported.
				returnResult = sqlProvider.GPRecetaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasImplicitTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the GPReceta object with criteria based of the child 
		///		property collections only N-Level down
		/// </summary>
		/// <param name="entityCollection"><see cref="GPReceta"/> collection.</param>
		public virtual bool DeepSave(TList<GPReceta> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Save the entire object graph of the GPReceta object with criteria based of the child 
		///		property collections only N-Level down
		///		Allows you specify deep save behaviour on child property level.
		/// </summary>
		/// <param name="entityCollection"><see cref="GPReceta"/> collection.</param>
		/// <param name="deepSaveType">
		/// The <see cref="DeepSaveType"/> Enumeration to use to override the DeepLoad Level.
		/// Use the DeepSaveType Enumeration to either Include or Exclude certain object types in the graph to save.
		/// </param>
		/// <param name="childTypes">
		/// Using the 'Exclude' flag you might specify which specific child's nested property to exclude saving.
		/// </param>
		public override bool DeepSave(TList<GPReceta> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool hasImplicitTransaction = false;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasImplicitTransaction, out sqlProvider);

				// The collection DeepSave also skips the sync service. Only the provider's result
				// decides the return value.
				returnResult = sqlProvider.GPRecetaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, hasImplicitTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}
		#endregion
	} // end class
} // end namespace
