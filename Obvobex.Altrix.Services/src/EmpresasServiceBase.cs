using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;



namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Service' class for the Empresas entity.
	/// </summary>
	[DataObject, CLSCompliant(true)]
	public class EmpresasServiceBase : ServiceBase<Empresas, EmpresasKey>, IEntityServiceModel
	{
		#region Custom Service Methods
		/// <summary>
		/// 	Creates a new <see cref="Empresas"/> instance.
		/// </summary>
		public static Empresas CreateEmpresas(string _claseEmpresa, string _idEmpresa, string _cIFDNI, string _empresa, string _idTipoEmpresa, string _idClaseEmpresa, string _actividad, int _numTrabajadores, string _idIdioma, string _idSector, string _observaciones, string _razonSocial, string _direccion, string _codigoPostal, string _municipio, string _idMoneda, string _provincia, string _idPais, string _telefono, string _telefono2, string _fAX, string _eMail, string _web, string _idGrupoEmpresarial, string _idRegion, string _baseDeDatos, long _idSysEmpresa, bool _esCliente, bool _esProveedor, bool _esRepresentante, bool _esTransportista, bool _esCompetencia, bool? _bloqueado, byte[] _logoEmpresa, bool? _esPropietario)
		{
			// Builds an unsaved entity in memory only; nothing is written or synced until Insert,
			// Save or DeepSave is called with it. Each argument is copied to the property of the
			// same name, so callers must pass them in this exact order.
			Empresas entity = new Empresas();
			entity.ClaseEmpresa = _claseEmpresa;
			entity.IdEmpresa = _idEmpresa;
			entity.CIFDNI = _cIFDNI;
			entity.Empresa = _empresa;
			entity.IdTipoEmpresa = _idTipoEmpresa;
			entity.IdClaseEmpresa = _idClaseEmpresa;
			entity.Actividad = _actividad;
			entity.NumTrabajadores = _numTrabajadores;
			entity.IdIdioma = _idIdioma;
			entity.IdSector = _idSector;
			entity.Observaciones = _observaciones;
			entity.RazonSocial = _razonSocial;
			entity.Direccion = _direccion;
			entity.CodigoPostal = _codigoPostal;
			entity.Municipio = _municipio;
			entity.IdMoneda = _idMoneda;
			entity.Provincia = _provincia;
			entity.IdPais = _idPais;
			entity.Telefono = _telefono;
			entity.Telefono2 = _telefono2;
			entity.FAX = _fAX;
			entity.EMail = _eMail;
			entity.Web = _web;
			entity.IdGrupoEmpresarial = _idGrupoEmpresarial;
			entity.IdRegion = _idRegion;
			entity.BaseDeDatos = _baseDeDatos;
			entity.IdSysEmpresa = _idSysEmpresa;
			entity.EsCliente = _esCliente;
			entity.EsProveedor = _esProveedor;
			entity.EsRepresentante = _esRepresentante;
			entity.EsTransportista = _esTransportista;
			entity.EsCompetencia = _esCompetencia;
			entity.Bloqueado = _bloqueado;
			entity.LogoEmpresa = _logoEmpresa;
			entity.EsPropietario = _esPropietario;
			return entity;
		}
		#endregion
		
		#region Custom Find Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the ByIdGrupoEmpresarial index.
		/// </summary>
		/// <param name="_idGrupoEmpresarial"></param>
		/// <remarks>
		///		The Service layer can include some additional logic. 
		///		If so, it will be included in this method.
		/// </remarks> 
		public virtual TList<Empresas> GetByIdGrupoEmpresarial(String _idGrupoEmpresarial)
		{
			TList<Empresas> data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is copied into a new TList so the caller gets its own list.
				// If the lookup throws and the exception policy swallows it, the method returns
				// null, not an empty list.
				data = new TList<Empresas>(provider.EmpresasProvider.GetByIdGrupoEmpresarial(transactionManager, _idGrupoEmpresarial));
			}
			catch (Exception _ex)
			{
				// Lookups use the setup overload without isTransaction and never commit, so on
				// failure only the rollback is attempted here.
				HandleTransactionRollback(transactionManager);
				
				// Rethrows only when the layer exception policy says so. Otherwise the exception
				// is swallowed and the caller sees the default result (null here).
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return data;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the ByIdIdioma index.
		/// </summary>
		/// <param name="_idIdioma"></param>
		/// <remarks>
		///		The Service layer can include some additional logic. 
		///		If so, it will be included in this method.
		/// </remarks> 
		public virtual TList<Empresas> GetByIdIdioma(String _idIdioma)
		{
			TList<Empresas> data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				data = new TList<Empresas>(provider.EmpresasProvider.GetByIdIdioma(transactionManager, _idIdioma));
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return data;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the ByIdMoneda index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <remarks>
		///		The Service layer can include some additional logic. 
		///		If so, it will be included in this method.
		/// </remarks> 
		public virtual TList<Empresas> GetByIdMoneda(String _idMoneda)
		{
			TList<Empresas> data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				data = new TList<Empresas>(provider.EmpresasProvider.GetByIdMoneda(transactionManager, _idMoneda));
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return data;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the ByIdPais index.
		/// </summary>
		/// <param name="_idPais"></param>
		/// <remarks>
		///		The Service layer can include some additional logic. 
		///		If so, it will be included in this method.
		/// </remarks> 
		public virtual TList<Empresas> GetByIdPais(String _idPais)
		{
			TList<Empresas> data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				data = new TList<Empresas>(provider.EmpresasProvider.GetByIdPais(transactionManager, _idPais));
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return data;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the ByIdSector index.
		/// </summary>
		/// <param name="_idSector"></param>
		/// <remarks>
		///		The Service layer can include some additional logic. 
		///		If so, it will be included in this method.
		/// </remarks> 
		public virtual TList<Empresas> GetByIdSector(System.String _idSector)
		{
			TList<Empresas> data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				data = new TList<Empresas>(provider.EmpresasProvider.GetByIdSector(transactionManager, _idSector));
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return data;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Empresas index.
		/// </summary>
		/// <remarks>
		///		The Service layer can include some additional logic. 
		///		If so, it will be included in this method.
		/// </remarks> 
		public override Empresas Get(Obvobex.Altrix.Model.EmpresasKey key)
		{
			// Only IdSysEmpresa from the key is used; any other key members play no part in the
			// lookup.
			return GetByIdSysEmpresa(key.IdSysEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Empresas index.
		/// </summary>
		/// <param name="_cIFDNI"></param>
		/// <remarks>
		///		The Service layer can include some additional logic. 
		///		If so, it will be included in this method.
		/// </remarks> 
		public virtual TList<Empresas> GetByCIFDNI(System.String _cIFDNI)
		{
			TList<Empresas> data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Unlike the other index lookups, the provider result is returned as is rather
				// than copied into a new TList.
				data = provider.EmpresasProvider.GetByCIFDNI(transactionManager, _cIFDNI);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return data;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UX_Empresa index.
		/// </summary>
		/// <param name="_claseEmpresa"></param>
		/// <param name="_idEmpresa"></param>
		/// <remarks>
		///		The Service layer can include some additional logic. 
		///		If so, it will be included in this method.
		/// </remarks> 
		public virtual Empresas GetByClaseEmpresaIdEmpresa(System.String _claseEmpresa, System.String _idEmpresa)
		{
			Empresas data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns a single entity, or whatever the provider gives when no row matches the
				// pair of ClaseEmpresa and IdEmpresa.
				data = provider.EmpresasProvider.GetByClaseEmpresaIdEmpresa(transactionManager, _claseEmpresa, _idEmpresa);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return data;
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Empresas index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <remarks>
		///		The Service layer can include some additional logic. 
		///		If so, it will be included in this method.
		/// </remarks> 
		public virtual Empresas GetByIdSysEmpresa(System.Int64 _idSysEmpresa)
		{
			Empresas data = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				data = provider.EmpresasProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return data;
		} 
		#endregion
		
		#region IEntityServiceModel Methods
		/// <summary>
		/// Standard IEntityService Method
		/// </summary>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		///	Standard IEntityFormModelService method
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			return AppService.Create<Empresas>();
		}
		
		/// <summary>	
		///	Standard IEntityFormModelService method
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			this.Save((Empresas)entity);
		}
		
		/// <summary>	
		///	Standard IEntityFormModelService method
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Empresas)entity);
		}
		
		/// <summary>
		/// Cancels any pending edit transactions
		/// </summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance( entity );
		}
		#endregion
		
		
		#region IService Methods
		/// <summary>
		///	Standard IService Method.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// Accepts an Int64 directly or anything whose ToString parses as a long. For example,
			// the string "42" or the Int32 42 both look up IdSysEmpresa 42. Null or an unparseable
			// key returns null without touching the datasource.
			if (key == null)
				return null;
			
			if (key is System.Int64)
				return GetByIdSysEmpresa((System.Int64)key);
			
			long result;
			if (long.TryParse(key.ToString(), out result))
				return GetByIdSysEmpresa(result);
			
			return null;
		}
		
		/// <summary>
		/// Standard IEntityService Search Method
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// </summary>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause goes into FilterExpression as given. Search and Find(string) pass
			// their text straight through, so callers control the SQL filter text.
			var pcol = new SqlFilterParameterCollection();
			pcol.FilterExpression = whereClause;
			return Find(pcol,orderBy);
		}
		
		/// <summary>
		/// Standard IEntityService Get Entity Type
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(Empresas);
		}
		#endregion
		
		#region Get All Methods
		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Empresas objects.</returns>
		public override TList<Empresas> GetAll()
		{
			TList<Empresas> data = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				data = provider .EmpresasProvider.GetAll(transactionManager);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}

			return data;
		} 
		
		#endregion 
		
		#region Find Methods
		#region Find Overloads
			
		/// <summary>	
		/// 	Find rows in the datasource using the supplied where clause.
		/// </summary>
		/// <param name="whereClause">Specifies the filter expression used to select records to be returned.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Empresas objects.</returns>	
		public virtual TList<Empresas> Find(string whereClause)
		{
			// The cast holds because Search returns the TList from Find(parameters, orderBy). A
			// null orderBy leaves the ordering to the provider.
			return (TList<Empresas>)Search(whereClause, null);
		}
		
		/// <summary>	
		/// 	Find rows in the datasource using the supplied <see cref="IFilterParameterCollection"/> of name/value pairs.
		/// </summary>
		/// <param name="parameters">Specifies the parameters and values used to select records to be returned.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Empresas objects.</returns>	
		public virtual TList<Empresas> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>	
		/// 	Find rows in the datasource using the supplied <see cref="IFilterParameterCollection"/> of name/value pairs.
		/// </summary>
		/// <param name="parameters">Specifies the parameters and values used to select records to be returned.</param>
		/// <param name="orderBy">Format: "this.MyId ASC", "this.MyId DESC", "this.MyId ASC, this.MyValue DESC"</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Empresas objects.</returns>	
		public virtual TList<Empresas> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			TList<Empresas> data = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				data = provider.EmpresasProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception _ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(_ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}

			return data;
		} 
		#endregion
		#endregion 
		
		#region Insert Methods
		
		/// <summary>	
		/// 	Inserts a Obvobex.Altrix.Model.Empresas object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Empresas object.</param>
		public override bool Insert(Empresas entity)
		{
			bool result = false;
			
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// This overload reports whether this call opened the transaction. The commit below
				// only finishes it when isTransaction says this call owns it, so an outer scope
				// keeps control of its own transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				result = provider.EmpresasProvider.Insert(transactionManager, entity);
				// Sync runs inside the transaction after the insert and before the commit. If Sync
				// throws, the insert is rolled back. If no ISyncService is registered, the ?.
				// skips syncing and the insert still commits.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}

			return result;			
		}
		
		/// <summary>	
		/// 	Inserts multiple rows in the DataSource.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.Empresas object.</param>
		/// <remarks>After inserting, the EntityCollection is re-synced.</remarks>		
		public virtual TList<Empresas> Insert(TList<Empresas> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// The entities are copied into a List<EntityBase> before the provider call because
				// Sync takes that list type rather than TList<Empresas>.
				var list = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					list.Add(item);
				}
				provider.EmpresasProvider.Insert(transactionManager, entityCollection);
				// The whole batch is synced in one call, after all rows are inserted and before
				// the commit, so a sync failure rolls back every row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Insert");
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			// Returns the same collection instance that was passed in, not a fresh query. If the
			// policy swallowed an exception, the collection still comes back even though nothing
			// was committed.
			return entityCollection;			
		}
		
		#endregion 
		
		#region Update Methods
		
		/// <summary>	
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.Empresas object to update.</param>
		public override bool Update(Obvobex.Altrix.Model.Empresas entity)
		{
			bool result = false;
			
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				result = provider.EmpresasProvider.Update(transactionManager, entity);
				// As with insert, syncing precedes the commit, so a sync failure undoes the
				// update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}

			return result;			
		}
		
		/// <summary>	
		/// Updates the specified entityCollection.
		/// </summary>
		/// <param name="entityCollection"> The Obvobex.Altrix.Model.Empresas object to update.</param>
		public virtual TList<Empresas> Update(TList<Empresas> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				var list = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					list.Add(item);
				}
				provider.EmpresasProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return entityCollection;			
		}
		
		#endregion 
		
		#region Save Methods
		/// <summary>
		/// <see cref="ServiceBaseCore.Save"/>	
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.Empresas object to save.</param>
		public override Empresas Save(Empresas entity)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				provider.EmpresasProvider.Save(transactionManager, entity);
				// Save may insert or update, but the sync action is always reported as "Update",
				// even for new rows.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			// The entity is returned even when an exception was swallowed and the save rolled
			// back, so a returned entity does not prove it was stored.
			return entity;
		}
		
		/// <summary>
		/// <see cref="ServiceBaseCore.Save"/>	
		/// </summary>
		/// <param name="entityCollection">The Obvobex.Altrix.Model.Empresas object to save.</param>
		public virtual TList<Empresas> Save(TList<Empresas> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				var list = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					list.Add(item);
				}
				provider.EmpresasProvider.Save(transactionManager, entityCollection);
				// Batch saves are also reported to sync as "Update" regardless of whether rows
				// were inserted.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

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
		/// <see cref="ServiceBaseCore.Delete"/>	
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.Empresas object to delete.</param>
		public override bool Delete(Obvobex.Altrix.Model.Empresas entity)
		{
			bool result = false;
			
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				result = provider.EmpresasProvider.Delete(transactionManager, entity);
				// Sync gets the entity after the row is deleted but before the commit; a sync
				// failure restores the row through the rollback.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}

			return result;			
		}
		
		/// <summary>	
		/// Deletes the specified entityCollection.
		/// </summary>
		/// <param name="entityCollection">The collection of Obvobex.Altrix.Model.Empresas objects to delete.</param>
		public virtual TList<Empresas> Delete(TList<Empresas> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				var list = new List<EntityBase>();
				foreach (EntityBase item in entityCollection)
				{
					list.Add(item);
				}
				provider.EmpresasProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Delete");
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
			
			return entityCollection;			
		}
		#endregion 
		
		#region DeleteByPrimaryKey Methods			
		/// <summary>	
		/// 	Deletes a row from the DataSource by its <see cref="Obvobex.Altrix.Model.EmpresasKey"/> key.
		/// </summary>
		/// <param name="key">Entity key <see cref="Obvobex.Altrix.Model.EmpresasKey"/></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Obvobex.Altrix.Model.EmpresasKey key)
		{
			// Deletes by IdSysEmpresa only, through the overload below.
			return Delete(key.IdSysEmpresa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysEmpresa">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idSysEmpresa)
		{
			bool result = false;
			
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Deleting by id does not call the sync service, unlike deleting by entity, so the
				// sync service is not told about this delete.
				result = provider.EmpresasProvider.Delete(transactionManager, _idSysEmpresa);
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}

			return result;			
		}
		
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>	
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">server-side business entity.</param>
		/// <param name="deep">If true, deep load the sub collections through the object graph for all child property collections. The default is false.</param>
		/// <param name="deepLoadType">Deep Load Type</param>
		/// <param name="childTypes">Type Array.</param>
		public virtual void DeepLoad(Empresas entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Deep loads fill the entity in place and never commit, because they only read.
				provider.EmpresasProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
		}

		#region DeepLoad By Property Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Empresas index.
		/// </summary>
		/// <param name="_cIFDNI"></param>
		/// <remarks></remarks> 
		public virtual TList<Empresas> DeepLoadByCIFDNI(System.String _cIFDNI, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// isTransaction is read but not used further in this method.
			bool isTransaction = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load below run as separate service calls, each setting up
			// its own transaction handling.
			TList<Empresas> data = GetByCIFDNI(_cIFDNI);
			#region DeepLoad code

			if (data != null)
			{
				// Goes through the collection DeepLoad below, which calls the provider for the whole
				// list at once.
				DeepLoad(data, deep, deepLoadType, childTypes);
			}
			#endregion
			
			return data;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UX_Empresa index.
		/// </summary>
		/// <param name="_claseEmpresa"></param>
		/// <param name="_idEmpresa"></param>
		/// <remarks></remarks> 
		public virtual Empresas DeepLoadByClaseEmpresaIdEmpresa(System.String _claseEmpresa, System.String _idEmpresa, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTransaction = ConnectionScope.Current.HasTransaction;
			Empresas data = GetByClaseEmpresaIdEmpresa(_claseEmpresa, _idEmpresa);
			#region DeepLoad code

			// A missing company skips the deep load and returns null.
			if (data != null)
			{
				DeepLoad(data, deep, deepLoadType, childTypes);
			}
			#endregion
			
			return data;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Empresas index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <remarks></remarks> 
		public virtual Empresas DeepLoadByIdSysEmpresa(System.Int64 _idSysEmpresa, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTransaction = ConnectionScope.Current.HasTransaction;
			Empresas data = GetByIdSysEmpresa(_idSysEmpresa);
			#region DeepLoad code

			if (data != null)
			{
				DeepLoad(data, deep, deepLoadType, childTypes);
			}
			#endregion
			
			return data;
		}
		#endregion
		
		#region DeepLoad Overloads
		
		/// <summary>	
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">Entity</param>
		public virtual void DeepLoad(Empresas entity)
		{
			// Defaults: shallow, include children, and no child type filter (an empty Types
			// array).
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>	
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">Entity</param>
		/// <param name="deep">If true, deep load the sub collections through the object graph for all child property collections. The default is false.</param>
		public virtual void DeepLoad(Empresas entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>	
		/// Deep Loads the entities of the collection with their child
		/// Property collections based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">Collection of Obvobex.Altrix.Model.Empresas objects.</param>
		public virtual void DeepLoad(TList<Empresas> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>	
		/// Deep Loads the entities of the collection with their child
		/// Property collections based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">Collection of Obvobex.Altrix.Model.Empresas objects.</param>
		/// <param name="deep">If true, deep load the sub collections through the object graph for all child property collections. The default is false.</param>
		public virtual void DeepLoad(TList<Empresas> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>	
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">Collection of Obvobex.Altrix.Model.Empresas objects.</param>
		/// <param name="deep">If true, deep load the sub collections through the object graph for all child property collections. The default is false.</param>
		/// <param name="deepLoadType">DeepLoad Type <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Type Array.</param>
		public override void DeepLoad(TList<Empresas> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.EmpresasProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) 
				{
					throw;

				}
			}
		}
		
		#endregion
		
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Empresas object
		/// </summary>
		/// <returns>Returns true if operation suceeded</returns>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Empresas"/> instance</param>
		public override bool DeepSave(Empresas entity)
		{
			// Defaults to including children with an empty child type filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>	
		/// Deep Save <see cref="IEntity"/> object for all child 
		/// property collections that are N Levels Deep.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Empresas"/> instance</param>
		/// <param name="deepSaveType">Deep Save Type <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Type Array.</param>
		public override bool DeepSave(Empresas entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTransaction = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
	
				// Unlike Save, DeepSave does not call the sync service, so neither the entity nor
				// its children are reported to it.
				result = provider.EmpresasProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				// When the policy swallows the exception, result stays false after the rollback.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Empresas objects of a TList&lt;Empresas&gt;
		/// </summary>
		/// <returns>Returns true if operation suceeded</returns>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.Empresas"/> instances</param>
		public virtual bool DeepSave(TList<Empresas> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>	
		/// Deep Save <see cref="IEntity"/> objects for all child 
		/// property collections that are N Levels Deep.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="entityCollection">Collection of <see cref="Obvobex.Altrix.Model.Empresas"/> instances</param>
		/// <param name="deepSaveType">Deep Save Type <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Type Array.</param>
		public override bool DeepSave(TList<Empresas> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool isTransaction = false;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
	
				// The whole collection is saved in one provider call under one transaction, so any
				// failure rolls back every entity and its children.
				result = provider.EmpresasProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return result;
		}
		

		#endregion
	}
}
