namespace Obvobex.Altrix.Services
{
	using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;  
	
	/// <summary>
	/// Override the <see cref="EntityServiceBase"/> class instance
	/// Add your customization and entity service interface here
	/// </summary>
	[System.CLSCompliant(true)]
	public class CentroCosteDocumentoService : CentroCosteDocumentoServiceBase
	{
		#region Properties
		#region ServiceLocator
		private IBusinessServiceLocator serviceLocator;
		internal IBusinessServiceLocator ServiceLocator
		{
			get
			{
				if (serviceLocator == null)
				{
					// Resolved lazily on first use and cached; if resolution returns null it is
					// retried on the next access.
					serviceLocator = AltrixApp.Services.Get<IBusinessServiceLocator>();
				}
				return serviceLocator;
			}
		}
		#endregion //ServiceLocator
		#endregion

		#region "Validations"

		private void Validate(TList<CentroCosteDocumento> ccds, decimal? importe)
		{
			decimal totalPorcentaje = 0;
			// With no split lines, the document amount itself counts as assigned, so the amount
			// check compares it with itself and passes. A null amount then seeds zero.
			decimal totalImporte = ccds.Count == 0 ? importe.GetValueOrDefault() : 0;
			foreach (CentroCosteDocumento ccd in ccds)
			{
				totalPorcentaje += ccd.PorcentajePropiedad;
				totalImporte += ccd.ImporteAsignado;
			}
			if (totalPorcentaje > 100)
			{
				throw new Exception("Los porcentajes asignados a los centros de coste superan el 100%");
			}
			// The amount check runs only when a document amount is known; the percentage check
			// always runs. A null amount compares as false, so a missing document never fails this
			// rule.
			if (importe != null && totalImporte > importe)
			{
				throw new Exception("Los importes asignados a los centros de coste superan el importe total");
			}
		}

		#endregion

		#region Functions
		public override TList<CentroCosteDocumento> GetByIdProyecto(string idProyecto)
		{
			var query = new CentroCosteDocumentoQuery();
			// IdTabla 48 limits the lines to contract documents, which the subquery then filters
			// by project.
			query.AppendEquals(CentroCosteDocumentoColumn.IdTabla, "48"); // Contratos
			// Single quotes are doubled so the project id stays inside the SQL string literal; a
			// null id becomes an empty literal.
			query.AppendInQuery(CentroCosteDocumentoColumn.IdDocumento, string.Format("SELECT IdSysContrato FROM Contratos WHERE IdProyecto = '{0}'", (idProyecto ?? string.Empty).Replace("'", "''")));
			return this.Find(query);
		}

		/// <summary>
		/// The document amount is read before the transaction opens. When no document is found,
		/// importe stays null and only the 100% limit is enforced.
		/// </summary>
		public override CentroCosteDocumento Save(CentroCosteDocumento entity)
		{
			decimal? importe = null;
			object document = GetCostCenterDocument(entity);
			if (document != null)
			{
				importe = GetImporte(document);
			}
			using (AxTransaction t = new AxTransaction(entity))
			{
                // The entity is saved before validation so the reloaded lines include it. If
                // Validate throws, Complete is skipped and the save is not committed by this
                // transaction.
                base.Save(entity);
                TList<CentroCosteDocumento> ccds = GetByIdTablaIdDocumento(entity.IdTabla, entity.IdDocumento);
                Validate(ccds, importe);
                t.Complete();
			}
			return entity;
		}

		public override TList<CentroCosteDocumento> Save(TList<CentroCosteDocumento> entityCollection)
		{
			foreach (CentroCosteDocumento entity in entityCollection)
			{
				// Each entity is validated in its own transaction, so a failure on a later line
				// does not undo lines already saved.
				this.Save(entity);
			}

			return entityCollection;
		}

		/// <summary>
		/// 	Saves the <see cref="TList`CentroCosteDocumento"/> collection without validation and returns it.
		/// </summary>
		public TList<CentroCosteDocumento> SaveRaw(TList<CentroCosteDocumento> entityCollection)
		{
			// Bypasses Validate entirely; callers must keep percentages at or below 100 and
			// amounts within the document total themselves.
			return base.Save(entityCollection);
		}

		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public bool DeleteByEntidad(IEntity entidad)
		{
			// A null entity counts as a successful delete.
			if (entidad == null)
			{
				return true;
			}
			Tabla t = AltrixApp.Repository.Tables[entidad.TableName];
			string[] pks = t.GetPrimaryKeyFieldsList();
			// Only the first primary key field identifies the document; it is converted to a
			// string to match IdDocumento.
			return Delete(t.IdTabla, EntityUtil.GetPropertyValue(entidad, pks[0]).ToString());
		}

		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public bool Delete(ICostCenterDocument entidad)
		{
			if (entidad == null)
			{
				return true;
			}
			return Delete(entidad.IdTabla, entidad.CCDocumentId);
		}

		[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete)]
		public bool Delete(int _idTabla, string _idDocumento)
		{
			// Returns false when no rows were deleted, including when the document had no split
			// lines.
			if (QueryService.ExecuteNonQuery(string.Format("delete CentroCosteDocumento where IdTabla={0} AND IdDocumento='{1}'", _idTabla, (_idDocumento ?? string.Empty).Replace("'", "''"))) > 0)
			{
				return true;
			}
			return false;
		}

		public TList<CentroCosteDocumento> Copy(IEntity source, IEntity target)
		{
			Tabla tableSource = AltrixApp.Repository.Tables[source.TableName];
			Tabla tableTarget = AltrixApp.Repository.Tables[target.TableName];
			string[] pksSource = tableSource.GetPrimaryKeyFieldsList();
			string[] pksTarget = tableTarget.GetPrimaryKeyFieldsList();
			return Copy(tableSource.IdTabla, EntityUtil.GetPropertyValue(source, pksSource[0]).ToString(),
				tableTarget.IdTabla, EntityUtil.GetPropertyValue(target, pksTarget[0]).ToString());
		}

        public TList<CentroCosteDocumento> Copy(ICostCenterDocument source, ICostCenterDocument target)
		{
			return Copy(source.IdTabla, source.CCDocumentId, target.IdTabla, target.CCDocumentId);
		}

		/// <summary>
		/// Crea los centros de coste para un nuevo documento a partir de los del documento indicado
		/// </summary>
		/// <param name="idTablaSource">Id de la tabla del documento origen</param>
		/// <param name="idDocumentoSource">Id del documento origen</param>
		/// <param name="idTablaTarget">Id de la tabla del documento destino</param>
		/// <param name="idDocumentoTarget">Id del documento destino</param>
		/// <returns>colección de centros de coste asignados al nuevo documento</returns>
		public TList<CentroCosteDocumento> Copy(int idTablaSource, string idDocumentoSource, int idTablaTarget, string idDocumentoTarget)
		{
			TList<CentroCosteDocumento> result = new TList<CentroCosteDocumento>();
			TList<CentroCosteDocumento> centrosCoste = GetByIdTablaIdDocumento(idTablaSource, idDocumentoSource);
			foreach (CentroCosteDocumento oldCCD in centrosCoste)
			{
				// Copies are marked new and returned unsaved; the caller must save them.
				CentroCosteDocumento entity = oldCCD.Copy();
				entity.IdTabla = idTablaTarget;
				entity.IdDocumento = idDocumentoTarget;
				entity.IsNew = true;
				result.Add(entity);
			}
			return result;
		}

		public TList<CentroCosteDocumento> Add(IEntity source, IEntity target, TList<CentroCosteDocumento> centrosCoste)
		{
			Tabla tableSource = AltrixApp.Repository.Tables[source.TableName];
			Tabla tableTarget = AltrixApp.Repository.Tables[target.TableName];
			string[] pksSource = tableSource.GetPrimaryKeyFieldsList();
			string[] pksTarget = tableTarget.GetPrimaryKeyFieldsList();

			return Add(tableSource.IdTabla, EntityUtil.GetPropertyValue(source, pksSource[0]).ToString(),
				tableTarget.IdTabla, EntityUtil.GetPropertyValue(target, pksTarget[0]).ToString(), GetImporte(target), centrosCoste);
		}

        public TList<CentroCosteDocumento> Add(ICostCenterDocument source, ICostCenterDocument target, TList<CentroCosteDocumento> centrosCoste)
		{
			return Add(source.IdTabla, source.CCDocumentId, target.IdTabla, target.CCDocumentId, target.CCImport, centrosCoste);
		}

		/// <summary>
		/// Añade <paramref name="idTablaSource">Id de la tabla del documento origen</paramref> y <paramref name="idTablaTarget">Id de la tabla del documento destino</paramref> 
		/// a la colección <paramref name="idDocumentoSource">Id del documento origen</paramref> con <paramref name="idDocumentoTarget">Id del documento destino</paramref> para el nuevo documento y con <paramref name="baseImponible">Base imponible de la cabecera (para obtener los porcentajes correspondientes)</paramref>
		/// de los centros de coste del documento origen 
		/// </summary>
		public TList<CentroCosteDocumento> Add(int idTablaSource, string idDocumentoSource, int idTablaTarget, string idDocumentoTarget, decimal? baseImponible, TList<CentroCosteDocumento> centrosCoste)
		{
			TList<CentroCosteDocumento> originCCD = GetByIdTablaIdDocumento(idTablaSource, idDocumentoSource);
			foreach (CentroCosteDocumento ccd in originCCD)
			{
				// Matches the target document's line for the same cost centre, so the shares of
				// several source documents are merged into one line per cost centre.
				CentroCosteDocumento destinoCCD = centrosCoste.Find(match => match.IdTabla == idTablaTarget && match.IdDocumento == idDocumentoTarget && match.IdCentroCoste == ccd.IdCentroCoste);
				if (destinoCCD == null)
				{
					destinoCCD = ccd.Copy();
					destinoCCD.IdTabla = idTablaTarget;
					destinoCCD.IdDocumento = idDocumentoTarget;
					destinoCCD.IsNew = true;
					centrosCoste.Add(destinoCCD);
				}
				else
				{
					// On a merge the amounts add up, and the percentage below is recalculated from
					// the merged total.
					destinoCCD.ImporteAsignado += ccd.ImporteAsignado;
				}
				// With a null or zero tax base the copied percentage is kept unchanged and no
				// division by zero happens.
				if (baseImponible != null && baseImponible != 0)
				{
					// Example: a source line of 250 against a base of 1000 gives 25%.
					destinoCCD.PorcentajePropiedad = 100 * destinoCCD.ImporteAsignado / baseImponible.Value;
				}
			}
			return centrosCoste;
		}

		/// <summary>
		/// Responsable de actualizar los importes en función del porcentaje y el importe enviado
		/// </summary>
		public void ActualizaImportes(IEntity source, decimal importe)
		{
			Tabla tableSource = AltrixApp.Repository.Tables[source.TableName];
			string[] pksSource = tableSource.GetPrimaryKeyFieldsList();

			ActualizaImportes(tableSource.IdTabla, EntityUtil.GetPropertyValue(source, pksSource[0]).ToString(), importe);
		}

		/// <summary>
		/// Responsable de actualizar los importes en función del porcentaje y el importe del documento asociado
		/// </summary>
		public void ActualizaImportes(int idTabla, string idDocumento)
		{
			decimal? importe = null;

			if (ServiceLocator != null)
			{
				IEntityServiceModel serviceModel = ServiceLocator.Get(idTabla);
				if (serviceModel != null)
				{
					var entity = serviceModel.GetByPrimaryKey(idDocumento);
					importe = GetImporte(entity);
				}
			}

			// When the document or its service cannot be found, the amounts are left unchanged.
			if (importe != null)
			{
				ActualizaImportes(idTabla, idDocumento, importe.Value);
			}
		}

		public void ActualizaImportes(ICostCenterDocument ccDoc)
		{
			ActualizaImportes(ccDoc.IdTabla, ccDoc.CCDocumentId, ccDoc.CCImport);
		}

		public void ActualizaImportes(int idTabla, string idDocumento, decimal importe)
		{
			ActualizaImportes(GetByIdTablaIdDocumento(idTabla, idDocumento), importe);
		}

		public void ActualizaImportes(TList<CentroCosteDocumento> ccds, decimal importe)
		{
			using (AxTransaction t = new AxTransaction())
			{
				foreach (CentroCosteDocumento ccd in ccds)
				{
					// Example: a document amount of 1200 with a 25% line gives 300. Validate runs
					// after the recalculation and before any save, so an over-100% split throws
					// with nothing saved.
					ccd.ImporteAsignado = importe * ccd.PorcentajePropiedad / 100;
				}
				Validate(ccds, importe);
				foreach (CentroCosteDocumento ccd in ccds)
				{
					base.Save(ccd);
				}
				t.Complete();
			}
		}

		public void ActualizaPorcentajes(TList<CentroCosteDocumento> ccds, decimal importe)
		{
			using (AxTransaction t = new AxTransaction())
			{
				foreach (CentroCosteDocumento ccd in ccds)
				{
					// An importe of zero throws DivideByZeroException here. Example: 300 assigned
					// against 1200 gives 25%.
					ccd.PorcentajePropiedad = ccd.ImporteAsignado * 100 / importe;
				}
				Validate(ccds, importe);
				foreach (CentroCosteDocumento ccd in ccds)
				{
					base.Save(ccd);
				}
				t.Complete();
			}
		}

		public decimal? GetImporte(object document)
		{
			// Non-ICostCenterDocument objects are read through a BaseImponible property, which may
			// yield null.
			decimal? importe = 0;
			if (document is ICostCenterDocument)
			{
				importe = (document as ICostCenterDocument).CCImport;
			}
			else
			{
				importe = EntityUtil.GetPropertyValue<decimal?>(document, "BaseImponible");
			}
			return importe;
		}

		private object GetCostCenterDocument(CentroCosteDocumento entity)
		{
			return GetCostCenterDocument(entity.IdTabla, entity.IdDocumento);
		}

		private object GetCostCenterDocument(int idTabla, string idDocumento)
		{
			object document = null;
			if (ServiceLocator != null)
			{
				IEntityServiceModel serviceModel = ServiceLocator.Get(idTabla);
				if (serviceModel != null)
				{
					document = serviceModel.GetByPrimaryKey(idDocumento);
				}
			}
			return document;
		}

		#endregion

		#region Singleton implementation
		private static CentroCosteDocumentoService instance;
		/// <summary>
		/// 	Retrieves the static instance of the <see cref="CentroCosteDocumentoService"/> class.
		/// </summary>
		public static CentroCosteDocumentoService Instance
		{
			get
			{
				// The lazy instance is created without locking, so concurrent first calls may
				// create more than one.
				if (instance == null)
					instance = new CentroCosteDocumentoService();
				return instance;
			}
		}
		#endregion
	}
}
