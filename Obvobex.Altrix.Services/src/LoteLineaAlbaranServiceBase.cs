using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	This class is the service for the LoteLineaAlbaran entity. 
	///	This class provides methods that encapsulates typical data access methods.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public partial class LoteLineaAlbaranServiceBase : ServiceBase<LoteLineaAlbaran, LoteLineaAlbaranKey>, IEntityServiceModel
	{
		#region Factory Methods
		/// <summary>
		/// Creates a new <see cref="LoteLineaAlbaran"/> instance.
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <param name="_idLote"></param>
		/// <param name="_unidades"></param>
		/// <param name="_aviso"></param>
		/// <param name="_observacionesLote"></param>
		/// <param name="_idDocCertificadoAnalisis"></param>
		/// <param name="_precioCoste"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_medicado"></param>
		/// <returns>A new <see cref="LoteLineaAlbaran"/> instance</returns>
		public static LoteLineaAlbaran CreateLoteLineaAlbaran(long _idLineaAlbaran, System.String _idLote, decimal _unidades, System.Boolean _aviso, System.String _observacionesLote, System.String _idDocCertificadoAnalisis, decimal _precioCoste, System.Int32? _idSysAlmacen, System.Boolean _medicado)
		{
			// The instance is only built in memory; nothing is written until Insert or Save is
			// called, and no value is checked here.
			var newInstance = new LoteLineaAlbaran();
			newInstance.IdLineaAlbaran = _idLineaAlbaran;
			newInstance.IdLote = _idLote;
			newInstance.Unidades = _unidades;
			newInstance.Aviso = _aviso;
			newInstance.ObservacionesLote = _observacionesLote;
			newInstance.IdDocCertificadoAnalisis = _idDocCertificadoAnalisis;
			newInstance.PrecioCoste = _precioCoste;
			newInstance.IdSysAlmacen = _idSysAlmacen;
			newInstance.Medicado = _medicado;
			return newInstance;
		}
		#endregion Factory Methods
		
		#region Custom Find Methods
		/// <summary>
		///	Retrieves the rows from the DataSource with the given IdSysAlmacen.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a TList of <see cref="LoteLineaAlbaran"/> class.</returns>
		public virtual TList<LoteLineaAlbaran> GetByIdSysAlmacen(System.Int32? _idSysAlmacen)
		{
			TList<LoteLineaAlbaran> rows = null;
			// Passing null lets the base class reuse an ambient transaction or open its own; the
			// provider comes back through the out parameter.
			TransactionManager transactionManager = this.HandleTransactionAndProviderSetup(null, out SqlNetTiersProvider provider);
			
			try
			{
				// The provider result is copied into a new TList, so the caller may change the
				// returned list without affecting the provider's list.
				rows = new TList<LoteLineaAlbaran>(provider.LoteLineaAlbaranProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch(Exception exc)
			{
				// The rollback runs before the exception policy decides anything, so a failed read
				// never leaves an open transaction behind.
				this.HandleTransactionRollback(transactionManager);
				// When the policy swallows the exception, the method returns null rather than an
				// empty list, so callers must check for null.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		///	Retrieves the rows from the DataSource with the given IdDocCertificadoAnalisis.
		/// </summary>
		/// <param name="_idDocCertificadoAnalisis"></param>
		/// <returns>Returns a TList of <see cref="LoteLineaAlbaran"/> class.</returns>
		public virtual TList<LoteLineaAlbaran> GetByIdDocCertificadoAnalisis(System.String _idDocCertificadoAnalisis)
		{
			TList<LoteLineaAlbaran> rows = null;
			TransactionManager transactionManager = this.HandleTransactionAndProviderSetup(null, out SqlNetTiersProvider provider);
			
			try
			{
				// A null certificate id is handed to the provider unchanged; how it matches rows
				// is decided there.
				rows = new TList<LoteLineaAlbaran>(provider.LoteLineaAlbaranProvider.GetByIdDocCertificadoAnalisis(transactionManager, _idDocCertificadoAnalisis));
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		#endregion Custom Find Methods


		#region Get By Foreign Key Functions
		/// <summary>
		///	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">Key to find</param>
		/// <returns>Returns an instance of <see cref="LoteLineaAlbaran"/> class.</returns>
		public override LoteLineaAlbaran Get(LoteLineaAlbaranKey key)
		{
			// Only IdLoteLineaAlbaran is read from the key, so any other fields on it are ignored.
			return GetByIdLoteLineaAlbaran(key.IdLoteLineaAlbaran);
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its foreign key.
		///</summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <returns>Returns a TList of <see cref="LoteLineaAlbaran"/> class.</returns>
		public virtual TList<LoteLineaAlbaran> GetByIdLineaAlbaran(long _idLineaAlbaran)
		{
			TList<LoteLineaAlbaran> rows = null;
			TransactionManager transactionManager = this.HandleTransactionAndProviderSetup(null, out SqlNetTiersProvider provider);
			
			try
			{
				// Unlike the custom finders, this returns the provider's list itself without
				// copying it.
				rows = provider.LoteLineaAlbaranProvider.GetByIdLineaAlbaran(transactionManager, _idLineaAlbaran);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return rows;
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="_idLoteLineaAlbaran"></param>
		/// <returns>Returns an instance of <see cref="LoteLineaAlbaran"/> class.</returns>
		public virtual LoteLineaAlbaran GetByIdLoteLineaAlbaran(long _idLoteLineaAlbaran)
		{
			LoteLineaAlbaran row = null;
			TransactionManager transactionManager = this.HandleTransactionAndProviderSetup(null, out SqlNetTiersProvider provider);
			
			try
			{
				// Returns null when no row has this id or when the exception policy swallows a
				// failure; the two cases cannot be told apart here.
				row = provider.LoteLineaAlbaranProvider.GetByIdLoteLineaAlbaran(transactionManager, _idLoteLineaAlbaran);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return row;
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its unique index.
		///</summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns an instance of <see cref="LoteLineaAlbaran"/> class.</returns>
		public virtual LoteLineaAlbaran GetByIdLineaAlbaranIdLoteIdSysAlmacen(long _idLineaAlbaran, System.String _idLote, System.Int32? _idSysAlmacen)
		{
			LoteLineaAlbaran row = null;
			TransactionManager transactionManager = this.HandleTransactionAndProviderSetup(null, out SqlNetTiersProvider provider);
			
			try
			{
				// The line, lot and warehouse together form a unique index, so at most one row can
				// match.
				row = provider.LoteLineaAlbaranProvider.GetByIdLineaAlbaranIdLoteIdSysAlmacen(transactionManager, _idLineaAlbaran, _idLote, _idSysAlmacen);
			}
			catch(Exception exc)
			{
				this.HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
					throw;
			}
			
			return row;
		}
		#endregion Get By Foreign Key Functions
		
		#region IEntityServiceModel Implementation
		/// <summary>
		/// Gets all entities
		/// </summary>
		/// <returns>All entities</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}
		
		/// <summary>
		/// Creates a new entity
		/// </summary>
		/// <returns>New entity</returns>
		public virtual object Add()
		{
			// The new entity comes from AppService and is not persisted until SaveEntity is
			// called.
			return AppService.Create<LoteLineaAlbaran>();
		}
		
		/// <summary>
		/// Saves an entity
		/// </summary>
		/// <param name="entity">Entity to save</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any object that is not a LoteLineaAlbaran.
			Save((LoteLineaAlbaran)entity);
		}
		
		/// <summary>
		/// Deletes an entity
		/// </summary>
		/// <param name="entity">Entity to delete</param>
		/// <returns><c>true</c> if entity deleted successfully</returns>
		public bool DeleteEntity(object entity)
		{
			return Delete((LoteLineaAlbaran)entity);
		}
		
		/// <summary>
		/// Cancels pending changes to an entity
		/// </summary>
		/// <param name="entity">Entity to cancel</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets an entity by its primary key
		/// </summary>
		/// <param name="key">Primary key value</param>
		/// <returns>Entity corresponding to the primary key value</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception, so callers treat it the same as "not
			// found".
			if (key == null)
				return null;
		
			// A boxed long skips the string round trip below.
			if (key is long)
				return GetByIdLoteLineaAlbaran((long)key);
			
			// Other key types are accepted if their text parses as a long, so "42" or a boxed int
			// both reach the lookup; anything unparsable returns null.
			if (long.TryParse(key.ToString(), out var param1))
				return GetByIdLoteLineaAlbaran(param1);
			return null;
		}
		
		/// <summary>
		/// Returns a list of entities based on a search filter
		/// </summary>
		/// <param name="whereClause">SQL where clause</param>
		/// <param name="orderBy">SQL ordering expression</param>
		/// <returns>Filtered list of entities</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is set as the raw filter expression and is not parsed or escaped
			// here, so callers must build it themselves.
			var parameters = new SqlFilterParameterCollection { FilterExpression = whereClause };
			return Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the .NET type of the entity
		/// </summary>
		/// <returns>Entity type</returns>
		public Type GetEntityType()
		{
			return typeof(LoteLineaAlbaran);
		}
		#endregion
	} // end class
		
} // end namespace
