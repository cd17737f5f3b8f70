using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An instance of the Service Class allows you to call methods associated with the Model Entity <see cref="Obvobex.Altrix.Model.GPSilo"/> class that
	/// is mapped to the <c>dbo.GPSilo</c> table in the underlying database.
	///</summary>
	/// <example>
	/// The following example declares an instance of the GPSilo Service class and calls the <see cref="GetByIdSysSilo"/> method to get the <see cref="Obvobex.Altrix.Model.GPSilo"/> object back.
	///	<code>
	///		GPSiloService service = new GPSiloService();
	///		GPSilo entity = service.GetByIdSysSilo(10);
	///	</code> 
	///</example> 
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public partial class GPSiloServiceBase : ServiceBase<GPSilo, GPSiloKey>, IEntityServiceModel
	{	
		/// <summary>
		/// 	Creates a new <see cref="GPSiloServiceBase"/> instance.
		/// </summary>
		public GPSiloServiceBase() : base()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="GPSilo"/> object.
		/// </summary>
		public static GPSilo CreateGPSilo(System.Int32 _idSysSilo, System.String _silo, System.Nullable<System.Int32> _idDosificador, System.Nullable<System.Int64> _idSysArticulo, System.Int32 _prioridad, System.Boolean _puedeAfinar, System.Boolean _debeAfinar, System.Boolean _controlVariador, System.Nullable<System.Int32> _varFino, System.Nullable<System.Int32> _varGrueso, System.Nullable<System.Int32> _varSA, System.Boolean _monoProducto, System.Boolean _accesiblePiquera, System.Boolean _accesibleCargaGranel, System.Boolean _accesibleEnsaque, System.Int32 _idSilo, System.Boolean _dedicadoHarinas, System.Boolean _accesibleGranulacion, System.Int32 _admisionMedicado, System.Nullable<System.Int64> _idSysFormulaArticulo, System.Boolean _esInterno, System.Boolean _esVisible, System.Nullable<System.Boolean> _siloMicro, System.Nullable<System.Boolean> _bloqueadoPDA, System.Boolean _destinoEnsaque, System.Int32 _idTipoSilo, System.Boolean _bloquearVaciado, System.Boolean _bloquearLlenado, System.Boolean _destinoGranulacion)
		{
		   // Builds the entity in memory only; nothing is written to the datasource until Insert,
		   // Save or DeepSave is called with it.
		   GPSilo entity = new GPSilo();
		   entity.IdSysSilo = _idSysSilo;
		   entity.Silo = _silo;
		   entity.IdDosificador = _idDosificador;
		   entity.IdSysArticulo = _idSysArticulo;
		   entity.Prioridad = _prioridad;
		   entity.PuedeAfinar = _puedeAfinar;
		   entity.DebeAfinar = _debeAfinar;
		   entity.ControlVariador = _controlVariador;
		   entity.VarFino = _varFino;
		   entity.VarGrueso = _varGrueso;
		   entity.VarSA = _varSA;
		   entity.MonoProducto = _monoProducto;
		   entity.AccesiblePiquera = _accesiblePiquera;
		   entity.AccesibleCargaGranel = _accesibleCargaGranel;
		   entity.AccesibleEnsaque = _accesibleEnsaque;
		   entity.IdSilo = _idSilo;
		   entity.DedicadoHarinas = _dedicadoHarinas;
		   entity.AccesibleGranulacion = _accesibleGranulacion;
		   entity.AdmisionMedicado = _admisionMedicado;
		   entity.IdSysFormulaArticulo = _idSysFormulaArticulo;
		   entity.EsInterno = _esInterno;
		   entity.EsVisible = _esVisible;
		   entity.SiloMicro = _siloMicro;
		   entity.BloqueadoPDA = _bloqueadoPDA;
		   entity.DestinoEnsaque = _destinoEnsaque;
		   entity.IdTipoSilo = _idTipoSilo;
		   entity.BloquearVaciado = _bloquearVaciado;
		   entity.BloquearLlenado = _bloquearLlenado;
		   entity.DestinoGranulacion = _destinoGranulacion;
		   return entity;
		}

		#region InsertDefaultByFK
				
		///<summary>
		///	 This method gets rows from the DataSource based on the FK provided and returns a <see cref="TList{GPSilo}"/> object.
		///</summary>
		///<param name="_idSysFormulaArticulo"></param>
	 	/// <returns>Returns <see cref="TList{GPSilo}"/> object.</returns>	
		public virtual TList<GPSilo> GetByIdSysFormulaArticulo(System.Nullable<System.Int64> _idSysFormulaArticulo)
		{
		   TList<GPSilo> _returnEntity = null;
   		   TransactionManager transactionManager = null;
		   SqlNetTiersProvider provider = null;
		   try
			{
				// The transaction manager starts null, so the setup decides from the current
				// connection scope whether to join an ambient transaction; reads ask for no
				// success flag because they never commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Copies the provider result into a fresh TList, so the caller gets its own list
				// object.
				_returnEntity = new TList<GPSilo>(provider.GPSiloProvider.GetByIdSysFormulaArticulo(transactionManager, _idSysFormulaArticulo));
			}
			catch(System.Exception ex) 
			{ 
				// Rolls back before the exception policy runs. If the policy swallows the error,
				// the method returns null instead of an empty list, so callers must check for
				// null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return _returnEntity;
		}
		
		///<summary>
		///	 This method gets rows from the DataSource based on the FK provided and returns a <see cref="TList{GPSilo}"/> object.
		///</summary>
		///<param name="_idSysArticulo"></param>
	 	/// <returns>Returns <see cref="TList{GPSilo}"/> object.</returns>	
		public virtual TList<GPSilo> GetByIdSysArticulo(System.Nullable<System.Int64> _idSysArticulo)
		{
		   TList<GPSilo> _returnEntity = null;
   		   TransactionManager transactionManager = null;
		   SqlNetTiersProvider provider = null;
		   try
			{
				// Same pattern as the formula lookup: a null argument is passed straight through
				// to the provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_returnEntity = new TList<GPSilo>(provider.GPSiloProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
			}
			catch(System.Exception ex) 
			{ 
				// When the exception is swallowed, the result stays null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return _returnEntity;
		}
		
		///<summary>
		///	 This method gets rows from the DataSource based on the FK provided and returns a <see cref="TList{GPSilo}"/> object.
		///</summary>
		///<param name="_idDosificador"></param>
	 	/// <returns>Returns <see cref="TList{GPSilo}"/> object.</returns>	
		public virtual TList<GPSilo> GetByIdDosificador(System.Nullable<System.Int32> _idDosificador)
		{
		   TList<GPSilo> _returnEntity = null;
   		   TransactionManager transactionManager = null;
		   SqlNetTiersProvider provider = null;
		   try
			{
				// The dispenser key is nullable, and null is forwarded to the provider as is.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				_returnEntity = new TList<GPSilo>(provider.GPSiloProvider.GetByIdDosificador(transactionManager, _idDosificador));
			}
			catch(System.Exception ex) 
			{ 
				// When the exception is swallowed, the result stays null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return _returnEntity;
		}
				
		#endregion InsertDefaultByFK

		#region GetByPrimaryKey
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		///<param name="key"><see cref="GPSiloKey"/> instance that points to the row in the datasource</param>
		/// <returns><see cref="GPSilo"/> corresponding with request primary key.</returns>
		public override GPSilo Get(GPSiloKey key)
		{
		    // Only IdSysSilo takes part in the key. A null key throws NullReferenceException here,
		    // before any transaction is set up.
		    return GetByIdSysSilo(key.IdSysSilo);
		}
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSysSilo">The _id sys silo.</param>
		/// <returns>The matching <see cref="GPSilo"/>, or null.</returns>
		public virtual GPSilo GetByIdSysSilo(System.Int32 _idSysSilo)
		{
		   GPSilo _returnEntity = null;
   		   TransactionManager transactionManager = null;
		   SqlNetTiersProvider provider = null;
		   try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Returns null when no row matches, and also when the exception policy swallows an
				// error, so a null result does not prove the row is absent.
				_returnEntity = provider.GPSiloProvider.GetByIdSysSilo(transactionManager, _idSysSilo);
			}
			catch(System.Exception ex) 
			{ 
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return _returnEntity;
		}
		
		#endregion GetByPrimaryKey

		#region Special Methods
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPSilo_IdSilo index.
		/// </summary>
		/// <param name="_idSilo"></param>
		/// <returns>Returns a GPSilo object if found, otherwise null</returns>
		public virtual GPSilo GetByIdSilo(System.Int32 _idSilo)
		{
		   GPSilo _returnEntity = null;
   		   TransactionManager transactionManager = null;
		   SqlNetTiersProvider provider = null;
		   try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// IdSilo is looked up through its own index, separate from the primary key
				// IdSysSilo. The two must not be confused when calling Get or Delete.
				_returnEntity = provider.GPSiloProvider.GetByIdSilo(transactionManager, _idSilo);
			}
			catch(System.Exception ex) 
			{ 
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy)) throw;
			}
			return _returnEntity;
		}
		
		#endregion Special Methods
		
		#region Custom Methods

		#region GetAll
		/// <summary>
		///		Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns all rows from the datasource.</returns>
		public IList Get()
		{
			// Untyped wrapper for IEntityServiceModel; it returns the same TList that GetAll
			// builds.
			return GetAll();
		}
		#endregion


		/// <summary>
		///	Creates a new <see cref="GPSilo"/> object.
		/// </summary>
		public virtual object Add()
		{
			// Goes through AppService instead of CreateGPSilo, so no fields are set here.
			return AppService.Create<GPSilo>();
		}

		/// <summary>
		///	Saves a <see cref="GPSilo"/> object.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for anything that is not a GPSilo.
			Save((GPSilo)entity);
		}

		/// <summary>
		///	Deletes a <see cref="GPSilo"/> object.
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			// Goes to the entity overload, which notifies sync. The int overload does not notify
			// sync.
			return Delete((GPSilo)entity);
		}

		/// <summary>
		///	Cancels changes to an entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an object from the datasource based on its primary key values.
		/// </summary>
		public object GetByPrimaryKey( object key)
		{
			// A null key yields null rather than an exception.
			if (key == null)
				return null;
		
			// The fast path only matches a boxed int; a long or short falls through to parsing.
			if (key is int) 
				return this.GetByIdSysSilo((int)key);

			int id2;
		
			// Parses the text form, so both "10" and a boxed long 10 resolve. Text that does not
			// parse, or a value outside the int range such as 3000000000, returns null.
			if (int.TryParse(key.ToString(), out id2)) 
				return this.GetByIdSysSilo(id2);
		
			return null;
		}

		/// <summary>
		/// Gets objects from the datasource based on a filter clause.
		/// </summary>
		public IList Search(string whereClause, string orderBy)
		{
			// The where clause goes in as a raw filter expression and is not parameterized here.
			SqlFilterParameterCollection sqlFilters = new SqlFilterParameterCollection();
		   sqlFilters.FilterExpression = whereClause;
			// Find returns TList<GPSilo>, which lets the typed Find(string) cast the IList result
			// back.
			return this.Find(sqlFilters, orderBy);
		}

		/// <summary>
		/// Gets the entity type.
		/// </summary>
		public System.Type GetEntityType()
		{
			return typeof(GPSilo);
		}
		#endregion
	
	} // end class
} // end namespace
