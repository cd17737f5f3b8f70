/*
 * Extends the generated import service with rules about the RPA reference, with saves that pass on
 * a documentation date, and with datasets that carry master-detail relations. An import needs an
 * RPA when any of its purchase orders has SujetoRPAImport equal to 1. SetRPA and ForceRPA then
 * pick the RPA that is active on the FechaDUA date, and Save refuses to store an import that needs
 * an RPA but has none. Save runs its updates and the base save inside one AxTransaction, which is
 * completed only after every step succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

using Obvobex.Altrix.Core;

using Obvobex.Altrix.Services.Properties;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class ImportacionService : ImportacionServiceBase
	{
		private static ImportacionService instance;

		/// <summary>
		/// Initializes a new instance of the ImportacionService class.
		/// </summary>
		public ImportacionService()
		{
		}

		public bool MustHaveRPA(long idSysImportacion)
		{
			Importacion MyImp = GetByIdSysImportacion(idSysImportacion);

			return MustHaveRPA(MyImp);
		}

		public bool MustHaveRPA(Importacion entity)
		{
			if (entity == null)
				return false;

			// The purchase orders are loaded only when the collection isn't already loaded, so
			// later calls reuse them.
			if (!entity.PedidosCompraCollection.IsLoaded)
				entity.PedidosCompraCollection = PedidosCompraService.Instance.GetByIdSysImportacion(entity.IdSysImportacion);

			// One flagged order is enough, and an import with no orders needs no RPA.
			foreach (PedidosCompra item in entity.PedidosCompraCollection)
				if (item.SujetoRPAImport == 1)
					return true;

			return false;
		}

		public void SetRPA(long idSysImportacion)
		{
			Importacion MyImp = GetByIdSysImportacion(idSysImportacion);

			if (MyImp != null)
				SetRPA(MyImp);
		}

		/// <summary>
		/// When no RPA is needed the reference is cleared, so SetRPA both assigns and removes it;
		/// it does not save.
		/// </summary>
		public void SetRPA(Importacion entity)
		{
			if (MustHaveRPA(entity))
				InternalSetDefaultRPA(entity);
			else
			{
				if (entity != null)
					entity.IdRPA = null;
			}
		}

		internal void ForceRPA(long idSysImportacion)
		{
			Importacion MyImp = GetByIdSysImportacion(idSysImportacion);

			if (MyImp != null)
				ForceRPA(MyImp);
		}

		/// <summary>
		/// Unlike SetRPA, this assigns the default even when no order needs one, and it saves only
		/// if something changed.
		/// </summary>
		internal void ForceRPA(Importacion entity)
		{
			InternalSetDefaultRPA(entity);

			if (entity.IsDirty)
				base.Save(entity);
		}

		private void InternalSetDefaultRPA(Importacion entity)
		{
			// With no FechaDUA date, or with no RPA active on that date, IdRPA ends up null.
			if (entity.FechaDUA == null)
				entity.IdRPA = null;
			else
				entity.IdRPA = RPAService.Instance.GetActivoByFecha(entity.FechaDUA.Value)?.IdRPA;
		}

		public DataSet GetPendienteDespachar()
		{
			return this.GetPendienteDespachar(null, null);
		}

		public override DataSet GetPendienteDespachar(long? IdSysImportacion, int? idSysAlmacen)
		{
			DataSet DS = base.GetPendienteDespachar(IdSysImportacion, idSysAlmacen);

			// Links containers in table 0 to rows in table 1 by IdSysContenedor; the base result
			// must hold both tables and that column, or Add throws.
			DS.Relations.Add
				(
					new DataColumn[] { DS.Tables[0].Columns["IdSysContenedor"] },
					new DataColumn[] { DS.Tables[1].Columns["IdSysContenedor"] }
				);

			return DS;
		}

		public override DataSet GetContenedorPendienteDespachar(long? IdSysImportacion)
		{
			DataSet DS = base.GetContenedorPendienteDespachar(IdSysImportacion);

			DS.Relations.Add("LineaContenedor", DS.Tables[0].Columns["IdSysContenedor"], DS.Tables[1].Columns["IdSysContenedor"]);

			return DS;
		}

		public DataSet GetWeekReport(string filter)
		{
			string SQLString = "select * from ImportWeekReport";

			// A null or empty filter returns the whole view.
			if (!string.IsNullOrEmpty(filter))
				SQLString = SQLString + " WHERE " + filter;

			return QueryService.ExecuteQuery(SQLString);
		}

		public override Importacion Save(Importacion entity)
		{
			using (AxTransaction ts = new AxTransaction(entity))
			{
				// Only an existing import whose FechaDocumentacion changed passes the date on, and
				// clearing the date passes nothing on.
				if (!entity.IsNew && entity.IsPropertyChanged(ImportacionColumn.FechaDocumentacion))
				{
					if (entity.FechaDocumentacion.HasValue)
					{
						// The invariant culture keeps the date literal in the yyyyMMdd form
						// whatever the thread culture is.
						QueryService.ExecuteNonQuery(string.Format(CultureInfo.InvariantCulture, "UPDATE PedidosCompra SET FechaEntrega = '{0:yyyyMMdd HH:mm:ss}' WHERE IdSysImportacion = {1}", entity.FechaDocumentacion.Value, entity.IdSysImportacion));

						TList<AlbaranCompra> TLBD = AlbaranCompraService.Instance.GetByIdSysImportacion(entity.IdSysImportacion);

						TLBD.ForEach(item =>
						{
							item.FechaAlbaran = entity.FechaDocumentacion.Value;
							AlbaranCompraService.Instance.Save(item);
						});
					}
				}

				// This is checked after the date updates but before the base save; the exception
				// skips Complete, so the transaction is left uncompleted.
				if (MustHaveRPA(entity))
				{
					if (!entity.IdRPA.HasValue)
						throw new Exception(Resources.exc_MustSetImportRPA);
				}

				base.Save(entity);

				ts.Complete();
			}

			return entity;
		}

		public string GetIMPDescriptor(long idSysImportacion)
		{
			string result = QueryService.ExecuteScalar<string>("Importacion", ImportacionColumn.IMP.ToString(), idSysImportacion);

			return result;
		}

		public static ImportacionService Instance
		{
			get
			{
				// Created on first access and reused after that.
				if (instance == null)
					instance = new ImportacionService();

				return instance;
			}
		}
	} // End Class
}
