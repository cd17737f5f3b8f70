using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{		
	///<summary>
	/// La interfaz ILineaPlantillaIncidenciaService de tipo LineaPlantillaIncidenciaServiceBase define e implementa métodos para Insertar, Actualizar, Borrar
	/// o obtener datos de la tabla LineaPlantillaIncidencia.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class LineaPlantillaIncidenciaServiceBase : ServiceBase<LineaPlantillaIncidencia, LineaPlantillaIncidenciaKey>, IEntityServiceModel
	{			
		///<summary>
		/// Método de ayuda para fabricar una instancia de tipo LineaPlantillaIncidencia.
		///</summary>
		public static LineaPlantillaIncidencia CreateLineaPlantillaIncidencia(long _idLineaPlantillaIncidencia, int _idPlantillaIncidencia, int _idTabla, string _idDocumento, System.Nullable<int> _idNoConformidad, string _descripcion, System.Nullable<decimal> _precioCoste, string _idUnidadPrecio, string _observaciones, bool _causanteIncidencia, bool _noMostrar, bool _copiarCoste, int _idTipoAfectacion, int _elementoObligatorio, string _idUnidadBase)
		{
			// This only builds the object in memory. No row is written until Insert or Save is
			// called with it.
			return new LineaPlantillaIncidencia
			{
				IdLineaPlantillaIncidencia = _idLineaPlantillaIncidencia, 
				IdPlantillaIncidencia = _idPlantillaIncidencia, 
				IdTabla = _idTabla, 
				IdDocumento = _idDocumento, 
				IdNoConformidad = _idNoConformidad, 
				Descripcion = _descripcion, 
				PrecioCoste = _precioCoste, 
				IdUnidadPrecio = _idUnidadPrecio, 
				Observaciones = _observaciones, 
				CausanteIncidencia = _causanteIncidencia, 
				NoMostrar = _noMostrar, 
				CopiarCoste = _copiarCoste, 
				IdTipoAfectacion = _idTipoAfectacion, 
				ElementoObligatorio = _elementoObligatorio, 
				IdUnidadBase = _idUnidadBase
			};
		}
		
		
		///<summary>
		///	 Método 'CausasEspeciales_LineaPlantillaInci_fk'
		///</summary>
		///<param name="_idNoConformidad"></param>
		///<returns>Retorna una colección tipada de LineaPlantillaIncidencia</returns>
		public virtual TList<LineaPlantillaIncidencia> GetByIdNoConformidad(System.Nullable<int> _idNoConformidad)
		{
			TList<LineaPlantillaIncidencia> _tmp = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_tmp = new TList<LineaPlantillaIncidencia>(_p.LineaPlantillaIncidenciaProvider.GetByIdNoConformidad(_tm, _idNoConformidad));
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				// The rollback runs before the exception policy is asked, so the transaction is
				// never left open, whatever the policy decides. If the policy returns false, the
				// exception is swallowed and the method returns null.
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _tmp;
		}
		
		
		///<summary>
		///	 Método 'LineaPlantillaIncidencia_ClasesDocumentos_fk'
		///</summary>
		///<param name="_idTabla"></param>
		///<returns>Retorna una colección tipada de LineaPlantillaIncidencia</returns>
		public virtual TList<LineaPlantillaIncidencia> GetByIdTabla(int _idTabla)
		{
			TList<LineaPlantillaIncidencia> _tmp = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_tmp = new TList<LineaPlantillaIncidencia>(_p.LineaPlantillaIncidenciaProvider.GetByIdTabla(_tm, _idTabla));
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _tmp;
		}
		
		
		///<summary>
		///	 Método 'LineaPlantillaIncidencia_TipoAfectacion_fk'
		///</summary>
		///<param name="_idTipoAfectacion"></param>
		///<returns>Retorna una colección tipada de LineaPlantillaIncidencia</returns>
		public virtual TList<LineaPlantillaIncidencia> GetByIdTipoAfectacion(int _idTipoAfectacion)
		{
			TList<LineaPlantillaIncidencia> _tmp = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_tmp = new TList<LineaPlantillaIncidencia>(_p.LineaPlantillaIncidenciaProvider.GetByIdTipoAfectacion(_tm, _idTipoAfectacion));
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _tmp;
		}
		
		
		///<summary>
		///	 Método 'LineaPlantillaIncidencia_UnidadesMedida_PrecioFk'
		///</summary>
		///<param name="_idUnidadPrecio"></param>
		///<returns>Retorna una colección tipada de LineaPlantillaIncidencia</returns>
		public virtual TList<LineaPlantillaIncidencia> GetByIdUnidadPrecio(string _idUnidadPrecio)
		{
			TList<LineaPlantillaIncidencia> _tmp = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_tmp = new TList<LineaPlantillaIncidencia>(_p.LineaPlantillaIncidenciaProvider.GetByIdUnidadPrecio(_tm, _idUnidadPrecio));
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _tmp;
		}
		
		
		///<summary>
		///	 Método 'datLineaPlantillaIncidencia_datUnidadesMedida_Base_fk'
		///</summary>
		///<param name="_idUnidadBase"></param>
		///<returns>Retorna una colección tipada de LineaPlantillaIncidencia</returns>
		public virtual TList<LineaPlantillaIncidencia> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<LineaPlantillaIncidencia> _tmp = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_tmp = new TList<LineaPlantillaIncidencia>(_p.LineaPlantillaIncidenciaProvider.GetByIdUnidadBase(_tm, _idUnidadBase));
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _tmp;
		}
		
		
		
		///<summary>
		///	 Obtiene registros basados en una clave primaria
		///</summary>
		///<returns>Retorna un objeto hidratado con los datos</returns>
		public override LineaPlantillaIncidencia Get(LineaPlantillaIncidenciaKey key)
		{
			// Only IdLineaPlantillaIncidencia is read from the key, because it is the single
			// primary-key column.
			return GetByIdLineaPlantillaIncidencia(key.IdLineaPlantillaIncidencia);
		}
		
	
		#region Miembros de la Base
		///<summary>
		///	 Método 'fk_datLineaPlantillaIncidencia_datPlantillasIncidencia'
		///</summary>
		///<param name="_idPlantillaIncidencia"></param>
		///<returns>Retorna un objeto TList</returns>
		public virtual TList<LineaPlantillaIncidencia> GetByIdPlantillaIncidencia(int _idPlantillaIncidencia)
		{
			TList<LineaPlantillaIncidencia> _tmp = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_tmp = _p.LineaPlantillaIncidenciaProvider.GetByIdPlantillaIncidencia(_tm, _idPlantillaIncidencia);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _tmp;
		}
		
		///<summary>
		///	 Método 'PK_datLineaPlantillaIncidencia'
		///</summary>
		///<param name="_idLineaPlantillaIncidencia"></param>
		///<returns>Retorna el objeto desde la base de datos relacionado con la clave primaria</returns>
		public virtual LineaPlantillaIncidencia GetByIdLineaPlantillaIncidencia(long _idLineaPlantillaIncidencia)
		{
			LineaPlantillaIncidencia _tmp = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_tmp = _p.LineaPlantillaIncidenciaProvider.GetByIdLineaPlantillaIncidencia(_tm, _idLineaPlantillaIncidencia);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
				
			return _tmp;
		}
	
		#endregion
			
		#region IEntityServiceModel
		/// <summary>
		/// Get
		/// </summary>
		/// <returns></returns>
		public System.Collections.IList Get() { return GetAll(); }

		/// <summary>
		/// Crea una instancia de LineaPlantillaIncidencia
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			// A new instance is created through AppService rather than with new, so that service
			// controls how the entity is built.
			return AppService.Create<LineaPlantillaIncidencia>();
		}

		/// <summary>
		/// Guardar Entidad LineaPlantillaIncidencia
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity) { Save((LineaPlantillaIncidencia)entity); }
		
		/// <summary>
		/// Eliminar Entidad LineaPlantillaIncidencia
		/// </summary>
		/// <param name="entity"></param>
		public bool DeleteEntity(object entity) { return Delete((LineaPlantillaIncidencia)entity); }

	    /// <summary>
	    /// Cancelar instancia de LineaPlantillaIncidencia
	    /// </summary>
	    /// <param name="entity"></param>
	    public virtual void Cancel(object entity)
	    {
	        // Cancelling is left to AppService, and this service does nothing else to the entity.
	        AppService.CancelInstance(entity);
	    }
		
		/// <summary>
		/// Obtener registro por clave primaria
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database, so callers must treat null as
			// "no key" and not as "row not found".
			if( key == null )
			{
				return null;
			}
		
			long _id;

			//	key as long
			if( key is long )
				return GetByIdLineaPlantillaIncidencia((long)key);

			// Text that does not parse as a long, such as "abc" or "", returns null instead of
			// throwing, so a bad key looks the same as a missing row.
			if( !long.TryParse( key.ToString(), out _id ) )
				return null;

			return GetByIdLineaPlantillaIncidencia(_id);
		}
		
		/// <summary>
		/// Buscar colección
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause is passed through as a raw filter expression and is not changed here. A
			// null orderBy leaves the ordering to the provider.
			return Find( new SqlFilterParameterCollection { FilterExpression = whereClause }, orderBy );
		}

		/// <summary>
		/// GetEntityType
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType() { return typeof(LineaPlantillaIncidencia); }
		#endregion

		#region IEntityProviderable Members

		/// <summary>
		/// GetAll
		/// </summary>
		/// <returns></returns>
		public override TList<LineaPlantillaIncidencia> GetAll()
		{
			TList<LineaPlantillaIncidencia> _tmp = null;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_tmp = _p.LineaPlantillaIncidenciaProvider.GetAll(_tm);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _tmp;
		}
		
		/// <summary>
		/// Encuentra registros por expresión Where
		/// </summary>
		/// <param name="whereClause">Expresión Where</param>
		/// <returns>Retorna una colección tipada</returns>
		public virtual TList<LineaPlantillaIncidencia> Find(string whereClause)
		{
			// The 'as' cast yields null when Search returns null, for example after an exception
			// that the policy swallowed.
			return Search(whereClause, null) as TList<LineaPlantillaIncidencia>;
		}
		
		/// <summary>
		/// Encuentra registros por expresión Where
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>Retorna una colección tipada</returns>
		public virtual TList<LineaPlantillaIncidencia> Find(IFilterParameterCollection parameters)
		{		
			return Find(parameters, null);
		}
		
		/// <summary>
		/// Encuentra registros por expresión Where
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>Retorna una colección tipada</returns>
		public virtual TList<LineaPlantillaIncidencia> Find(IFilterParameterCollection parameters, string orderBy)
		{		
			TransactionManager _tm = null;
			TList<LineaPlantillaIncidencia> _tmp = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_tmp = _p.LineaPlantillaIncidenciaProvider.Find(_tm, parameters, orderBy);	
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _tmp;
		}
		
		/// <summary>
		/// Insert
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override bool Insert(LineaPlantillaIncidencia entity)
		{
			bool _rslt = false;
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider _p;
				// Unlike the read methods, write methods ask for _shouldCommit.
				// HandleTransactionCommit uses it to decide whether this call commits the
				// transaction.
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Llamada al método
				_rslt = _p.LineaPlantillaIncidenciaProvider.Insert(_tm, entity);
				
				// Sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				
				// The commit is the last step of the try. Moving anything after it would leave
				// that step outside the transaction that the rollback in the catch covers.
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			// _rslt stays false if the provider call or the commit throws and the policy swallows
			// the exception.
			return _rslt;
		}
		
		/// <summary>
		/// Insertar Coleccion
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<LineaPlantillaIncidencia> Insert(TList<LineaPlantillaIncidencia> entityCollection)
		{
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Crear lista sincronizar
				List<EntityBase> lst = new List<EntityBase>();
				foreach(var ent in entityCollection)
				{
					lst.Add(ent);
				}
				
				// Llamada al método
				_p.LineaPlantillaIncidenciaProvider.Insert(_tm, entityCollection);
				
				// Sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync(lst, "Insert");
				
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is returned whether or not the batch succeeded. A
			// swallowed exception still returns the caller's collection, so callers cannot tell
			// success from failure by the return value.
			return entityCollection;
		}
		
		/// <summary>
		/// Actualizar
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override bool Update(LineaPlantillaIncidencia entity)
		{
			bool _rslt = false;
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider _p;
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Llamada al método
				_rslt = _p.LineaPlantillaIncidenciaProvider.Update(_tm, entity);
				
				// Sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}

			return _rslt;
		}

		/// <summary>
		/// Actuallizar Colección
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<LineaPlantillaIncidencia> Update(TList<LineaPlantillaIncidencia> entityCollection)			
		{
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Crear lista sincronizar
				List<EntityBase> lst = new List<EntityBase>();
				foreach(var ent in entityCollection)
				{
					lst.Add(ent);
				}
				
				// Llamada al método
				_p.LineaPlantillaIncidenciaProvider.Update(_tm, entityCollection);
				
				// Sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync(lst, "Update");
				
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// Grabar
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override LineaPlantillaIncidencia Save (LineaPlantillaIncidencia entity)
		{
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider _p;
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Llamada al método
				_p.LineaPlantillaIncidenciaProvider.Save(_tm, entity);
				
				// Sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}

			return entity;
		}
		
		/// <summary>
		/// Grabar Colección
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<LineaPlantillaIncidencia> Save(TList<LineaPlantillaIncidencia> entityCollection)
		{
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Crear lista sincronizar
				List<EntityBase> lst = new List<EntityBase>();
				foreach(var ent in entityCollection)
				{
					lst.Add(ent);
				}
				
				// Llamada al método
				_p.LineaPlantillaIncidenciaProvider.Save(_tm, entityCollection);
				
				// Sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync(lst, "Update");
				
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}

		/// <summary>
		/// Eliminar
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override bool Delete(LineaPlantillaIncidencia entity)
		{
			bool _rslt = false;
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider _p;
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Llamada al método
				_rslt = _p.LineaPlantillaIncidenciaProvider.Delete(_tm, entity);
				
				// Sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
				
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _rslt;
		}
		
		/// <summary>
		/// Eliminar Colección
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<LineaPlantillaIncidencia> Delete(TList<LineaPlantillaIncidencia> entityCollection)
		{
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Crear lista sincronizar
				List<EntityBase> lst = new List<EntityBase>();
				foreach(var ent in entityCollection)
				{
					lst.Add(ent);
				}
				
				// Llamada al método
				_p.LineaPlantillaIncidenciaProvider.Delete(_tm, entityCollection);
				
				// Sincronizar
				AltrixApp.Services.Get<ISyncService>()?.Sync(lst, "Delete");
				
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}

			return entityCollection;
		}
		#endregion
		
		#region IEntityKey Members

		/// <summary>
		/// Eliminar por Clave
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool Delete(LineaPlantillaIncidenciaKey key)
		{
			// Deleting by key goes through the long overload, so it shares that overload's
			// behaviour of not notifying the sync service.
			return Delete(key.IdLineaPlantillaIncidencia);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(long _idLineaPlantillaIncidencia)
		{
			bool _rslt = false;
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			
			try
			{
				SqlNetTiersProvider _p;
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
						
				// Llamada al método
				_rslt = _p.LineaPlantillaIncidenciaProvider.Delete(_tm, _idLineaPlantillaIncidencia);
				
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _rslt;
		}
		#endregion
				
		#region Carga de entidades relacionadas y consultas personalizadas

		#region DeepLoad

		/// <summary>
		/// Carga una colección tipada de objetos LineaPlantillaIncidencia con los datos recuperados desde la base y utilizando los parámetros especificados.
		/// </summary>
		/// <param name="_idPlantillaIncidencia"></param>
		/// <param name="deep">Indica si se quiere cargar la jerarquía completa de referencias y colecciones hacia abajo</param>
		/// <param name="deepLoadType">Se utiliza para especificar el que método que debe ser usado para recuperar las entidades hijas cuando deep=true</param>
		/// <param name="childTypes">El tipo de las entidades hijas que se quieren incluir cuando deep = true, y deepLoadType = DeepLoadType.IncludeChildren</param>
		/// <returns>Retorna una colección de entidades</returns>
		public virtual TList<LineaPlantillaIncidencia> DeepLoadByIdPlantillaIncidencia(int _idPlantillaIncidencia, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			bool useTransaction = ConnectionScope.Current.HasTransaction;
			// The method returns null when the lookup fails and its exception is swallowed, and
			// DeepLoad is skipped in that case. An empty list is still passed to DeepLoad.
			TList<LineaPlantillaIncidencia> tmp = GetByIdPlantillaIncidencia(_idPlantillaIncidencia);
			if(tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		

		/// <summary>
		/// Carga una colección tipada de objetos LineaPlantillaIncidencia con los datos recuperados desde la base y utilizando los parámetros especificados.
		/// </summary>
		/// <param name="_idLineaPlantillaIncidencia"></param>
		/// <param name="deep">Indica si se quiere cargar la jerarquía completa de referencias y colecciones hacia abajo</param>
		/// <param name="deepLoadType">Se utiliza para especificar el que método que debe ser usado para recuperar las entidades hijas cuando deep=true</param>
		/// <param name="childTypes">El tipo de las entidades hijas que se quieren incluir cuando deep = true, y deepLoadType = DeepLoadType.IncludeChildren</param>
		/// <returns>Retorna una colección de entidades</returns>
		public virtual LineaPlantillaIncidencia DeepLoadByIdLineaPlantillaIncidencia(long _idLineaPlantillaIncidencia, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{			
			bool useTransaction = ConnectionScope.Current.HasTransaction;
			LineaPlantillaIncidencia tmp = GetByIdLineaPlantillaIncidencia(_idLineaPlantillaIncidencia);
			// DeepLoad runs only when a row with this id exists, otherwise the method returns
			// null.
			if(tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;
		}
		

        /// <summary>
        /// High Level Business Object Method
        /// Deep Loads the object graph completely. 
        /// Default DeepLoad Method.
        /// </summary>
        /// <param name="entity"></param>
		public virtual void DeepLoad(LineaPlantillaIncidencia entity)
		{
			// deep = false loads a single level of related data. IncludeChildren with no types
			// listed is the default load behaviour.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the object graph based on the passed in deep loading flag.
		/// </summary>
		/// <param name="entity">The entity to deep load.</param>
        /// <param name="deep">If true will deep load full object graph. If false just a single level deep.</param>
		public virtual void DeepLoad(LineaPlantillaIncidencia entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the object graph.
		/// </summary>
		/// <param name="entity">The entity to deep load.</param>
		/// <param name="deep">If true will deep load full object graph. If false just a single level deep.</param>
		/// <param name="deepLoadType">Deep loading behavior. Inidicates to either include or exclude the types specified.</param>
		/// <param name="childTypes">Child Types to either includ|exclude from the DeepLoad operation.</param>
		public virtual void DeepLoad(LineaPlantillaIncidencia entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;

			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_p.LineaPlantillaIncidenciaProvider.DeepLoad(_tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
		}
		
		/// <summary>
		/// Deep Load Entire Collection od Business Objects
		/// Default DeepLoad Method
		/// </summary>
		/// <param name="entityCollection"></param>
		public virtual void DeepLoad(TList<LineaPlantillaIncidencia> entityCollection)
		{
			// The default collection load reads a single level with no type filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the collection based on the passed in deep loading flag.
		/// </summary>
		/// <param name="entityCollection">The collection to deep load.</param>
		/// <param name="deep">If true will deep load full object graph. If false just a single level deep.</param>
		public virtual void DeepLoad(TList<LineaPlantillaIncidencia> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the entity collection.
		/// </summary>
		/// <param name="entityCollection">The collection to deep load.</param>
		/// <param name="deep">If true will deep load full object graph. If false just a single level deep.</param>
		/// <param name="deepLoadType">Deep loading behavior. Inidicates to either include or exclude the types specified.</param>
		/// <param name="childTypes">Child Types to either includ|exclude from the DeepLoad operation.</param>
		public override void DeepLoad(TList<LineaPlantillaIncidencia> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{	
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;

			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _p);
				
				// Llamada al método
				_p.LineaPlantillaIncidenciaProvider.DeepLoad(_tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save LineaPlantillaIncidencia Object GraphType Hierarchy Child Tree
		/// including any 1-M or M-M relationships.  One Transaction is created for the
		/// unit of operation and all inserts|updates|deletes happen within a single transaction.  
		/// This way if the call were to fail no changes would be made to the data store. 
		/// All or none.  Full transaction is rolled back if any one part of the graph fails to save
		/// down to the database.
		/// Uses Default DeepSaveType.IncludeChildren.
		/// </summary>	
		/// <param name="entity">Entity to save.</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(LineaPlantillaIncidencia entity)
		{
			// The default deep save includes child entities and lists no types to include or
			// exclude.
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
	
		/// <summary>
		/// Deep Save LineaPlantillaIncidencia Object GraphType Hierarchy Child Tree
		/// including any 1-M or M-M relationships.  One Transaction is created for the
		/// unit of operation and all inserts|updates|deletes happen within a single transaction.  
		/// This way if the call were to fail no changes would be made to the data store. 
		/// All or none.  Full transaction is rolled back if any one part of the graph fails to save
		/// down to the database.
		/// </summary>	
		/// <param name="entity">Entity to save.</param>
		/// <param name="deepSaveType">Hierarchical Behavior, Includes|Excludes the listed Types</param>
		/// <param name="childTypes">Types to either Include or Exclude on operation.</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(LineaPlantillaIncidencia entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _rslt = false;
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Llamada al método
				_rslt = _p.LineaPlantillaIncidenciaProvider.DeepSave(_tm, entity, deepSaveType, childTypes);
				
				// The whole graph is committed in one step, so a failure in any child rolls back
				// every part of the save.
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _rslt;
			
		}
		
		
		/// <summary>
		/// Deep Save Entire LineaPlantillaIncidencia Collection Object GraphType Hierarchy Child Tree
		/// including any 1-M or M-M relationships.  One Transaction is created for the
		/// unit of operation and all inserts|updates|deletes happen within a single transaction.  
		/// This way if the call were to fail no changes would be made to the data store. 
		/// All or none.  Full transaction is rolled back if any one part of the graph fails to save
		/// down to the database.
		/// Uses Default DeepSaveType.IncludeChildren.
		/// </summary>	
		/// <param name="entityCollection">Entity Collection to save.</param>
		/// <returns>Success or failure</returns>
		public virtual bool DeepSave(TList<LineaPlantillaIncidencia> entityCollection)
		{
			// The default collection deep save includes child entities and lists no types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}
		
	
		/// <summary>
		/// Deep Save Entire LineaPlantillaIncidencia Collection Object GraphType Hierarchy Child Tree
		/// including any 1-M or M-M relationships.  One Transaction is created for the
		/// unit of operation and all inserts|updates|deletes happen within a single transaction.  
		/// This way if the call were to fail no changes would be made to the data store. 
		/// All or none.  Full transaction is rolled back if any one part of the
		/// graph fails to save  down to the database.
		/// </summary>	
		/// <param name="entityCollection">Entity Collection to save.</param>
		/// <param name="deepSaveType">Hierarchical Behavior, Includes|Excludes the listed Types</param>
		/// <param name="childTypes">Types to either Include or Exclude on operation.</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(TList<LineaPlantillaIncidencia> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _rslt = false;
			bool _shouldCommit = false;
			TransactionManager _tm = null;
			SqlNetTiersProvider _p = null;
			
			try
			{
				_tm = HandleTransactionAndProviderSetup(_tm, out _shouldCommit, out _p);
				
				// Llamada al método
				_rslt = _p.LineaPlantillaIncidenciaProvider.DeepSave(_tm, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(_tm, _shouldCommit);
			}
			catch(Exception _exc)
			{
				HandleTransactionRollback(_tm);
				if (DomainUtil.HandleException(_exc, layerExceptionPolicy))
					throw;
			}
			
			return _rslt;
		}
		
		#endregion
		#endregion
		
	}//end class	
} // end namespace
