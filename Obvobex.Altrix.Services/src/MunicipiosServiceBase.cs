using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.DirectoryServices;
using System.IO;
using System.Security.Principal;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.FormMappers;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An base class of ObvobexGestion services object for domain model entity <see cref="Municipios"/> type.
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class MunicipiosServiceBase : ServiceBase<Municipios,MunicipiosKey>, IEntityServiceModel
	{ 	
		/// <summary>
		///		Initializes a new instance of the <see cref="MunicipiosServiceBase"/> class.
		/// </summary>
		public MunicipiosServiceBase(): base()
		{
		}
		
		///<summary>
		///Creates a new <see cref="Municipios"/> object using the supplied parameters that represents the table columns for new rows.
		///</summary>
		///<remarks>The type of return is not Municipios because these are the only mandatory table columns.</remarks>
		///<param name="_municipio">Table column value.</param>
		///<param name="_provincia">Table column value.</param>
		///<param name="_idPais">Table column value.</param>
		public static Municipios CreateMunicipios(string _municipio, string _provincia, string _idPais)
		{
			Municipios entity = new Municipios();
			entity.Municipio = _municipio;
			entity.Provincia = _provincia;
			entity.IdPais = _idPais;
			return entity;
		}

		/// <summary>
		///		Obtiene todos los registros para una FK concreta.
		/// </summary>			
		/// <param name="_idPais"> A <see cref="System.String"/> instance that represents the parameter named <c>IdPais</c>.
		/// </param>
		/// <returns>A <see cref="Municipios"/> instance.</returns>
		public virtual TList<Municipios> GetByIdPais(System.String _idPais)
		{
			TList<Municipios> entityData = null; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			#region Custom pre [GetByIdPais]
			
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				// The provider result is wrapped in a new TList, so callers get a list they can
				// change without touching the provider's own collection.
				entityData = new TList<Municipios>(selectedProvider.MunicipiosProvider.GetByIdPais(transactionManager, _idPais));

				//Sync
				#region Sync service

				#endregion
			}
			catch(Exception ex)
			{
				// The catch rolls back, then asks the exception policy whether to rethrow. When
				// the policy swallows the error, the method returns null and the caller cannot
				// tell a failure from an empty result.
				HandleTransactionRollback(transactionManager);
				// When this returns false the exception is swallowed, and the method falls through
				// to return whatever was assigned before the failure.
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			return entityData;					
			#region Custom post [GetByIdPais]
			
			#endregion

		}
		

		
		///<summary>
		/// Gets an instance of <see cref="Municipios"/>'s type using the supplied key.
		///</summary>
		///<returns>An instance of <see cref="Municipios"/>'s type. Returns <see langword="null"/> if entity doesn't exist.</returns>
		public override Municipios Get(MunicipiosKey key)
		{
			// The key is split into its two columns, municipio then provincia, which together make
			// up the composite key.
			return GetByMunicipioProvincia(key.Municipio, key.Provincia);
		}
		/// <summary>
		///		Una relación de muchos a muchos hace que la tabla  guarde en cada fila un MUNICIPIO para una PROVINCIA
		/// </summary>			
		/// <remarks>Gets an instance of <see cref="Municipios"/>'s type using the supplied key.</remarks>
		/// <param name="_municipio"> A <see cref="System.String"/> instance that represents the parameter named <c>Municipio</c>.</param>
		/// <param name="_provincia"> A <see cref="System.String"/> instance that represents the parameter named <c>Provincia</c>.</param>
		/// <returns>An instance of <see cref="Municipios"/>'s type. Returns <see langword="null"/> if entity doesn't exist.</returns>
		public virtual Municipios GetByMunicipioProvincia(System.String _municipio, System.String _provincia)
		{
			Municipios entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;

			#region Custom pre [GetByMunicipioProvincia]
			
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				entity = selectedProvider.MunicipiosProvider.GetByMunicipioProvincia(transactionManager, _municipio, _provincia);

				//Sync
				#region Sync service

				#endregion
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			return entity;					
			#region Custom post [GetByMunicipioProvincia]
			
			#endregion

		}
		
		#region IEntityServiceModel Members

		public System.Collections.IList Get()
		{
			return this.GetAll();
		}

		public virtual object Add()
		{
			return AppService.Create<Municipios>();
		}
		
		public void SaveEntity(object entity)
		{
			this.Save((Municipios)entity);
		}
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Municipios)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null at once, so reflection is never invoked with null arguments.
			if (key == null) return null;
			
			try
			{
				// The key must be an object array holding municipio then provincia, in that order,
				// because it is spread as the arguments of GetByMunicipioProvincia by reflection.
				// Any other shape, or any failure in the lookup, returns null rather than
				// throwing.
				return this.GetType().InvokeMember( "GetByMunicipioProvincia",System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, this, (object[])key);
			}
			catch
			{
				return null;
			}
		}

		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			var parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			
			// The whereClause goes in as a raw filter expression with no checks on its content, so
			// the caller is responsible for what it contains. A null orderBy leaves the ordering
			// to the provider.
			return Find(parameters, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(Municipios);
		}

		#endregion
		
		// Get All
		#region GetAll

		///<summary>
		///Gets All Municipios objects.
		///</summary>
		///<returns>A <see cref="TList&lt;Municipios&gt;"/> containing all the Municipios objects.</returns>
		///<remarks>GetAll methods is ignored if it has input parameters, though is accessible through interface.</remarks>
		public override TList<Municipios> GetAll()
		{
			TList<Municipios> entityData = null; 
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			#region Custom pre [GetAll]
			
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				entityData = selectedProvider.MunicipiosProvider.GetAll(transactionManager);

				//Sync
				#region Sync service

				#endregion
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return entityData;					
			#region Custom post [GetAll]
			
			#endregion

		}
		#endregion GetAll
		
		#region Find
		///<summary>
		/// Finds Municipios rows using a <see cref="IFilterParameterCollection" />.
		///</summary>
		///<param name="whereClause">A <see cref="System.String"/> instance that represents a SQL WHERE clause to filter results.</param>
		///<returns>A <see cref="TList&lt;Municipios&gt;"/> containing the results.</returns>
		///<remarks> Gets an instance of <see cref="Municipios"/>'s class using the supplied key.
		///Operators must be capital.
		/// 
		/// <example>
		///     [C#] 
		///     <code>
		///     // Build the filter clause using automatically generated constants
		///     string where = MunicipiosColumn.COLUMNA + Operador.IgualQue + myMunicipios.Columna;
		///     where += " AND ";
		///     where += MunicipiosColumn.OTRACOLUMNA + Operador.Mayor + myMunicipios.Otracolumna;
		/// 
		///     TList<Municipios> items = Municipios.Find(where);
        ///     </code>
        ///     
		///     [Visual Basic] 
		///     <code>
		///     ' Build the filter clause using automatically generated constants
		///     Dim where As String = MunicipiosColumn.COLUMNA &amp; Operador.IgualQue &amp; myMunicipios.Columna &amp; _
		///     " AND " &amp; _
		///     MunicipiosColumn.OTRACOLUMNA &amp; Operador.Mayor &amp; myMunicipios.Otracolumna
		///     
		///     Dim items As TList(Of Municipios) = Municipios.Find(where)
		///     </code>
		/// </example>
		/// 
		/// In the <c>whereClause</c> parameter of this method is used concatenation operator (&amp;) for concatenate an expression that
		/// specifies a number of conditions (one or more) joined by logical operators (<c>AND</c>, <c>OR</c>, possibly <c>NOT</c>)
		/// and parentheses as needed; without the <c>WHERE</c> keyword. 
		/// <br>The significance and usage of the parameters are as follows:</br>
		/// <list type="table">
		/// <listheader>
		///		<term>Parameter</term>
        ///		<description>Description</description>
		/// </listheader>
		/// <item>
		///     <term><c>COLUMNA</c></term>
		///     <description>
		///     Indicates the column's name that will be compared. Ex. <c>MunicipiosColumn.Name</c>
		///     </description>
		/// </item>
		/// <item>
		///     <term><c>Operador</c></term>
        ///     <description>
		///         Logical operator whose character string represents the operation between the two expressions.
		///         Can be one of the following values: <c>y</c>, <c>o</c>, <c>no</c>, <c>igual o que</c>, <c>menor que</c>, <c>mayor que</c>,
		///         <c>comienza por</c>, <c>diferente a</c>, <c>termina por</c>, <c>contiene</c>, <c>es nulo</c> or <c>no es nulo</c>.
		///     </description>
		/// </item>
		/// <item>
		///     <term><c>myMunicipios.Columna</c></term>
		///     <description>
		///		An instance of <see cref="Municipios"/> class wich property's value will be evaluated. Indicates previous column's value.
		///		</description>
		/// </item>
		/// <item>
		///     <term><c>AND</c></term>
        ///     <description>Logical operator used to combine the conditions two by two (columns).</description>
		/// </item>
		/// </list>
		/// <br>Supported data types (enclosed in single quotes, ) are:</br>
		/// <list type="table">
		/// <listheader>
		///		<term>Type</term>
        ///		<description>Supported Formats or Example</description>
		/// </listheader>
		/// <item>
		///		<term><see cref="System.String"/></term>
        ///		<description>Ex. <c>'xxxxx'</c></description>
		///</item>
		///<item>
		///		<term><see cref="System.Int16"/></term>
        ///		<description>Ex. <c>'32767'</c></description>
		/// </item>
		/// <item>
		///		<term><see cref="System.Int32"/></term>
        ///		<description>Ex. <c>'2147483647'</c></description>
		///</item>
		///<item>
		///		<term><see cref="System.Int64"/></term>
        ///		<description>Ex. <c>'9223372036854775807'</c></description>
		/// </item>
		/// <item>
		///		<term><see cref="System.Decimal"/></term>
        ///		<description>Ex. <c>'11.28'</c></description>
		/// </item>
		/// <item>
		///		<term><see cref="System.Double"/></term>
        ///		<description>Ex. <c>'11.28'</c></description>
		/// </item>
		/// <item>
		///		<term><see cref="System.Byte"/></term>
        ///		<description>Ex. <c>'255'</c></description>
		/// </item>
		/// <item>
		///		<term><see cref="System.Boolean"/></term>
        ///		<description>Ex. <c>'0'</c> or <c>'1'</c>, <c>'true'</c> or <c>'false'</c>, <c>'-1'</c>, <c>'yes'</c> or <c>'no'</c>.</description>
		///</item>
		///<item>
		///		<term>Special Formats</term>
		///		<description>
		///		<para>Date: <c>Cast('12/30/1899' as datetime)</c> </para>
		///		<para>DBNull: <c>Is Null</c></para>
		///		</description>
		/// </item>
		/// </list>
		/// <br>Some operators do not require the <c>&lt;value&gt;</c> parameter.</br>
		/// </remarks>
		public virtual TList<Municipios> Find(string whereClause)
		{
			// The cast holds because Search returns the TList that Find(parameters, orderBy)
			// builds.
			return (TList<Municipios>)Search(whereClause, null);
		}
		#endregion
		
		#region Find By Dynamic Parameters
		
		/// <summary>
		/// Returns donde los criterios de búsqueda indicados como parámetros.
		/// <code>
		/// // You can set many search parameters into SqlFilterParameterCollection and specify if you
		/// // want to use AND or OR clause or both.
		/// TList<Municipios> items = DataRepository.MunicipiosProvider.Find(SqlFilterParameterCollection parameters);
		/// </code>
		/// </summary>
		/// <param name="parameters"> Parámetros de búsqueda de la consulta</param>
		/// <returns>A <see cref="TList&lt;Municipios&gt;"/> instance.</returns>
		public virtual TList<Municipios> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		///<summary>
		/// Finds Municipios objects by using a <see cref="IFilterParameterCollection" /> and returns a string with the orderby clause.
		///</summary>
		///<param name="parameters">A <see cref="SqlFilterParameterCollection" />. Can be null.</param>
		///<param name="orderBy">A <see cref="System.String"/> instance that represents a SQL ORDER BY clause without "ORDER BY" words.</param>
		public virtual TList<Municipios> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<Municipios> entityData = null;
			SqlNetTiersProvider selectedProvider = null;
			
			#region Custom pre [Find (parameters, orderBy)]
			
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				entityData = selectedProvider.MunicipiosProvider.Find(transactionManager, parameters, orderBy);

				//Sync
				#region Sync service

				#endregion
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			return entityData;	
					
			#region Custom post [Find (parameters, orderBy)]
			
			#endregion

		}
		
		#endregion
		
		#region Insert Methods
		
		///<summary>
		///	Inserts a <see cref="Municipios"/> instance into the database.
		///</summary>
        ///<returns>Returns <c>true</c> if successful, <c>false</c> otherwise.</returns>
		///<param name="entity">A <see cref="Municipios"/> instance.</param>
		///<remarks>This method will be ignored if the class doesn't provides a default constructor.</remarks>
		public override bool Insert(Municipios entity)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;
			
			#region Custom pre [Insert]

			#endregion

			try
			{
				// isConnectionScope is passed on to the commit so that a transaction opened by an
				// outer connection scope is left for that scope to commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);
				result = selectedProvider.MunicipiosProvider.Insert(transactionManager, entity);

				#region Sync service
				// Sync runs inside the try and before the commit, so an exception thrown by the
				// sync service rolls back the insert as well. When no ISyncService is registered,
				// the insert still commits.
				var _syncService=AltrixApp.Services.Get<ISyncService>();
				if(_syncService!=null)
					_syncService.Sync(entity, "Insert");
				#endregion

				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
					
			#region Custom post [Insert]

			#endregion

			return result;
		}
		
		///<summary>
		///	Inserts a collection of <see cref="Municipios"/> instances into the database.
		///</summary>
		///<param name="entityCollection">A <see cref="TList&lt;Municipios&gt;"/> instance.</param>
		///<remarks>This method will be ignored if the class doesn't provides a default constructor.</remarks>
		public virtual TList<Municipios> Insert(TList<Municipios> entityCollection)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;
			
			#region Custom pre [Insert list]
			
			#endregion


			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);

				// The entities are copied into a plain EntityBase list before the provider insert
				// runs, so the sync call below gets the same members that were passed in, typed as
				// the sync service expects.
				List<Obvobex.Altrix.Model.EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				syncEntities.Add(entity);


				selectedProvider.MunicipiosProvider.Insert(transactionManager, entityCollection);

				#region Sync service
				var _syncService=AltrixApp.Services.Get<ISyncService>();
				if(_syncService!=null)
					_syncService.Sync(syncEntities, "Insert");
				#endregion

				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
					
			#region Custom post [Insert list]
			
			
			#endregion

			// The same collection instance is returned even when the insert failed and the
			// exception policy swallowed it, so a returned list does not prove the rows were
			// stored.
			return entityCollection;
		}
		#endregion Insert methods 

		#region Update Methods
			
		///<summary>
		/// Updates an instance of <see cref="Municipios"/> type in the datasource.
		///</summary>
		///<param name="entity">The <see cref="Municipios"/> instance to update.</param>
		///<remarks>It will be ignored if the class doesn't provides a default constructor.</remarks>
		/// <returns>Returns <c>true</c> if successful, <c>false</c> otherwise.</returns>
		public override bool Update(Municipios entity)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;
			
			#region Custom pre [Update]
			
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);
				result = selectedProvider.MunicipiosProvider.Update(transactionManager, entity);

				#region Sync service
				var _syncService=AltrixApp.Services.Get<ISyncService>();
				if(_syncService!=null)
					_syncService.Sync(entity, "Update");
				#endregion

				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{ 
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			#region Custom post [Update]
			
			#endregion

			return result;
		}
		
		///<summary>
		///	Updates a collection of <see cref="Municipios"/> instances in the datasource.
		///</summary>
		///<param name="entityCollection">The <see cref="TList&lt;Municipios&gt;"/> instance to update.</param>
		///<remarks>It will be ignored if the class doesn't provides a default constructor.</remarks>
		public virtual TList<Municipios> Update(TList<Municipios> entityCollection)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;
			
			#region Custom pre [Update list]
			
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);

				List<Obvobex.Altrix.Model.EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				syncEntities.Add(entity);


				selectedProvider.MunicipiosProvider.Update(transactionManager, entityCollection);

				#region Sync service
				var _syncService=AltrixApp.Services.Get<ISyncService>();
				if(_syncService!=null)
					_syncService.Sync(syncEntities, "Update");
				#endregion

				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
					
			#region Custom post [Update list]
			
			
			#endregion

			return entityCollection;
		}
		#endregion
		
		#region Save Methods
		///<summary>
		/// Saves an instance of <see cref="Municipios"/> instance depending of its state. If is dirty invokes Update otherwise Insert.
		///</summary>
		///<param name="entity">The <see cref="Municipios"/> instance to save.</param>
		///<remarks>
		///It will be ignored if the class doesn't provides a default constructor.
		///</remarks>
		public override Municipios Save(Municipios entity)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;

			#region Custom pre [Save]
			
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);

				selectedProvider.MunicipiosProvider.Save(transactionManager, entity);

				#region Sync service
				var _syncService=AltrixApp.Services.Get<ISyncService>();
				// Save reports "Update" to the sync service even when the provider inserts a new
				// row, so receivers cannot tell an insert from an update on this path.
				if(_syncService!=null)
					_syncService.Sync(entity, "Update");
				#endregion

				HandleTransactionCommit(transactionManager, isConnectionScope);

			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			#region Custom post [Save]
			
			#endregion

			return entity;
		}
		
		///<summary>
		///	Saves a collection <see cref="Municipios"/> instances into the database.
		///</summary>
		///<param name="entityCollection">A <see cref="TList&lt;Municipios&gt;"/> instance.</param>
		///<remarks>This method will be ignored if the class doesn't provides a default constructor.</remarks>
		public virtual TList<Municipios> Save(TList<Municipios> entityCollection)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;
			
			#region Custom pre [Save list]
			
			#endregion


			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);

				List<Obvobex.Altrix.Model.EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				syncEntities.Add(entity);


				selectedProvider.MunicipiosProvider.Save(transactionManager, entityCollection);

				#region Sync service
				var _syncService=AltrixApp.Services.Get<ISyncService>();
				if(_syncService!=null)
					_syncService.Sync(syncEntities, "Update");
				#endregion

				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
					
			#region Custom post [Save list]
			
			#endregion

			return entityCollection;
		}
		#endregion

		#region Delete Methods

		///<summary>
		///Deletes an <see cref="Municipios"/> instance from the persistence storage using a <see cref="Municipios"/> instance.
		///</summary>
		///<param name="entity"><see cref="Municipios"/> instance to Delete.</param>
		///<remarks>It will be ignored if the class doesn't provides a default constructor.</remarks>
		/// <returns>Returns <c>true</c> if successful, <c>false</c> otherwise.</returns>
		public override bool Delete(Municipios entity)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;
			
			#region Custom pre [Delete]

			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);
				result = selectedProvider.MunicipiosProvider.Delete(transactionManager, entity);

				#region Sync service
				var _syncService=AltrixApp.Services.Get<ISyncService>();
				if(_syncService!=null)
					_syncService.Sync(entity, "Delete");
				#endregion

				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
					
			#region Custom post [Delete]

			#endregion

			return result;
		}
		
		///<summary>
		///Deletes a list <see cref="Municipios"/> instance from the persistence storage using a <see cref="Municipios"/> instance.
		///</summary>
		///<param name="entityCollection"><see cref="TList&lt;Municipios&gt;"/> instance to Delete.</param>
		///<remarks>It will be ignored if the class doesn't provides a default constructor.</remarks>
		public virtual TList<Municipios> Delete(TList<Municipios> entityCollection)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;
			
			#region Custom pre [Delete list]
			
			#endregion

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);

				List<Obvobex.Altrix.Model.EntityBase> syncEntities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				syncEntities.Add(entity);


				selectedProvider.MunicipiosProvider.Delete(transactionManager, entityCollection);

				#region Sync service
				var _syncService=AltrixApp.Services.Get<ISyncService>();
				if(_syncService!=null)
					_syncService.Sync(syncEntities, "Delete");
				#endregion

				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
					
			#region Custom post [Delete list]
			
			#endregion

			return entityCollection;
		}	
			
		#endregion Delete Methods

		#region Delete By Foreign Key Methods
		///<summary>
		///Deletes a list <see cref="Municipios"/> instance with the supplied key.
		///</summary>
		///<param name="_municipio"></param>
		///<param name="_provincia"></param>
		///<returns>An instance of <see cref="Municipios"/> instance. Returns <see langword="null"/> if entity doesn't exist.</returns>
		///<remarks>Deletes an instance of <see cref="Municipios"/> class using the supplied key.</remarks>
		public bool Delete(MunicipiosKey key)
		{
			return Delete(key.Municipio, key.Provincia);
		}

		/// <summary>
		///		Una relación de muchos a muchos hace que la tabla  guarde en cada fila un MUNICIPIO para una PROVINCIA
		/// </summary>			
		/// <param name="_municipio">Table column value.</param>
		/// <param name="_provincia">Table column value.</param>
		/// <remarks>Deletes an instance of <see cref="Municipios"/> class using the supplied key.</remarks>
		/// <returns>An instance of <see cref="Municipios"/> instance. Returns <see langword="null"/> if entity doesn't exist.</returns>
		public virtual bool Delete(System.String _municipio, System.String _provincia)
		{
			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;
			
			#region Custom pre [Delete]
			
			#endregion


			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);
				// Deleting by key sends no sync notification, unlike Delete(Municipios) and
				// Delete(TList), so receivers never learn of rows removed this way.
				result = selectedProvider.MunicipiosProvider.Delete(transactionManager, _municipio, _provincia);

				HandleTransactionCommit(transactionManager, isConnectionScope);

			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			
			#region Custom post [Delete]
			
			#endregion

			return result;
		}
				
		#endregion Delete By Foreign Key Methods


		#region Deep Loads

		/// <summary>
		/// Retorna una instancia completa de <see cref="Municipios"/>.
		/// </summary>
		/// <returns>Un objecto <see cref="Municipios"/> example:
		/// <code>
		/// Municipios entity = DataRepository.MunicipiosProvider.GetByMunicipioProvincia(_municipio, _provincia, true, DeepLoadType.IncludeChildren, typeof(TList&lt;IReadOnlyEntity&gt;));
		/// </code>
		/// </returns>			
		/// <param name="_municipio"> A <see cref="System.String"/> instance that represents the parameter named <c>Municipio</c>.</param>
		/// <param name="_provincia"> A <see cref="System.String"/> instance that represents the parameter named <c>Provincia</c>.</param>
		/// <param name="deep">Loads the immediate related collection propertys.</param>
		/// <param name="deepLoadType">Type used to load collections.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.IEntity"/> Types collection to load in deep load.</param>
		/// <remarks>
		///		Una relación de muchos a muchos hace que la tabla  guarde en cada fila un MUNICIPIO para una PROVINCIA.
		/// 
		///		Child Types accepted are: 
		///		<para><c></c></para>
		/// </remarks>
		/// <returns>A <see cref="Municipios"/> instance.</returns>
		public virtual Municipios DeepLoadByMunicipioProvincia(System.String _municipio, System.String _provincia, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Validate database connection scope configuration
				
			// This value is read and never used. Reading ConnectionScope.Current may have side
			// effects on the current scope, so check before removing the line.
			bool currentScopeHasTransaction = ConnectionScope.Current.HasTransaction;
						
			#endregion
			
			Municipios entity = GetByMunicipioProvincia(_municipio, _provincia);

			// A missing key returns null without deep loading anything.
			if ( entity != null )
			{
				// Deep Load with Property/Collection Type using Collection Name
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}	
	
		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>This methods will not overwrite existing entity hierachy data.</remarks>
		/// <param name="entity">The <see cref="Municipios"/> Instance to load.</param>
		///<returns>Forzado para que retorne void, pues se ignora, en el service de NetTiers deep-load</returns>
		public virtual void DeepLoad(Municipios entity)
		{
			// System.Type.EmptyTypes with deep=false loads only the immediate relations, with no
			// filter on child types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>This methods will not overwrite existing entity hierachy data.</remarks>
		/// <param name="entity">The <see cref="Municipios"/> Instance to load.</param>
		/// <param name="deep">Indicates that the <see cref="Municipios"/> property collections
		/// should also be deep loaded or not.</param>
		///<returns>Forzado para que retorne void, pues se ignora, en el service de NetTiers deep-load</returns>
		public virtual void DeepLoad(Municipios entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>This methods will not overwrite existing entity hierachy data.</remarks>
		/// <param name="entity">The <see cref="Municipios"/> Instance to load.</param>
		/// <param name="deep">Indicates that the <see cref="Municipios"/> property collections
		/// should also be deep loaded or not.</param>
		/// <param name="deepLoadType">Type used to load collections.</param>
		/// <param name="childTypes"><see cref="IEntity"/> Types collection to load in deep load.</param>
		/// <remarks>
		/// 
		/// <para>Child Types accepted are: </para>
		/// </remarks>
		///<returns>Forzado para que retorne void, pues se ignora, en el service de NetTiers deep-load</returns>
		public virtual void DeepLoad(Municipios entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Custom pre Deep Load

			#endregion

			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				// Call on the RepositoryDelegate
				selectedProvider.MunicipiosProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

				#region Sync service
				#endregion
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			

			#region Custom post Deep Load

			#endregion
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel"/> object using the supplied type collection
		/// and criteria based of the child property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// 
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Municipios&gt;"/> Instance to load.</param>
		///<returns>Forzado para que retorne void, pues se ignora, en el service de NetTiers deep-load</returns>
		public virtual void DeepLoad(TList<Municipios> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel"/> object using the supplied type collection
		/// and criteria based of the child property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// 
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Municipios&gt;"/> Instance to load.</param>
		/// <param name="deep">Indicates that the <see cref="TList&lt;Municipios&gt;"/> property collections
		/// should also be deep loaded or not.</param>
		///<returns>Forzado para que retorne void, pues se ignora, en el service de NetTiers deep-load</returns>
		public virtual void DeepLoad(TList<Municipios> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntityServiceModel"/> object using the supplied type collection
		/// and criteria based of the child property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// 
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;Municipios&gt;"/> Instance to load.</param>
		/// <param name="deep">Indicates that the <see cref="TList&lt;Municipios&gt;"/> property collections
		/// should also be deep loaded or not.</param>
		/// <param name="deepLoadType">Type used to load collections.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.IEntity"/> Types collection to load in deep load.</param>
		/// <remarks>
		/// <para>Child Types accepted are: </para>
		/// </remarks>
		public override void DeepLoad(TList<Municipios> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			#region Custom pre DeepLoad
			#endregion
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out selectedProvider);
				
				// Call on the RepositoryDelegate
				selectedProvider.MunicipiosProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
				#region Sync service
				#endregion
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}
			#region Custom post DeepLoad
			#endregion
		}
		
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="Municipios"/> children collection types based on <see cref="DeepSaveType"/>. of all levels related by hierachy to this type.
		/// <code source="Examples.cs" region="DeepSaveSample" lang="CS" title="Deep Saving an Entity" />
		/// <code source="Examples.vb" region="DeepSaveSample" lang="VB" title="Deep Saving an Entity" />
		/// </summary>
		/// <returns>Returns true if successful otherwise false.</returns>
		public override bool DeepSave(Municipios entity)
		{
			// With EmptyTypes and IncludeChildren, no child type is singled out; the provider
			// decides which relations to save.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="Municipios"/> children collection types based on <see cref="DeepSaveType"/>. of all levels related by hierachy to this type.
		/// <code source="Examples.cs" region="DeepSaveSample" lang="CS" title="Deep Saving an Entity" />
		/// <code source="Examples.vb" region="DeepSaveSample" lang="VB" title="Deep Saving an Entity" />
		/// </summary>
		/// <seealso cref="Obvobex.Altrix.Model.DeepSaveType"/>
		/// <remarks>
		/// 
		/// <para>Child Types accepted are: 
		/// </para>
		/// </remarks>
		/// <param name="deepSaveType">Type used to save collections.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.IEntity"/> Types collection to save in deep load.</param>
		/// <returns>Returns true if successful otherwise false.</returns>		
		public override bool DeepSave(Municipios entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			#region Validate database connection scope configuration

			#endregion

			#region Custom pre DeepSave
			#endregion

			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			bool isConnectionScope = false;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);
				
				// Deep save commits with no sync call, so children saved here never reach the sync
				// service.
				result = selectedProvider.MunicipiosProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			#region Custom post DeepSave
			#endregion

			return result;
		}
		
		/// <summary>
		/// Deep Save <see cref="TList&lt;Municipios&gt;"/> children collection types based on <see cref="DeepSaveType"/>. of all levels related by hierachy to this type.
		/// <code source="Examples.cs" region="DeepSaveSample" lang="CS" title="Deep Saving an Entity" />
		/// <code source="Examples.vb" region="DeepSaveSample" lang="VB" title="Deep Saving an Entity" />
		/// </summary>
		/// <returns>Returns true if successful otherwise false.</returns>		
		public virtual bool DeepSave(TList<Municipios> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save <see cref="TList&lt;Municipios&gt;"/> children collection types based on <see cref="DeepSaveType"/>. of all levels related by hierachy to this type.
		/// <code source="Examples.cs" region="DeepSaveSample" lang="CS" title="Deep Saving an Entity" />
		/// <code source="Examples.vb" region="DeepSaveSample" lang="VB" title="Deep Saving an Entity" />
		/// </summary>
		/// <returns>Returns true if successful otherwise false.</returns>
		/// <seealso cref="Obvobex.Altrix.Model.DeepSaveType"/>
		/// <param name="deepSaveType">Type used to save collections.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.IEntity"/> Types collection to save in deep load.</param>
		/// <remarks>
		/// 
		/// <para>Child Types accepted are: 
		/// </para>
		/// </remarks>
		public override bool DeepSave(TList<Municipios> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{

			#region Validate database connection scope configuration

			#endregion

			#region Custom pre DeepSaveList
			#endregion

			bool result = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider selectedProvider = null;
			// The collection is deep-saved as one unit: the same transaction covers every entity,
			// and one failure rolls back the whole batch before the exception policy decides
			// whether to rethrow.
			bool isConnectionScope = false;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isConnectionScope, out selectedProvider);
				
				result = selectedProvider.MunicipiosProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				HandleTransactionCommit(transactionManager, isConnectionScope);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			}

			#region Custom post DeepSaveList
			#endregion

			return result;
		}
		
		#endregion
	} // end class
} // end namespace
