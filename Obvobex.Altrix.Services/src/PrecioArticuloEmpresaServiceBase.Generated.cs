using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// This class is the base class for any <see cref="PrecioArticuloEmpresaService"/> implementation.
	/// It exposes methods to query and save <c>PrecioArticuloEmpresa</c> entities to a persistent store.
	/// </summary>
	/// <remarks>
	/// You must not modify the source of this class. Create another class named <see cref="PrecioArticuloEmpresaService"/>
	/// instead and add your customized code into it.
	/// </remarks>
	[DataObject]
	[CLSCompliant(true)]
	public class PrecioArticuloEmpresaServiceBase : ServiceBase<PrecioArticuloEmpresa, PrecioArticuloEmpresaKey>, IEntityServiceModel
	{	

		#region Static Create Factory methods

		/// <summary>
		/// Creates a new <see cref="PrecioArticuloEmpresaKey"/> instance.
		/// </summary>
		public static PrecioArticuloEmpresa CreatePrecioArticuloEmpresa(System.String _idArticulo, System.DateTime _fechaPrecio, System.Decimal _precioVenta, System.Decimal _margenVentas, System.Decimal _precioCoste, System.String _observaciones, System.String _idUnidadPrecio, System.Decimal _dtoVentas, System.String _idMoneda, System.String _observacionesPrecio, System.Nullable<System.Int64> _idTarifa, System.Nullable<System.Int64> _idSysEmpresa, System.String _tipoDocumento, System.String _idDocumento, System.Nullable<System.Int64> _idLineaDocumento, System.Decimal _factorCambioDivisas, System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			// The factory only copies the arguments; IdPrecioArticulo is not set here and is left
			// for the store to assign.
			PrecioArticuloEmpresa instance = new PrecioArticuloEmpresa();
						
			instance.IdArticulo = _idArticulo;
						
			instance.FechaPrecio = _fechaPrecio;
						
			instance.PrecioVenta = _precioVenta;
						
			instance.MargenVentas = _margenVentas;
						
			instance.PrecioCoste = _precioCoste;
						
			instance.Observaciones = _observaciones;
						
			instance.IdUnidadPrecio = _idUnidadPrecio;
						
			instance.DtoVentas = _dtoVentas;
						
			instance.IdMoneda = _idMoneda;
						
			instance.ObservacionesPrecio = _observacionesPrecio;
						
			instance.IdTarifa = _idTarifa;
						
			instance.IdSysEmpresa = _idSysEmpresa;
						
			instance.TipoDocumento = _tipoDocumento;
						
			instance.IdDocumento = _idDocumento;
						
			instance.IdLineaDocumento = _idLineaDocumento;
						
			instance.FactorCambioDivisas = _factorCambioDivisas;
						
			instance.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
						
			return instance;
		}
		#endregion Static Create Factory methods
	
		#region Get By Index Functions
		
		/// <summary>
		///	Gets a <see cref="TList`1"/> of rows from the DataSource based on the <see cref="Index_PrecioArticuloEmpresa_IdSysarticuloempresa"/> index.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns a typed collection of PrecioArticuloEmpresa objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			TList<PrecioArticuloEmpresa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				// This setup has no isTransacted output, so no commit follows; reads only join or
				// open a connection scope and roll back on failure.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// The provider result is wrapped in a new TList so callers receive the service's
				// own collection type.
				rows = new TList<PrecioArticuloEmpresa>(provider.PrecioArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, _idSysArticuloEmpresa));
			} 
			catch (Exception exp) 
			{
				// A failed read still rolls back, which also undoes a caller's enclosing
				// transaction that this call joined.
				this.HandleTransactionRollback(transactionManager);

				// When the exception policy says to rethrow, the original exception propagates;
				// otherwise the method returns null, not an empty list.
				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the <see cref="Index_PrecioArticuloEmpresa_IdArticulo"/> index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of PrecioArticuloEmpresa objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> GetByIdArticulo(System.String _idArticulo)
		{
			TList<PrecioArticuloEmpresa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<PrecioArticuloEmpresa>(provider.PrecioArticuloEmpresaProvider.GetByIdArticulo(transactionManager, _idArticulo));
			} 
			catch (Exception exp) 
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the <see cref="Index_PrecioArticuloEmpresa_IdSysEmpresa"/> index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of PrecioArticuloEmpresa objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
		{
			TList<PrecioArticuloEmpresa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<PrecioArticuloEmpresa>(provider.PrecioArticuloEmpresaProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
			} 
			catch (Exception exp) 
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the <see cref="Index_PrecioArticuloEmpresa_IdMoneda"/> index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of PrecioArticuloEmpresa objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> GetByIdMoneda(System.String _idMoneda)
		{
			TList<PrecioArticuloEmpresa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<PrecioArticuloEmpresa>(provider.PrecioArticuloEmpresaProvider.GetByIdMoneda(transactionManager, _idMoneda));
			} 
			catch (Exception exp) 
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the <see cref="Index_PrecioArticuloEmpresa_IdTarifa"/> index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of PrecioArticuloEmpresa objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			TList<PrecioArticuloEmpresa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<PrecioArticuloEmpresa>(provider.PrecioArticuloEmpresaProvider.GetByIdTarifa(transactionManager, _idTarifa));
			} 
			catch (Exception exp) 
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the <see cref="Index_PrecioArticuloEmpresa_IdUnidadPrecio"/> index.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of PrecioArticuloEmpresa objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<PrecioArticuloEmpresa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = new TList<PrecioArticuloEmpresa>(provider.PrecioArticuloEmpresaProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			} 
			catch (Exception exp) 
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return rows;
		}
		#endregion
		#region Get By Foreign Key Functions
		
		#endregion
		#region Get By MANY TO MANY Functions
		
		#endregion
		#region Fetch By Index Functions
		
		/// <summary>
		///	Gets a <see cref="PrecioArticuloEmpresa"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// This version has been extended with custom code.
		public override PrecioArticuloEmpresa Get(PrecioArticuloEmpresaKey key)
		{
			// Get goes through GetByIdPrecioArticulo, so it gets the same transaction handling and
			// exception policy.
			PrecioArticuloEmpresa rows =GetByIdPrecioArticulo(key.IdPrecioArticulo);

			return rows;
		}
		
		/// <summary>
		///	Gets a <see cref="PrecioArticuloEmpresa"/> object from the DataSource based on its index key values.
		/// </summary>
		/// 
		/// This version has been extended with custom code.
		public virtual PrecioArticuloEmpresa GetByIdPrecioArticulo(System.Int64 _idPrecioArticulo)
		{
			PrecioArticuloEmpresa rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				rows = provider.PrecioArticuloEmpresaProvider.GetByIdPrecioArticulo(transactionManager, _idPrecioArticulo);;
			}
			catch (Exception exp) 
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return rows;
		}
		
		/// <summary>
		///	Gets a <see cref="TList`1"/> of rows from the DataSource based on the <see cref="Index_PrecioArticuloEmpresa_IdSysempresaFechaprecio"/> index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_fechaPrecio"></param>
		/// <returns>Returns a typed collection of PrecioArticuloEmpresa objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> GetByIdSysEmpresaFechaPrecio(System.Nullable<System.Int64> _idSysEmpresa, System.DateTime _fechaPrecio)
		{
			TList<PrecioArticuloEmpresa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Unlike the other index lookups, this result is returned as the provider gave it,
				// without wrapping in a new TList.
				rows = provider.PrecioArticuloEmpresaProvider.GetByIdSysEmpresaFechaPrecio(transactionManager, _idSysEmpresa, _fechaPrecio);
			}
			catch (Exception exp) 
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return rows;
		}
		#endregion Fetch By Index Functions

		/// <summary>
		/// Gets all rows from the data store.
		/// This version has been modified with custom code.
		/// </summary>
		/// <returns>Returns a TList&lt;PrecioArticuloEmpresa&gt; class.</returns>
		public override TList<PrecioArticuloEmpresa> GetAll()
		{
			TList<PrecioArticuloEmpresa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// GetAll reads every row of the table in one call, with no paging.
				rows = provider.PrecioArticuloEmpresaProvider.GetAll(transactionManager);
			}
			catch (Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return rows;
		}

		/// <summary>
		///    Inserts a PrecioArticuloEmpresa object into the database.
		/// </summary>
		/// This version has been modified with custom code.
		public override bool Insert(PrecioArticuloEmpresa entity)
		{
			bool retval = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;

			try 
			{
				// isTransacted reports whether this call started the transaction, which decides
				// below whether it commits.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);

				// call base class method for further processing
				retval = provider.PrecioArticuloEmpresaProvider.Insert(transactionManager, entity);

				// Modificado para inserción directa de los datos en la base de datos secundaria.
				var sync = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The sync service is optional: when none is registered the insert still commits
				// and nothing is forwarded.
				sync?.Sync(entity, "Insert");

				// The sync call sits inside the try and before the commit, so a failure in the
				// sync service rolls the insert back too and the row is kept in neither store.
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			// False is returned both when the provider reports no insert and when a swallowed
			// exception rolled the work back.
			return retval;
		}

		/// <summary>
		/// Inserts a PrecioArticuloEmpresa object into the database.
		/// </summary>
		/// This version has been modified with custom code.
		public virtual TList<PrecioArticuloEmpresa> Insert(TList<PrecioArticuloEmpresa> entityCollection)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);

				// The rows are copied into a list of the base entity type because the sync service
				// takes EntityBase records, not the typed collection.
				var syncRecords = new List<EntityBase>();
				foreach (PrecioArticuloEmpresa entity in entityCollection)
				{
					syncRecords.Add(entity);
				}					

				// call base class method for further processing
				provider.PrecioArticuloEmpresaProvider.Insert(transactionManager, entityCollection);

				// Modificado para inserción directa de los datos en la base de datos secundaria.
				var sync = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The whole batch goes to the sync service in one call, after the provider has
				// inserted every row and before the commit.
				sync?.Sync(syncRecords, "Insert");

				// Commit only runs when this call opened the transaction; inside a caller's
				// transaction the caller decides when it commits.
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			// The same collection instance is returned, so any keys the provider writes back are
			// visible to the caller.
			return entityCollection;
		}
		
		/// <summary>
		///    Updates a PrecioArticuloEmpresa object into the database.
		/// </summary>
		/// This version has been modified with custom code.
		public override bool Update(PrecioArticuloEmpresa entity)
		{
			bool retval = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
		
				// call base class method for further processing
				retval = provider.PrecioArticuloEmpresaProvider.Update(transactionManager, entity);

				// Modificado para inserción directa de los datos en la base de datos secundaria.
				var sync = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// With no sync service registered the update still commits.
				sync?.Sync(entity, "Update");

				// The sync call runs before the commit, so a sync failure undoes the update along
				// with it.
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			// False is returned when the provider reports no update or when an exception was
			// swallowed by the policy.
			return retval;
		}

		#region This Code Snippet will be added to the ServiceBase class in the future version of nettiers
		/// <summary>
		/// Updates a PrecioArticuloEmpresa object into the database.
		/// </summary>
		/// This version has been modified with custom code.
		public virtual TList<PrecioArticuloEmpresa> Update(TList<PrecioArticuloEmpresa> entityCollection)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);

				// The rows are copied to a list of EntityBase because that is the form the sync
				// service accepts.
				var syncRecords = new List<EntityBase>();
				foreach (PrecioArticuloEmpresa entity in entityCollection)
				{
					syncRecords.Add(entity);
				}		

				// call base class method for further processing
				provider.PrecioArticuloEmpresaProvider.Update(transactionManager, entityCollection);

				// Modificado para inserción directa de los datos en la base de datos secundaria.
				var sync = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// One sync call covers the whole batch, made after every row is updated and before
				// the commit.
				sync?.Sync(syncRecords, "Update");

				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
 
			return entityCollection;
		}
		#endregion




		/// <summary>
		///		Inserts a new item if key field equal zero
		///		or if key field greater that zero will run the update command.
		/// </summary>
		/// <param name="entity">The <see cref="PrecioArticuloEmpresa"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// This version has been extended with custom code.
		public override PrecioArticuloEmpresa Save(PrecioArticuloEmpresa entity)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);

				// call base class method for further processing
				provider.PrecioArticuloEmpresaProvider.Save(transactionManager, entity);

				// Modificado para inserción directa de los datos en la base de datos secundaria.
				var sync = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Save forwards the entity with the "Update" action whether the provider inserted
				// it or updated it.
				sync?.Sync(entity, "Update");

				// A sync failure lands in the catch and rolls the save back, since the commit has
				// not run yet.
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			// The entity passed in is returned, so a key assigned by the provider during an insert
			// is visible on it.
			return entity;
		}
		
		/// <summary>
		/// Save an collection of <see cref="PrecioArticuloEmpresa"/> instance.
		/// </summary>
		/// <param name="entityCollection">The collection instance.</param>
		/// This version has been extended with custom code.
		public virtual TList<PrecioArticuloEmpresa> Save(TList<PrecioArticuloEmpresa> entityCollection)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);

				// The rows are copied to a list of EntityBase for the sync service; the typed
				// collection is returned unchanged.
				var syncRecords = new List<EntityBase>();
				foreach (PrecioArticuloEmpresa entity in entityCollection)
				{
					syncRecords.Add(entity);
				}					

				// call base class method for further processing
				provider.PrecioArticuloEmpresaProvider.Save(transactionManager, entityCollection);

				// Modificado para inserción directa de los datos en la base de datos secundaria.
				var sync = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The batch is reported to the sync service with the "Update" action for every
				// row, whether the provider inserted or updated it.
				sync?.Sync(syncRecords, "Update");

				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#region This Code Snippet will be added to the ServiceBase class in the future version of nettiers

		///<summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="PrecioArticuloEmpresa"/> instance.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// This version has been modified with custom code.
		public override bool Delete(PrecioArticuloEmpresa entity)
		{
			bool retval = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);

				// call base class method for further processing
				retval = provider.PrecioArticuloEmpresaProvider.Delete(transactionManager, entity);

				// Modificado para inserción directa de los datos en la base de datos secundaria.
				var sync = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The delete is forwarded after the provider call and before the commit, so a sync
				// failure keeps the row in place.
				sync?.Sync(entity, "Delete");

				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			// False comes back when no row was deleted or when the exception policy swallowed a
			// failure.
			return retval;
		}
		
		/// <summary>
		///   Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList{PrecioArticuloEmpresa}"/> instance to delete.</param>
		/// <remarks>Deletes based on collection of primary key(s).</remarks>
		/// This version has been modified with custom code.
		public virtual TList<PrecioArticuloEmpresa> Delete(TList<PrecioArticuloEmpresa> entityCollection)
		{
			bool isTransacted = false;
			TransactionManager transactionManager = null;

			SqlNetTiersProvider provider;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);

				// The rows are copied to an EntityBase list for the sync service before the
				// provider deletes them.
				var syncRecords = new List<EntityBase>();
				foreach (PrecioArticuloEmpresa entity in entityCollection)
				{
					syncRecords.Add(entity);
				}					

				// call base class method for further processing
				provider.PrecioArticuloEmpresaProvider.Delete(transactionManager, entityCollection);

				// Modificado para inserción directa de los datos en la base de datos secundaria.
				var sync = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// One sync call covers every deleted row, made before the commit so that a failure
				// rolls back the whole batch.
				sync?.Sync(syncRecords, "Delete");

				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			// The returned collection is the same one passed in; rows are not removed from it.
			return entityCollection;
		}
		#endregion

		

		#region Find

		/// <summary>
		/// Finds rows in the DataSource that match the specified WHERE clause and sort expression.
		/// </summary>
		/// <param name="whereClause">The WHERE clause. (Not including the actual 'WHERE').</param>
		/// <returns>Returns a typed collection of <see cref="PrecioArticuloEmpresa"/> objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> Find(string whereClause)
		{ 
			// A null orderBy leaves the sort to the provider.
			return (TList<PrecioArticuloEmpresa>)Search(whereClause, null);
		}

		/// <summary>
		/// Finds rows in the DataSource that match the specified WHERE clause and sort expression.
		/// </summary>
		/// <param name="whereClause">The WHERE clause. (Not including the actual 'WHERE').</param>
		/// <returns>Returns a typed collection of <see cref="PrecioArticuloEmpresa"/> objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> Find(IFilterParameterCollection parameters)
		{
			// Passing null for the sort leaves row order to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// Finds rows in the DataSource that match the specified WHERE clause and sort expression.
		/// </summary>
		/// <param name="whereClause">The WHERE clause. (Not including the actual 'WHERE').</param>
		/// <param name="orderBy">The sort expression. (Not including the actual 'ORDER BY').</param>
		/// <returns>Returns a typed collection of <see cref="PrecioArticuloEmpresa"/> objects.</returns>
		public virtual TList<PrecioArticuloEmpresa> Find(IFilterParameterCollection parameters, string orderBy)
		{
		
			TList<PrecioArticuloEmpresa> rows = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Returns null when the exception policy swallows a failure, so callers must
				// handle a null result.
				rows = (TList<PrecioArticuloEmpresa>) provider.PrecioArticuloEmpresaProvider.Find(transactionManager, parameters, orderBy);
			} 
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
				
			return rows;	
		}
		
		#endregion
		
		#region Search

		/// <summary>
		/// Search rows in the DataSource that match the specified WHERE clause and sort expression.
		/// </summary>
		/// <param name="whereClause">The WHERE clause. (Not including the actual 'WHERE').</param>
		/// <returns>Returns a typed collection of <see cref="PrecioArticuloEmpresa"/> objects.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			// The where clause is passed on as raw filter text; it is not split into parameters
			// here.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}				
 
		#endregion
		
		#region Delete by Primary Key(s)
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(PrecioArticuloEmpresaKey key)
		{
			// Only IdPrecioArticulo from the key is used; it is the single primary key column.
			return Delete(key.IdPrecioArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPrecioArticulo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idPrecioArticulo)
		{	
			bool retval = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
		
				// This overload deletes by key alone and makes no sync call, unlike Delete(entity)
				// and Delete(collection).
				retval = provider.PrecioArticuloEmpresaProvider.Delete(transactionManager, _idPrecioArticulo);

				
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		#endregion
		
		#region DeepLoad

		///<summary>
		///  Deep Loads by Index(es).
		///</summary>
		/// <param name='_idPrecioArticulo'>
		/// 
		///</param>
		/// <remarks>
		/// Deep load using Index(es).
		///</remarks>
		/// <param name="deep">
		/// Indicates whether the HasLoaded flag in esch child ChildType Collection object should be set to true.
		/// <br>True = Sets the HasLoaded property to true on child Collection propertie(s).</br>
		/// <br>False = Leaves the HasLoaded property set to false on child collection properties.</br>
		/// </param>
		/// <param name="deepLoadType">
		/// Type of deepload method to use: EntityColleciton or DataSet.
		/// </param>
		/// <param name="childTypes">
		/// ChildSaveTypes to determine which child properties should be deep loaded or not loaded at all.<br/>
		/// <br>None = No objects are deep loaded when deep loading type is EntityCollection.  When Deep loading type is DataSet, 
		/// the DataSet returned will only contain data from the main table.</br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with DataSet returned will build all 
		/// child target tables and assigns them to the DataSet.
		/// </br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with EntityCollection returned will build all 
		/// child property collections.
		/// </br>
		/// </param>
		/// <returns>An instance of the Entity class that is filled with DataSource data.</returns>
		public virtual PrecioArticuloEmpresa DeepLoadByIdPrecioArticulo(System.Int64 _idPrecioArticulo, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool tmpBool = ConnectionScope.Current.HasTransaction;

			PrecioArticuloEmpresa entity = GetByIdPrecioArticulo(_idPrecioArticulo);
			
			if (entity != null)
			{
				// DeepLoad is only attempted when a row was found; a missing key returns null.
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		}
		#endregion

		#region DeepLoad By Many To Many Relationship

		#endregion

		#region Composite Based Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="Index_PrecioArticuloEmpresa_IdSysempresaFechaprecio"/> index.
		///		Fill's the PrecioArticuloEmpresa object with DeepLoad Method
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_fechaPrecio"></param>
		/// <param name="deep">
		/// Indicates whether the HasLoaded flag in esch child ChildType Collection object should be set to true.
		/// <br>True = Sets the HasLoaded property to true on child Collection propertie(s).</br>
		/// <br>False = Leaves the HasLoaded property set to false on child collection properties.</br>
		/// </param>
		/// <param name="deepLoadType">
		/// Type of deepload method to use: EntityColleciton or DataSet.
		/// </param>
		/// <param name="childTypes">
		/// ChildSaveTypes to determine which child properties should be deep loaded or not loaded at all.<br/>
		/// <br>None = No objects are deep loaded when deep loading type is EntityCollection.  When Deep loading type is DataSet, 
		/// the DataSet returned will only contain data from the main table.</br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with DataSet returned will build all 
		/// child target tables and assigns them to the DataSet.
		/// </br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with EntityCollection returned will build all 
		/// child property collections.
		/// </br>
		/// </param>
		/// <returns>Returns a typed collection of PrecioArticuloEmpresa objects.</returns>
		/// This version has been extended with custom code.
		public virtual TList<PrecioArticuloEmpresa> DeepLoadByIdSysEmpresaFechaPrecio(System.Nullable<System.Int64> _idSysEmpresa, System.DateTime _fechaPrecio, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool tmpBool = ConnectionScope.Current.HasTransaction;

			TList<PrecioArticuloEmpresa> entities = GetByIdSysEmpresaFechaPrecio(_idSysEmpresa, _fechaPrecio);
	
			// The null check covers a lookup whose exception was swallowed by the policy; an empty
			// list is still passed to DeepLoad.
			if (entities != null)
			{
				this.DeepLoad(entities, deep, deepLoadType, childTypes);
			}

			return entities;
		}



		/// <summary>
		/// Deep Loads the <see cref="IEntityParticle"/> object with criteria based of the child 
		/// property collection delegate.
		/// </summary>
		/// <param name="entity"><see cref="PrecioArticuloEmpresa"/> instance</param>
		/// <param name="deep">
		/// Indicates whether the HasLoaded flag in esch child ChildType Collection object should be set to true.
		/// <br>True = Sets the HasLoaded property to true on child Collection propertie(s).</br>
		/// <br>False = Leaves the HasLoaded property set to false on child collection properties.</br>
		/// </param>
		/// <param name="deepLoadType">
		/// Type of deepload method to use: EntityColleciton or DataSet.
		/// </param>
		/// <param name="childTypes">
		/// ChildSaveTypes to determine which child properties should be deep loaded or not loaded at all.<br/>
		/// <br>None = No objects are deep loaded when deep loading type is EntityCollection.  When Deep loading type is DataSet, 
		/// the DataSet returned will only contain data from the main table.</br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with DataSet returned will build all 
		/// child target tables and assigns them to the DataSet.
		/// </br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with EntityCollection returned will build all 
		/// child property collections.
		/// </br>
		/// </param>
		public virtual void DeepLoad(PrecioArticuloEmpresa entity)
		{
			// The short overloads load no child types: DeepLoadType.ExcludeChildren with an empty type
			// list.
			this.DeepLoad(entity, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="IEntityParticle"/> object with criteria based of the child 
		/// property collection delegate.
		/// </summary>
		/// <param name="entity"><see cref="PrecioArticuloEmpresa"/> instance</param>
		/// <param name="deep">
		/// Indicates whether the HasLoaded flag in esch child ChildType Collection object should be set to true.
		/// <br>True = Sets the HasLoaded property to true on child Collection propertie(s).</br>
		/// <br>False = Leaves the HasLoaded property set to false on child collection properties.</br>
		/// </param>
		public virtual void DeepLoad(PrecioArticuloEmpresa entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityParticle"/> object with criteria based of the child 
		/// property collection delegate.
		/// </summary>
		/// <param name="entity"><see cref="PrecioArticuloEmpresa"/> instance</param>
		/// <param name="deep">
		/// Indicates whether the HasLoaded flag in esch child ChildType Collection object should be set to true.
		/// <br>True = Sets the HasLoaded property to true on child Collection propertie(s).</br>
		/// <br>False = Leaves the HasLoaded property set to false on child collection properties.</br>
		/// </param>
		/// <param name="deepLoadType">
		/// Type of deepload method to use: EntityColleciton or DataSet.
		/// </param>
		/// <param name="childTypes">
		/// ChildSaveTypes to determine which child properties should be deep loaded or not loaded at all.<br/>
		/// <br>None = No objects are deep loaded when deep loading type is EntityCollection.  When Deep loading type is DataSet, 
		/// the DataSet returned will only contain data from the main table.</br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with DataSet returned will build all 
		/// child target tables and assigns them to the DataSet.
		/// </br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with EntityCollection returned will build all 
		/// child property collections.
		/// </br>
		/// </param>
		public virtual void DeepLoad(PrecioArticuloEmpresa entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{

			TransactionManager transactionManager= null;
			
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);

				// Loading reuses the service transaction handling but never commits; on failure it
				// rolls back.
				provider.PrecioArticuloEmpresaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityParticle"/> object with criteria based of the child 
		/// property collection delegate.
		/// </summary>
		/// <param name="entityCollection">Collection filled with <see cref="PrecioArticuloEmpresa"/> instance</param>
		public virtual void DeepLoad(TList<PrecioArticuloEmpresa> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityParticle"/> object with criteria based of the child 
		/// property collection delegate.
		/// </summary>
		/// <param name="entityCollection">Collection filled with <see cref="PrecioArticuloEmpresa"/> instance</param>
		/// <param name="deep">
		/// Indicates whether the HasLoaded flag in each child ChildType Collection object should be set to true.
		/// <br>True = Sets the HasLoaded property to true on child Collection properties.</br>
		/// <br>False = Leaves the HasLoaded property set to false on child collection properties.</br>
		/// </param>
		public virtual void DeepLoad(TList<PrecioArticuloEmpresa> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityParticle"/> object with criteria based of the child 
		/// property collection delegate.
		/// </summary>
		/// <param name="entityCollection">Collection filled with <see cref="PrecioArticuloEmpresa"/> instance</param>
		/// <param name="deep">
		/// Indicates whether the HasLoaded flag in each child ChildType Collection object should be set to true.
		/// <br>True = Sets the HasLoaded property to true on child Collection propertie(s).</br>
		/// <br>False = Leaves the HasLoaded property set to false on child collection properties.</br>
		/// </param>
		/// <param name="deepLoadType">
		/// Type of deepload method to use: EntityColleciton or DataSet.
		/// </param>
		/// <param name="childTypes">
		/// ChildSaveTypes to determine which child properties should be deep loaded or not loaded at all.<br/>
		/// <br>None = No objects are deep loaded when deep loading type is EntityCollection.  When Deep loading type is DataSet, 
		/// the DataSet returned will only contain data from the main table.</br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with DataSet returned will build all 
		/// child target tables and assigns them to the DataSet.
		/// </br>
		/// <br>
		/// BuildChildLoadType(DeepLoadType.IncludeChildren) -- Deep Loading with EntityCollection returned will build all 
		/// child property collections.
		/// </br>
		/// </param>
		public override void DeepLoad(TList<PrecioArticuloEmpresa> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{

			TransactionManager transactionManager= null;

			SqlNetTiersProvider provider;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
			
				provider.PrecioArticuloEmpresaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the PrecioArticuloEmpresa object with criteria based of a DeepSaveType
		/// </summary>
		/// <param name="entity"><see cref="PrecioArticuloEmpresa"/> instance</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(PrecioArticuloEmpresa entity)
		{
			// Exclude with no child types saves only this entity and none of its related records.
			return DeepSave(entity, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}


		#region This Code Snippet will be added to the ServiceBase class in the future version of nettiers
		
		/// <summary>
		/// Deep Saves the <see cref="IEntityParticle"/> object with criteria based of a child 
		/// property collection delegate.
		/// </summary>
		/// <param name="entity"><see cref="PrecioArticuloEmpresa"/> instance</param>
		/// <param name="deepSaveType">Type of deepsave method to use.</param>
		/// <param name="childTypes">ChildSaveTypes to determine which child properties you would like to deep save.</param>
		public override bool DeepSave(PrecioArticuloEmpresa entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
		
				// DeepSave makes no sync call; only the plain insert, update, save and delete
				// paths notify the sync service.
				retval = provider.PrecioArticuloEmpresaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// The commit runs only when this call opened the transaction.
				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		
			return retval;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the PrecioArticuloEmpresa object with criteria based of a DeepSaveType
		/// </summary>
		/// <param name="entityCollection">Collection of <see cref="PrecioArticuloEmpresa"/> instance</param>
		/// <returns>Success or Failure</returns>
		public virtual bool DeepSave(TList<PrecioArticuloEmpresa> entityCollection)
		{
			// Exclude with an empty type list saves the listed entities without their child
			// collections.
			return DeepSave(entityCollection, DeepSaveType.ExcludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="TList`PrecioArticuloEmpresa"/> collection with using the supplied DeepSaveType  and criteria based of the child 
		/// property collection delegate.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList`PrecioArticuloEmpresa"/> instance</param>
		/// <param name="deepSaveType">Type of deepsave method to use.</param>
		/// <param name="childTypes">ChildSaveTypes to determine which child properties you would like to include.</param>
		public override bool DeepSave(TList<PrecioArticuloEmpresa> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool retval = false;
			bool isTransacted = false;
			TransactionManager transactionManager = null;
			
			SqlNetTiersProvider provider;
			
			try 
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransacted, out provider);
		
				// The collection deep save is not forwarded to the sync service either.
				retval = provider.PrecioArticuloEmpresaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				this.HandleTransactionCommit(transactionManager, isTransacted);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if(DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		#endregion DeepSave Methods


		#endregion
		
		#region IEntityFactory implementation

		/// <summary>
		/// Creates a new <see cref="PrecioArticuloEmpresa"/> instance.
		/// </summary>
		public virtual object Add()
		{
			// New instances come from AppService rather than a constructor so the application can
			// supply its own entity setup.
			return AppService.Create<PrecioArticuloEmpresa>();		
		}
		
		/// <summary>
		/// Saves the specified entity to the persistent store.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public void SaveEntity(object entity)
		{
			// SaveEntity goes through Save, so it commits and notifies the sync service like a
			// direct Save.
			Save((PrecioArticuloEmpresa)entity);
		}
		
		/// <summary>
		/// Deletes the specified entity from the persistent store.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public bool DeleteEntity(object entity)
		{
			// DeleteEntity uses the entity overload, so the sync service is told of the delete.
			return Delete((PrecioArticuloEmpresa)entity);
		}

		/// <summary>
		/// Cancels changes the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void Cancel(object entity)
		{
			// Cancelling is handed to AppService; nothing is written to the store here.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets a entity by primary key
		/// </summary>
		/// <param name="key">primary key</param>
		/// <returns><see cref="PrecioArticuloEmpresa"/></returns>
		public object GetByPrimaryKey(object key)
		{
			if ( key == null )
				return null;
				
			// A boxed Int64 is used as it stands; any other key type goes through its string form.
			if (key is System.Int64)
				return GetByIdPrecioArticulo((System.Int64)key);

			System.Int64 _idPrecioArticulo;
			// A key whose text does not parse as a 64-bit integer returns null instead of
			// throwing, and so does a null key.
			if (Int64.TryParse(key.ToString(), out _idPrecioArticulo))
				return GetByIdPrecioArticulo(_idPrecioArticulo);
				
			return null;
		}

		/// <summary>
		/// Gets all the entities from the database
		/// </summary>
		/// <returns></returns>
		public System.Collections.IList Get()
		{
			// Returns the same list as GetAll, typed as IList for the entity factory interface.
			return GetAll();
		}

		/// <summary>
		/// Gets the type of the entity handled by this service.
		/// </summary>
		/// <returns>The <see cref="PrecioArticuloEmpresa"/> type.</returns>
		public System.Type GetEntityType()
		{
			return typeof(PrecioArticuloEmpresa);
		}
		
		
		#endregion IEntityFactory implementation
	}	
}
