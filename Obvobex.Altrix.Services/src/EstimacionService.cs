/*
 * Service logic for Estimacion rows. The rows form a tree through IdEstimacionPadre, which is null
 * on roots, and each row holds LineaEstimacion lines, one per recurrence period. Query methods
 * build SQL filter text, quoting values through EscapeSql, and pass it to the inherited Search or
 * to QueryService. The DeepLoad overrides then widen dates to the loaded lines and push totals
 * down the tree. Editing methods keep lines in step with the date range and share units among
 * children and lines, giving the last one the rounding remainder. Planning methods build per-item
 * roots with per-company children; pivot and forecast methods return period-keyed DataSets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Utilities;
using System.Data;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

using System.Collections;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services.Properties;
namespace Obvobex.Altrix.Services
{
	/// <summary>	
	/// This class is the service's layer for <see cref="Estimacion"/> table.
	/// This class is used to manage all service query added by the user, 
	/// It inherits from the <see cref="EstimacionServiceBase"/> class.
	/// </summary>	
	[CLSCompliant(true)]
	public class EstimacionService : EstimacionServiceBase
	{

        /// <summary>
        /// TipoDocumento value that marks planning estimations. The planning queries filter on it,
        /// CreaPlanningEstimation writes it into new rows, and CreaRevisionPresupuestoPlanning
        /// stores it on the Presupuesto it looks up or creates, so all three must agree on it.
        /// </summary>
        public const string PLANNING = "PL";

        /// <summary>
        /// Number of decimals used when rounding unit quantities. Share ratios in the recalculation
        /// methods are rounded to one decimal more (four). For example, 10 units over 3 periods
        /// gives a rounded share of 3.333.
        /// </summary>
        private int decimalRedondeo = 3;

        /// <summary>
        /// Backing field for Instance. It is static, so every caller of Instance uses the same
        /// object. Code that calls new EstimacionService() gets separate objects that do not share
        /// it.
        /// </summary>
        private static EstimacionService instance = null;

        /// <summary>
        /// 
        /// </summary>
        public EstimacionService()
            : base()
        {

        }

        /// <summary>
        /// 
        /// </summary>
        public static EstimacionService Instance
        {
            get
            {
                // The first read creates the instance and every later read returns the same
                // object.
                if (instance == null)
                {
                    instance = new EstimacionService();
                }
                return instance;
            }
        }

        /// <summary>
        /// Escapes a value to be placed inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside the quoted SQL literals built
            // in this class, for example a'b becomes a''b. A null value passes through as null,
            // and String.Format and concatenation then render it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 
        /// </summary>
        public DataSet GetTreeView()
        {
            // The inherited three-argument overload must return parents in table 0 and children in
            // table 1. The relation ties each child's IdEstimacionPadre to its parent's
            // IdSysEstimacion so bound tree views can navigate. If either named column is missing,
            // the indexer yields null and Relations.Add throws.
            DataSet ds = GetTreeView(null, null, null);
            ds.Relations.Add(ds.Tables[0].Columns["IdSysEstimacion"], ds.Tables[1].Columns["IdEstimacionPadre"]);
            return ds;
        }

        #region GetByTipoDocumentoRoot(string tipoDocumento) 

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <returns></returns>
        public TList<Estimacion> GetByTipoDocumentoRoot(string tipoDocumento)
        {
            // The prefix ends with "AND " because the shared builder places it directly before the
            // TipoDocumento condition. Passing false makes the builder ignore the null document
            // id, so every root of that document type is returned.
            return GetByTipoDocumentoIdDocumentoRoot("IdEstimacionPadre IS NULL AND ", tipoDocumento, null, false);
        }
        #endregion

        #region GetByTipoDocumentoChild(string tipoDocumento) 

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <returns></returns>
        public TList<Estimacion> GetByTipoDocumentoChild(string tipoDocumento)
        {
            // Same as the root query but with IS NOT NULL, so it returns every child row of the
            // type across all documents.
            return GetByTipoDocumentoIdDocumentoRoot("IdEstimacionPadre IS NOT NULL AND ", tipoDocumento, null, false);
        }
        #endregion

        #region GetByTipoDocumentoIdDocumentoChild(string tipoDocumento, string IdDocumento)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <returns></returns>
        public TList<Estimacion> GetByTipoDocumentoIdDocumentoChild(string tipoDocumento, string idDocumento)
        {
            // Child rows of one document. The true flag adds the IdDocumento condition.
            return GetByTipoDocumentoIdDocumentoRoot("IdEstimacionPadre IS NOT NULL AND ", tipoDocumento, idDocumento, true);
        }
        #endregion

        #region GetByTipoDocumentoIdDocumento(string tipoDocumento, string IdDocumento)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <returns></returns>
        public TList<Estimacion> GetByTipoDocumentoIdDocumento(string tipoDocumento, string idDocumento)
        {
            // A null prefix renders as empty text in String.Format, so no parent condition is
            // added and roots and children of the document are both returned.
            return GetByTipoDocumentoIdDocumentoRoot(null, tipoDocumento, idDocumento, true);
        }
        #endregion

        #region GetByTipoDocumentoIdDocumentoRoot(string tipoDocumento, string IdDocumento)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <returns></returns>
        public TList<Estimacion> GetByTipoDocumentoIdDocumentoRoot(string tipoDocumento, string idDocumento)
        {
            // Roots of a single document: the parent-null prefix combined with the document
            // condition.
            return GetByTipoDocumentoIdDocumentoRoot("IdEstimacionPadre IS NULL AND ", tipoDocumento, idDocumento, true);
        }
        #endregion

        #region GetByTipoDocumentoIdDocumentoRoot

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="hasDocument"></param>
        /// <returns></returns>
        private TList<Estimacion> GetByTipoDocumentoIdDocumentoRoot(string rootWhere, string tipoDocumento, string idDocumento, bool hasDocument)
        {
            // Builds "<prefix> TipoDocumento = '<type>'". The prefix must be null or end in "AND
            // ". For example, the root prefix with type X gives "IdEstimacionPadre IS NULL AND
            // TipoDocumento = 'X'".
            string where = String.Format("{0} TipoDocumento = '{1}'", rootWhere, EscapeSql(tipoDocumento));

            // Added only when a public overload asked for a document filter. A null idDocumento
            // escapes to null and therefore compares IdDocumento with the empty literal ''.
            if (hasDocument) where += string.Format("AND IdDocumento = '{0}'", EscapeSql(idDocumento));
            // The inherited Search takes a WHERE fragment. Its result is cast to the typed list
            // that callers expect.
            TList<Estimacion> coll = (TList<Estimacion>)this.Search(where);

            return coll;
        }
        #endregion

        #region GetByTipoDocumentoIdSysEmpresa(string tipoDocumento, long? idSysEmpresa)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <returns></returns>
        public TList<Estimacion> GetByTipoDocumentoIdSysEmpresa(string tipoDocumento, long? idSysEmpresa)
        {
            // Stays null when the company has no client; in that case the contract subquery below
            // is not restricted by client.
            string idCliente = null;
            // The IdSysEmpresa test is left open so the next branch can finish it with either IS
            // NULL or an equality.
            string where = string.Format("TipoDocumento = '{0}' AND IdSysEmpresa ", EscapeSql(tipoDocumento));

            // A null company id matches only rows whose IdSysEmpresa is null, with no contract
            // restriction.
            if (!idSysEmpresa.HasValue)
                where += "IS NULL";
            else
            {
                where += string.Format("= '{0}'", idSysEmpresa.Value);
                // Finds the client tied to the company so the contract list can be narrowed to
                // that client's contracts.
                Clientes cli = ClientesService.Instance.GetByIdSysEmpresa(idSysEmpresa.Value);
                if (cli != null) idCliente = cli.IdCliente;
                where += " AND IdDocumento IN (SELECT CONVERT(VARCHAR, IdContrato) + '/' + CONVERT(VARCHAR, EjercicioContrato) FROM Contratos" + (idCliente != null ? " WHERE IdCliente = '" + EscapeSql(idCliente) + "'" : "") + ")";
            }

            TList<Estimacion> coll = (TList<Estimacion>)this.Search(where);

            return coll;
        }
        #endregion

        #region GetByTipoDocumentoIdCliente(string tipoDocumento, string idCliente)

        /// <summary>
        ///
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <returns></returns>
        public TList<Estimacion> GetByTipoDocumentoIdCliente(string tipoDocumento, string idCliente)
        {
            // Stays null for an empty or unknown client. The call below then matches rows with a
            // null IdSysEmpresa.
            long? idSysEmpresa = null;
            if (!String.IsNullOrEmpty(idCliente))
            {
                // Resolves the client to its company id, which is the key the company-based query
                // filters on.
                Clientes cliente = (new ClientesService()).GetByIdCliente(idCliente);
                if (cliente != null) idSysEmpresa = cliente.IdSysEmpresa;
            }

            return GetByTipoDocumentoIdSysEmpresa(tipoDocumento, idSysEmpresa);
        }
        #endregion

        #region GetByTipoDocumentoIdDocumentoItem

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="idDocumentoItem"></param>
        /// <returns></returns>
        public Estimacion GetByTipoDocumentoIdDocumentoItem(string tipoDocumento, string idDocumento, long? idDocumentoItem)
        {
            // Only root rows are searched, so child estimations of the same item never cause the
            // many-found exception.
            TList<Estimacion> coll = GetAllByTipoDocumentoIdDocumentoItemRoot(tipoDocumento, idDocumento, idDocumentoItem);

            // More than one root for the same document item breaks the one-root-per-item rule this
            // lookup relies on, so it throws the resource message rather than picking one.
            if (coll.Count > 1)
            {
                throw new Exception(Resources.exc_Estimation_FoundMany);
            }
            if (coll.Count == 0)
            {
                return null;
            }
            return coll[0];

        }
        #endregion

        #region GetAllByTipoDocumentoIdDocumentoItem

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="idDocumentoItem"></param>
        /// <returns></returns>
        public TList<Estimacion> GetAllByTipoDocumentoIdDocumentoItem(string rootWhere, string tipoDocumento, string idDocumento, long? idDocumentoItem)
        {
            // rootWhere may be null or empty. The builder then holds no text and no connector is
            // added.
            StringBuilder str = new StringBuilder(rootWhere);

            if (!string.IsNullOrEmpty(rootWhere))
                str.Append(" AND ");

            // Column names come from the EstimacionColumn enum's ToString, so renaming an enum
            // member changes the SQL. For example, types X, document D and item 3 give
            // "TipoDocumento = 'X' AND IdDocumento = 'D' AND IdDocumentoItem = 3".
            str.AppendFormat("{0} = '{1}' AND {2} = '{3}' AND {4}",
                EstimacionColumn.TipoDocumento.ToString(), EscapeSql(tipoDocumento), EstimacionColumn.IdDocumento.ToString(), EscapeSql(idDocumento), EstimacionColumn.IdDocumentoItem.ToString());

            // A missing item id must become IS NULL, because comparing a column with NULL using =
            // matches no rows in SQL.
            if (!idDocumentoItem.HasValue)
                str.Append(" IS NULL");
            else
                str.AppendFormat(" = {0}", idDocumentoItem.Value);

            TList<Estimacion> coll = (TList<Estimacion>)this.Search(str.ToString());

            return coll;

        }
        #endregion

        #region GetAllByTipoDocumentoIdDocumentoItemRoot
        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="idDocumentoItem"></param>
        /// <returns></returns>
        public TList<Estimacion> GetAllByTipoDocumentoIdDocumentoItemRoot(string tipoDocumento, string idDocumento, long? idDocumentoItem)
        {
            // Passes the root condition without a trailing AND; the four-argument builder adds the
            // connector itself.
            return GetAllByTipoDocumentoIdDocumentoItem("IdEstimacionPadre IS NULL", tipoDocumento, idDocumento, idDocumentoItem);
        }
        #endregion

        #region GetAllByTipoDocumentoIdDocumentoItemChild
        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="idDocumentoItem"></param>
        /// <returns></returns>
        public TList<Estimacion> GetAllByTipoDocumentoIdDocumentoItemChild(string tipoDocumento, string idDocumento, long? idDocumentoItem)
        {
            // Same lookup restricted to child rows.
            return GetAllByTipoDocumentoIdDocumentoItem("IdEstimacionPadre IS NOT NULL", tipoDocumento, idDocumento, idDocumentoItem);
        }
        #endregion

        #region GetAllByTipoDocumentoIdDocumentoItem
        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="idDocumentoItem"></param>
        /// <returns></returns>
        public TList<Estimacion> GetAllByTipoDocumentoIdDocumentoItem(string tipoDocumento, string idDocumento, long? idDocumentoItem)
        {
            // A null prefix adds no parent condition, so roots and children are both returned.
            return GetAllByTipoDocumentoIdDocumentoItem(null, tipoDocumento, idDocumento, idDocumentoItem);
        }
        #endregion

        #region GetRootEstimacion
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public TList<Estimacion> GetRootEstimacion()
        {
            // An empty filter makes the overload below add neither the connector nor extra text,
            // so all roots are returned.
            return GetRootEstimacion(string.Empty);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public TList<Estimacion> GetRootEstimacion(string where)
        {
            // Produces "IdEstimacionPadre IS NULL", followed by the SqlUtil.AND connector and the
            // caller's filter only when the filter is not empty.
            TList<Estimacion> coll = (TList<Estimacion>)this.Search(string.Format("{0} IS NULL {1} {2}",
                EstimacionColumn.IdEstimacionPadre.ToString(),
                !string.IsNullOrEmpty(where) ? SqlUtil.AND : string.Empty,
                !string.IsNullOrEmpty(where) ? where : string.Empty));

            // Goes through this class's DeepLoad override, so each root gets its children, has its
            // dates widened to its lines and has its totals pushed down. Lines are not requested
            // here.
            this.DeepLoad(coll, false, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>));

            return coll;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="documento"></param>
        /// <returns></returns>
        public TList<Estimacion> GetRootEstimacion(IDocument documento)
        {
            StringBuilder str = new StringBuilder();

            // Narrows the roots to one document, using IDocument's type and id as the
            // TipoDocumento and IdDocumento values.
            str.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                EstimacionColumn.TipoDocumento.ToString(), EscapeSql(documento.DocType), EstimacionColumn.IdDocumento.ToString(), EscapeSql(documento.IdDocument));

            return GetRootEstimacion(str.ToString());
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="idDocumento"></param>
        /// <param name="idDocumentoItem"></param>
        /// <returns></returns>
        public Estimacion GetRootEstimacion(string documentType, string idDocumento, long idDocumentoItem)
        {
            StringBuilder str = new StringBuilder();

            // Adds the item id unquoted. Unlike the nullable overloads, this one cannot search for
            // a null item.
            str.AppendFormat("{0} = '{1}' AND {2} = '{3}' AND {4} = {5}",
                 EstimacionColumn.TipoDocumento.ToString(), EscapeSql(documentType), EstimacionColumn.IdDocumento.ToString(), EscapeSql(idDocumento), EstimacionColumn.IdDocumentoItem.ToString(), idDocumentoItem);

            TList<Estimacion> coll = GetRootEstimacion(str.ToString());

            // No match gives null. Several matches throw the same resource message as
            // GetByTipoDocumentoIdDocumentoItem.
            if (coll.Count == 0)
            {
                return null;
            }
            if (coll.Count > 1)
            {
                throw new Exception(Resources.exc_Estimation_FoundMany);
            }
            return coll[0];
        }
        #endregion

        #region EstimacionService interface

        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity"></param>
        private void RefreshDates(Estimacion entity)
        {
            // Runs over the lines already in the collection and only ever widens the range, never
            // shrinks it. Child estimations are not visited.
            foreach (LineaEstimacion item in entity.LineaEstimacionCollection)
            {
                RefreshDates(entity, item.Fecha);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="fecha"></param>
        private void RefreshDates(Estimacion entity, DateTime fecha)
        {
            // CompareDataPeriod compares at the granularity of the recurrence period, so a line in
            // the same period as the start changes nothing. A line in an earlier period moves the
            // start to that line's exact date.
            if (Periodicity.CompareDataPeriod(entity.PeriodoRecurrencia, fecha, entity.FechaInicioEstimacion) < 0)
            {
                entity.FechaInicioEstimacion = fecha;
            }
            // Mirror of the start check: a line in a later period than the end moves the end to
            // that line's date.
            if (Periodicity.CompareDataPeriod(entity.PeriodoRecurrencia, fecha, entity.FechaFinEstimacion) > 0)
            {
                entity.FechaFinEstimacion = fecha;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity"></param>
        private void SetTotalParent(Estimacion entity)
        {
            // Every line of this entity records the entity's own total, and every child records
            // this entity's total as its TotalParent before the same is applied to its own
            // subtree.
            foreach (LineaEstimacion item in entity.LineaEstimacionCollection)
            {
                item.TotalEstimacion = entity.UnidadesEstimadas;
            }
            foreach (Estimacion item in entity.EstimacionCollection)
            {
                // Calls the public overload, which sets the child's TotalParent and then recurses
                // into that child.
                SetTotalParent(item, entity.UnidadesEstimadas);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="totalParent"></param>
        public void SetTotalParent(Estimacion entity, decimal totalParent)
        {
            // The parent total must be stored before recursing, because the private overload only
            // handles this entity's lines and children.
            entity.TotalParent = totalParent;
            SetTotalParent(entity);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        public void ModificaPeriodoEstimacion(Estimacion estimacion, DateTime fechaInicio, DateTime fechaFin)
        {
            // Entities not valid to save are skipped together with their whole subtree. The
            // children are handled first, so each child's lines are adjusted before its parent's.
            if (!estimacion.IsValidToSave) return;
            foreach (Estimacion item in estimacion.EstimacionCollection)
            {
                ModificaPeriodoEstimacion(item, fechaInicio, fechaFin);
            }
            // Widening must run before the new dates are assigned, because the helper walks from
            // the new date up to the current FechaInicioEstimacion and would add nothing if the
            // start were already moved.
            if (estimacion.FechaInicioEstimacion > fechaInicio)
            {
                AmpliaInicioEstimacion(estimacion, fechaInicio);
            }
            // Likewise, AmpliaFinEstimacion starts from the period after the current end, so the
            // end date must still hold its old value here.
            if (estimacion.FechaFinEstimacion < fechaFin)
            {
                AmpliaFinEstimacion(estimacion, fechaFin);
            }
            // Runs when either bound moves inward. It deletes persisted lines outside the new
            // range and recursively sets the children's dates.
            if (estimacion.FechaInicioEstimacion < fechaInicio ||
                estimacion.FechaFinEstimacion > fechaFin)
            {
                InternalReducePeriodoEstimacion(estimacion, fechaInicio, fechaFin);
            }
            // Events are turned off so that assigning the new dates does not trigger the entity's
            // change handling, and turned back on right after both dates are set.
            estimacion.SuppressEntityEvents = true;
            estimacion.FechaInicioEstimacion = fechaInicio;
            estimacion.FechaFinEstimacion = fechaFin;
            estimacion.SuppressEntityEvents = false;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fechaDocumento"></param>
        public void AmpliaPeriodoEstimacion(Estimacion estimacion, DateTime fechaDocumento)
        {
            // Loads children and lines only when they are not yet loaded, so collections already
            // edited in memory are kept.
            if (!estimacion.EstimacionCollection.IsLoaded)
                estimacion.EstimacionCollection = GetByIdEstimacionPadre(estimacion.IdSysEstimacion);

            if (!estimacion.LineaEstimacionCollection.IsLoaded)
                estimacion.LineaEstimacionCollection = LineaEstimacionService.Instance.GetByIdSysEstimacion(estimacion.IdSysEstimacion);

            // Children are extended before the validity check, so children of an invalid parent
            // are still extended.
            foreach (Estimacion item in estimacion.EstimacionCollection)
            {
                AmpliaPeriodoEstimacion(item, fechaDocumento);
            }
            if (!estimacion.IsValidToSave) return;
            // Only one side moves. For example, a range from period 5 to 7 with a date in period 2
            // gains zero lines for periods 2, 3 and 4 and a start on that date. A date already
            // inside the range changes nothing.
            if (estimacion.FechaInicioEstimacion > fechaDocumento)
            {                
                AmpliaInicioEstimacion(estimacion, fechaDocumento);
                estimacion.SuppressEntityEvents = true;
                estimacion.FechaInicioEstimacion = fechaDocumento;
                estimacion.SuppressEntityEvents = false;
            }
            else if (estimacion.FechaFinEstimacion < fechaDocumento)
            {
                AmpliaFinEstimacion(estimacion, fechaDocumento);
                estimacion.SuppressEntityEvents = true;
                estimacion.FechaFinEstimacion = fechaDocumento;
                estimacion.SuppressEntityEvents = false;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        public void AmpliaPeriodoEstimacion(Estimacion estimacion, DateTime fechaInicio, DateTime fechaFin)
        {
            // Uses the base DeepLoad, so this class's date refresh and total cascade are skipped
            // and the dates compared below are the stored ones.
            base.DeepLoad(estimacion, false, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>), typeof(TList<LineaEstimacion>));
            foreach (Estimacion item in estimacion.EstimacionCollection)
            {
                AmpliaPeriodoEstimacion(item, fechaInicio, fechaFin);
            }
            if (!estimacion.IsValidToSave) return;
            // Both widenings run unconditionally; each loop is empty when its bound does not
            // extend the range. No lines are removed even if the new dates are narrower.
            AmpliaInicioEstimacion(estimacion, fechaInicio);
            AmpliaFinEstimacion(estimacion, fechaFin);
            estimacion.SuppressEntityEvents = true;
            estimacion.FechaInicioEstimacion = fechaInicio;
            estimacion.FechaFinEstimacion = fechaFin;
            estimacion.SuppressEntityEvents = false;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fecha"></param>
        private void AmpliaInicioEstimacion(Estimacion estimacion, DateTime fecha)
        {
            // Walks period by period from fecha up to, but not including, the period of the
            // current start. For example, with the start in period 5 and fecha in period 2, it
            // visits periods 2, 3 and 4.
            DateTime punt = fecha;
            while (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, punt, estimacion.FechaInicioEstimacion) < 0)
            {
                // Skips periods that already have a line, even one dated on another day of that
                // period, so no period gets a second line.
                if (!estimacion.LineaEstimacionCollection.Exists(
                    delegate(LineaEstimacion match)
                    {
                        return Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, match.Fecha, punt) == 0;
                    }))
                {
                    // Gap lines start at zero units, so widening keeps the total; callers
                    // redistribute later if needed.
                    CreaLineaEstimacion(estimacion, punt, 0);
                }
                punt = Periodicity.GetNextPeriodo(estimacion.PeriodoRecurrencia, punt);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fecha"></param>
        private void AmpliaFinEstimacion(Estimacion estimacion, DateTime fecha)
        {
            // The starting value is replaced immediately. The walk begins at the period after the
            // current end, so the existing last period is not revisited.
            DateTime premierPeriodeAAjouter = fecha;

            premierPeriodeAAjouter = 
                Periodicity.GetNextPeriodo(estimacion.PeriodoRecurrencia, estimacion.FechaFinEstimacion);

            // Boucle tant que le nouveau période d'estimation n'est pas dejà
            // atteint.
            while (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, premierPeriodeAAjouter, fecha) <= 0)
            {
                // Same duplicate guard as in AmpliaInicioEstimacion. For example, with the end in
                // period 5 and fecha in period 8, periods 6, 7 and 8 are added when missing; a
                // fecha at or before the end adds nothing.
                if (!estimacion.LineaEstimacionCollection.Exists(
                    delegate(LineaEstimacion match)
                    {
                        return Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, match.Fecha, premierPeriodeAAjouter) == 0;
                    }))
                {
                    CreaLineaEstimacion(estimacion, premierPeriodeAAjouter, 0);
                }
                premierPeriodeAAjouter = 
                    Periodicity.GetNextPeriodo(estimacion.PeriodoRecurrencia, premierPeriodeAAjouter);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        public void ReducePeriodoEstimacion(Estimacion estimacion, DateTime fechaInicio, DateTime fechaFin)
        {
            // The dates are assigned even when the entity is not valid to save, because the
            // validity check inside only skips the line removal.
            InternalReducePeriodoEstimacion(estimacion, fechaInicio, fechaFin);
            estimacion.SuppressEntityEvents = true;
            estimacion.FechaInicioEstimacion = fechaInicio;
            estimacion.FechaFinEstimacion = fechaFin;
            estimacion.SuppressEntityEvents = false;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        private void InternalReducePeriodoEstimacion(Estimacion estimacion, DateTime fechaInicio, DateTime fechaFin)
        {
            // Invalid entities keep all their lines and their children are not visited from here.
            if (!estimacion.IsValidToSave) return;

            // The base DeepLoad fills the children and lines needed below, without the date
            // refresh the override would apply.
            base.DeepLoad(estimacion, false, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>), typeof(TList<LineaEstimacion>));
            foreach (Estimacion item in estimacion.EstimacionCollection)
            {
                // Calls the public method, so each child both loses its out-of-range lines and
                // receives the new dates.
                ReducePeriodoEstimacion(item, fechaInicio, fechaFin);
            }
            LineaEstimacionService svcLinea = new LineaEstimacionService();
            for (int i = 0; i < estimacion.LineaEstimacionCollection.Count; i++)
            {
                // Only lines already stored are considered. New, unsaved lines stay even when
                // outside the range, because there is no row to delete for them.
                if (!estimacion.LineaEstimacionCollection[i].IsNew)
                    if (!Periodicity.IsInPeriodo(estimacion.PeriodoRecurrencia, fechaInicio, fechaFin,
                        estimacion.LineaEstimacionCollection[i].Fecha))
                    {
                        // The row is deleted through a separate line service before the in-memory
                        // line is removed. The i-- makes up for the shift after RemoveAt: after
                        // removing index 2, the loop continues with the element that was at index
                        // 3.
                        svcLinea.Delete(estimacion.LineaEstimacionCollection[i]);
                        estimacion.LineaEstimacionCollection.RemoveAt(i--);
                    }
            }
        }
        /// <summary>
        /// Método para saber ssi una fecha pertenece al intervalo de fechas de la Estimacion o no
        /// </summary>
        /// <param name="estimacion">Recurso Documental</param>
        /// <param name="fecha">Fecha que se desea comprar</param>
        /// <returns>Devuelve True si el periodo de Estimacion contiene la fecha o False en caso contrario</returns>
        public bool IsInPeriod(Estimacion estimacion, DateTime fecha)
        {
            // True when fecha falls within the estimation's range, compared at the
            // recurrence-period level.
            return Periodicity.IsInPeriodo(estimacion.PeriodoRecurrencia, 
                estimacion.FechaInicioEstimacion, estimacion.FechaFinEstimacion, fecha);
        }

        /// <summary>
        /// Método para saber ssi una Estimacion pertenece al intervalo de fechas dado o no
        /// </summary>
        /// <param name="estimacion">Recurso Documental</param>
        /// <param name="fechaInicio">Fecha inicio del intervalo</param>
        /// <param name="fechaFin">Fecha fin del intervalo</param>
        /// <returns>Devuelve True si el periodo de Estimacion contiene fechIni y fechFin o False en caso contrario</returns>
        public bool IsInPeriod(Estimacion estimacion, DateTime fechaInicio, DateTime fechaFin)
        {
            // Both the estimation's start and its end must fall inside the given interval,
            // compared by period.
            if (!Periodicity.IsInPeriodo(estimacion.PeriodoRecurrencia, fechaInicio, fechaFin, estimacion.FechaInicioEstimacion) ||
                !Periodicity.IsInPeriodo(estimacion.PeriodoRecurrencia, fechaInicio, fechaFin, estimacion.FechaFinEstimacion))
            {
                return false;
            }
            // Checks only children already loaded; nothing is loaded here, so unloaded children
            // are not considered.
            foreach (Estimacion item in estimacion.EstimacionCollection)
            {
                if (!IsInPeriod(item, fechaInicio, fechaFin))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Método para saber ssi una lista de Estimacion pertenece al intervalo de fechas dado o no
        /// </summary>
        /// <param name="list">Recurso Documental</param>
        /// <param name="fechaInicio">Fecha inicio del intervalo</param>
        /// <param name="fechaFin">Fecha fin del intervalo</param>
        /// <returns>Devuelve True si el periodo de Estimacion contiene fechIni y fechFin o False en caso contrario</returns>
        public bool IsInPeriod(TList<Estimacion> list, DateTime fechaInicio, DateTime fechaFin)
        {
            // An empty list returns true. The loop stops at the first estimation outside the
            // interval.
            foreach (Estimacion item in list)
            {
                if (!IsInPeriod(item, fechaInicio, fechaFin))
                {
                    return false;
                }
            }
            return true;
        }

        public IEstimableItem GetEstimableItem(Estimacion estimacion)
        {
            // Returns the entity from GetEntity only when it implements IEstimableItem; otherwise,
            // or for a null estimation, it returns null.
            if (estimacion == null)
            {
                return null;
            }
            IEntity item = null;
            IEstimableItem item2 = null;
            item = GetEntity(estimacion);
            if (item is IEstimableItem)
            {
                item2 = (IEstimableItem)item;
            }
            return item2;
        }

        public IEntity GetEntity(Estimacion estimacion)
        {
            if (estimacion == null)
            {
                return null;
            }
            IEntity iEntity = null;
            string tipoItemEstimable = estimacion.TipoItemEstimable;
            // Only the "AR" item type yields an object, a newly constructed Articulos;
            // IdItemEstimable is not read here. Every other type gives null.
            if (tipoItemEstimable == "AR")
            {
                iEntity = new Articulos();
            }

            return iEntity;
        }
        /// <summary>
        /// Obtiene la suama de las unidades de las lineas de la estimacion entre unas fechas.
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fechaIni"></param>
        /// <param name="fechaFin"></param>
        /// <returns></returns>
        private decimal GetSumaEstimacion(Estimacion estimacion, DateTime fechaIni, DateTime fechaFin)
        {
            // Adds up UnidadesEstimadas of the lines that pass both period checks. The second
            // check keeps lines whose period is not after fechaFin's. Recalcula uses the result to
            // test whether later periods can absorb a reduction.
            decimal num = 0;
            foreach (LineaEstimacion item in estimacion.LineaEstimacionCollection)
            {
                if ((Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, item.Fecha) >= 0) &&
                    (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, item.Fecha, fechaFin) <= 0))
                {
                    num += item.UnidadesEstimadas;
                }
            }
            return num;

        }
        /// <summary>
        /// Obtiene la suma de las unidades consolidadas
        /// </summary>
        /// <param name="estimacion"></param>
        /// <returns></returns>
        private decimal GetUnidadesConsolidadas(Estimacion estimacion)
        {
            // A consolidated value overrides the estimated one line by line. For example, lines
            // (estimated 10, consolidated none) and (estimated 5, consolidated 8) give 10 + 8 =
            // 18.
            decimal num = 0;
            foreach (LineaEstimacion item in estimacion.LineaEstimacionCollection)
            {
                num += item.UnidadesConsolidadas.GetValueOrDefault(item.UnidadesEstimadas);
            }
            return num;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="padre"></param>
        /// <returns></returns>
        public Estimacion CreaListaEstimacion(Estimacion padre)
        {
            // Creates a child with a tare of zero and no even re-split.
            return CreaListaEstimacion(padre, false);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="padre"></param>
        /// <param name="tara"></param>
        /// <returns></returns>
        public Estimacion CreaListaEstimacion(Estimacion padre, decimal tara)
        {
            // Keeps the parent's company and computes the child's units as a remainder.
            return CreaListaEstimacion(padre, tara, false);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="padre"></param>
        /// <param name="idSysEmpresa"></param>
        /// <returns></returns>
        public Estimacion CreaListaEstimacion(Estimacion padre, decimal tara, long? idSysEmpresa)
        {
            // A null company id falls back to the parent's company.
            return CreaListaEstimacion(padre, tara, false, idSysEmpresa ?? padre.IdSysEmpresa);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="padre"></param>
        /// <param name="recalcula"></param>
        /// <returns></returns>
        public Estimacion CreaListaEstimacion(Estimacion padre, bool recalcula)
        {
            // With recalcula true the tare is not used, because the even split below replaces the
            // remainder calculation.
            return CreaListaEstimacion(padre, 0, recalcula);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="padre"></param>
        /// <param name="tara"></param>
        /// <returns></returns>
        private Estimacion CreaListaEstimacion(Estimacion padre, decimal tara, bool recalcula)
        {
            // Takes the company from the parent.
            return CreaListaEstimacion(padre, tara, recalcula, padre.IdSysEmpresa);
        }
        private Estimacion CreaListaEstimacion(Estimacion padre, decimal tara, bool recalcula, long? idSysEmpresa)
        {
            // The base Add supplies the new entity. The child copies the parent's document, item,
            // dates, recurrence, unit and price fields, so its lines cover the same periods as the
            // parent.
            Estimacion hijo = (Estimacion)Add();
            hijo.IdEstimacionPadre = padre.IdSysEstimacion;
            hijo.TipoDocumento = padre.TipoDocumento;
            hijo.IdDocumento = padre.IdDocumento;
            hijo.IdDocumentoItem = padre.IdDocumentoItem;
            hijo.TipoItemEstimable = padre.TipoItemEstimable;
            hijo.IdItemEstimable = padre.IdItemEstimable;
            hijo.FechaInicioEstimacion = padre.FechaInicioEstimacion;
            hijo.FechaFinEstimacion = padre.FechaFinEstimacion;
            hijo.PeriodoRecurrencia = padre.PeriodoRecurrencia;
            hijo.TipoPropiedad = padre.TipoPropiedad;
            hijo.IdDominioUnidad = padre.IdDominioUnidad;
            hijo.IdUnidadBase = padre.IdUnidadBase;
            hijo.Precio = padre.Precio;
            hijo.IdSysEmpresa = idSysEmpresa;
            decimal num = 0;
            // The siblings' units are summed before the child joins the collection, so the new
            // child is not counted.
            foreach (Estimacion item in padre.EstimacionCollection)
            {
                num += item.UnidadesEstimadas;
            }
            num += tara;
            padre.EstimacionCollection.Add(hijo);
            if (!recalcula)
            {
                // The child receives the parent's units not yet given to siblings or tare, floored
                // at zero. For example, parent 100, siblings 30 and 50 and tare 5 give 15;
                // siblings 60 and 50 give 0.
                hijo.UnidadesEstimadas = (padre.UnidadesEstimadas - num) > 0 ? padre.UnidadesEstimadas - num : 0;
            }
            else
            {
                // Splits the parent's units evenly over all children including the new one,
                // replacing the siblings' current values; the tare has no effect on this path.
                CalculaUnidadesEstimadas(padre);
            }
            // Must follow the unit assignment, because the lines are built from the child's
            // UnidadesEstimadas and its dates.
            CreaListaLineaEstimacion(hijo);
            return hijo;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="brother"></param>
        /// <returns></returns>
        public Estimacion CreaEstimacion(Estimacion brother)
        {
            // The base Add creates the entity with a fresh id. The id is saved before
            // CopyEntityValues so it can be put back after the brother's values, including the
            // brother's id, are copied over.
            Estimacion hijo = (Estimacion)Add();
            long tempId = hijo.IdSysEstimacion;
            EntityUtil.CopyEntityValues(brother, hijo);
            hijo.IdSysEstimacion = tempId;
            // The copy starts with zero units, so every line built next is zero.
            hijo.UnidadesEstimadas = 0;
            CreaListaLineaEstimacion(hijo);
            return hijo;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="documento"></param>
        /// <param name="total"></param>
        /// <param name="periodicidad"></param>
        /// <param name="padre"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        /// <param name="idUnidadBase"></param>
        /// <param name="unidades"></param>
        /// <param name="precio"></param>
        /// <param name="idSysEmpresa"></param>
        public Estimacion CreaEstimacion(IEstimableDocumento documento, decimal total, int periodicidad, long? padre,
            DateTime fechaInicio, DateTime fechaFin, string idUnidadBase, decimal unidades, decimal? precio, long? idSysEmpresa)
        {
            // The new row's IdEstimacionPadre is set only from the padre argument; nothing is
            // added to a parent's EstimacionCollection here.
            Estimacion result = (Estimacion)Add();
            result.IdEstimacionPadre = padre;
            result.TipoDocumento = documento.DocType;
            result.IdDocumento = documento.IdDocument;

            // The item id is set only for documents that also implement IDocumentItem; otherwise
            // it keeps whatever value Add gave it.
            if (documento is IDocumentItem)
                result.IdDocumentoItem = ((IDocumentItem)documento).IdDocumentItem;

            // The estimated item, its property type and its unit domain all come from the
            // document's Item.
            result.TipoItemEstimable = documento.Item.DocType;
            result.IdItemEstimable = documento.Item.IdDocument;
            result.FechaInicioEstimacion = fechaInicio;
            result.FechaFinEstimacion = fechaFin;
            result.PeriodoRecurrencia = periodicidad;
            result.TipoPropiedad = documento.Item.Propiedad.PropiedadType;
            result.IdDominioUnidad = documento.Item.Propiedad.IdMeasurementUnit;
            result.IdUnidadBase = idUnidadBase;
            result.UnidadesEstimadas = unidades;
            result.Precio = precio;
            result.IdSysEmpresa = idSysEmpresa;
            // Builds the period lines after the dates, recurrence and units are set, because all
            // three drive the line creation.
            CreaListaLineaEstimacion(result);
            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        public void CreaListaLineaEstimacion(Estimacion estimacion)
        {
            // Rebuilds the lines from the entity's own dates and units; existing lines in the
            // collection are dropped first.
            CreaListaLineaEstimacion(estimacion, estimacion.FechaInicioEstimacion, estimacion.FechaFinEstimacion, estimacion.UnidadesEstimadas);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        /// <param name="unidades"></param>
        private void CreaListaLineaEstimacion(Estimacion estimacion, DateTime fechaInicio, DateTime fechaFin, decimal unidades)
        {
            DateTime fecha = fechaInicio;
            // n is the period count from GetPeriodoDiff. If it is zero, the division on the next
            // line throws DivideByZeroException before any line is cleared.
            int n = Periodicity.GetPeriodoDiff(fecha, fechaFin, estimacion.PeriodoRecurrencia);
            // The rounded per-period share is used only to work out the last line's remainder.
            decimal id_temp = decimal.Round(unidades / n, decimalRedondeo);
            LineaEstimacion item = null;
            // Clears the in-memory collection only; no stored line is deleted here.
            estimacion.LineaEstimacionCollection.Clear();
            while (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, fecha, fechaFin) <= 0)
            {
                // Each line gets units/n, rounded inside CreaLineaEstimacion to decimalRedondeo
                // places.
                item = CreaLineaEstimacion(estimacion, fecha, unidades / n);
                fecha = Periodicity.GetNextPeriodo(estimacion.PeriodoRecurrencia, fecha);
            }
            // item stays null when the end's period is before the start's and the loop never ran.
            if (item != null)
            {
                // The last line takes whatever the rounded shares leave, so the lines add up
                // exactly to units. For example, 10 units over 3 periods give 3.333, 3.333 and 10
                // − 3.333 × 2 = 3.334. Only this last line also gets a consolidated value.
                item.UnidadesEstimadas = unidades - (id_temp * (n - 1));
                item.UnidadesConsolidadas = item.UnidadesEstimadas;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="periodo"></param>
        /// <returns></returns>
        public LineaEstimacion CreaLineaEstimacion(Estimacion estimacion, string periodo)
        {
            // Converts the period text to a date for the estimation's recurrence and adds an empty
            // line for it.
            return
                CreaLineaEstimacion(estimacion, Periodicity.GetPeriodoDate(estimacion.PeriodoRecurrencia, periodo), 0);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fecha"></param>
        /// <param name="unidades"></param>
        /// <returns></returns>
        public LineaEstimacion CreaLineaEstimacion(Estimacion estimacion, DateTime fecha, decimal unidades)
        {
            // AppService creates the line. It is linked to the estimation by its current
            // IdSysEstimacion, which for an unsaved estimation is the value Add gave it.
            LineaEstimacion result = AppService.Create<LineaEstimacion>();
            result.IdSysEstimacion = estimacion.IdSysEstimacion;
            result.Fecha = fecha;
            // decimal.Round with no mode rounds halves to even. For example, 3.3335 gives 3.334
            // and 2.0005 gives 2.000.
            decimal unidadesRedondeado = decimal.Round(unidades, decimalRedondeo);
            result.UnidadesEstimadas = unidadesRedondeado;
            // Records the estimation's total at the time of creation; SetTotalParent refreshes it
            // later.
            result.TotalEstimacion = estimacion.UnidadesEstimadas;
            estimacion.LineaEstimacionCollection.Add(result);
            return result;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="padre"></param>
        public void CalculaUnidadesEstimadas(Estimacion padre)
        {
            // Splits the units across children without touching their lines.
            CalculaUnidadesEstimadas(padre, false);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="padre"></param>
        /// <param name="recursivo"></param>
        public void CalculaUnidadesEstimadas(Estimacion padre, bool recursivo)
        {
            // Splits across children and, when recursivo is true, spreads each child's units over
            // its existing lines.
            CalculaUnidadesEstimadas(padre, recursivo, false);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="padre"></param>
        /// <param name="recursivo"></param>
        /// <param name="periodo"></param>
        public void CalculaUnidadesEstimadas(Estimacion padre, bool recursivo, bool periodo)
        {
            // Loads children only when they are not loaded. This goes through the DeepLoad
            // override, so dates and totals are refreshed too.
            if (!padre.EstimacionCollection.IsLoaded)
            {
                DeepLoad(padre, false, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>));
            }
            foreach (Estimacion item in padre.EstimacionCollection)
            {
                // The split is not rounded and has no remainder step. For example, 100 over 3
                // children gives each 33.3333333333333333333333333. With no children the loop does
                // not run and nothing is divided.
                item.UnidadesEstimadas = padre.UnidadesEstimadas / padre.EstimacionCollection.Count;
                if (recursivo)
                {
                    // periodo true rebuilds each child's lines across its date range; false
                    // divides evenly over the lines it already has.
                    CalculaUnidadesEstimadasLinea(item, periodo);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        private void CalculaUnidadesEstimadasLinea(Estimacion estimacion)
        {
            CalculaUnidadesEstimadasLinea(estimacion, false);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="periodo"></param>
        public void CalculaUnidadesEstimadasLinea(Estimacion estimacion, bool periodo)
        {
            // Rebuilding clears the lines and spreads the units with the last-line remainder rule.
            if (periodo)
            {
                CreaListaLineaEstimacion(estimacion);
                return;
            }
            // Loads stored lines only when the collection is not loaded, so unsaved lines already
            // added are kept.
            if (!estimacion.LineaEstimacionCollection.IsLoaded)
            {
                DeepLoad(estimacion, false, DeepLoadType.IncludeChildren, typeof(TList<LineaEstimacion>));
            }

            foreach (LineaEstimacion item in estimacion.LineaEstimacionCollection)
            {
                // Even, unrounded split over the existing lines. An empty collection skips the
                // loop, so there is no division by zero.
                item.UnidadesEstimadas = estimacion.UnidadesEstimadas / estimacion.LineaEstimacionCollection.Count;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="unidades"></param>
        /// <param name="tara"></param>
        internal void Recalcula(Estimacion estimacion, decimal unidades, decimal tara)
        {
            // The tare argument is forwarded and recursion is always on.
            Recalcula(estimacion, unidades, tara, true);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="unidades"></param>
        public void Recalcula(Estimacion estimacion, decimal unidades)
        {
            // Recalculates with no tare, distributing over children and their lines.
            Recalcula(estimacion, unidades, 0);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        public void Recalcula(Estimacion estimacion)
        {
            // Redistributes the current total, which realigns children and lines with the stored
            // units.
            Recalcula(estimacion, estimacion.UnidadesEstimadas);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="unidades"></param>
        private void Recalcula(Estimacion estimacion, decimal unidades, decimal tara, bool recursivo)
        {
            // Positive when units are added, negative when they are removed.
            decimal dif = unidades - GetUnidadesConsolidadas(estimacion); // Diferencia para repartir.
            DateTime fechaIni;
            DateTime fechaFin;
            //Fechas que seran la etiquetas de inicio y fin de las lineas que recalculan automaticamente las unidades Estimadas
            if ((dif > 0) || (dif + GetSumaEstimacion(estimacion, DateTime.Now, estimacion.FechaFinEstimacion) >= 0))
            {
                //Si el periodo de estimacion es superior a la fecha actual, entonces la fecha inicio el la del periodo de Estimacion,
                //sino es la fecha actual.
                fechaIni = estimacion.FechaInicioEstimacion > DateTime.Now ? estimacion.FechaInicioEstimacion : DateTime.Now;
                //Si el periodo de estimacion es superior a la fecha actual, entonces la fecha fin es la del periodo de Estimacion,
                //sino es la fecha actual.
                fechaFin = estimacion.FechaFinEstimacion > DateTime.Now ? estimacion.FechaFinEstimacion : DateTime.Now;
            }
            else //Si la unidad es menor o no cumple la apreciacion de arriba.
            {
                fechaIni = estimacion.FechaInicioEstimacion;
                fechaFin = estimacion.FechaFinEstimacion;

            }
            // Children are handled first because their shares are based on the parent's
            // consolidated line totals, which the next call rewrites. The new total is stored
            // last.
            RecalculaUnidadesEstimadas(estimacion, fechaIni, fechaFin, unidades, tara, recursivo);
            RecalculaUnidadesEstimadasLinea(estimacion, fechaIni, fechaFin, unidades);
            estimacion.UnidadesEstimadas = unidades;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="padre"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        /// <param name="unidades"></param>
        private void RecalculaUnidadesEstimadas(Estimacion padre, DateTime fechaInicio, DateTime fechaFin, decimal unidades, decimal tara,
            bool recursivo)
        {
            // The tare is removed from both sides, so only the remainder is shared in proportion
            // to each child's current consolidated share.
            decimal unidadesConsolidadas = GetUnidadesConsolidadas(padre) - tara;
            decimal unidadesPadre = unidades - tara;
            decimal qtdRatio;
            decimal qtdHijo;
            //Total a Repartir.
            decimal qtdTotal = unidadesPadre;
            // The share of the ratio still free. It starts at 1 and shrinks with each child, so
            // the ratios given out never exceed 1.
            decimal cantidadHijos = 1;
            if (!padre.EstimacionCollection.IsLoaded)
            {
                DeepLoad(padre, false, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>));
            }
            // A 1-based position, used to spot the last element of the collection.
            int i = 1;
            foreach (Estimacion hijo in padre.EstimacionCollection)
            {
                // Invalid children get nothing but still advance the position. When the last
                // element is invalid, no child takes the remainder.
                if (!hijo.IsValidToSave)
                {
                    i++;
                    continue;
                }
                // The child's share of the parent's consolidated units, rounded to 4 decimals; a
                // zero base gives every child ratio 0. For example, children with 50 and 150 out
                // of 200 give 0.25, and the last child then takes the remaining 0.75.
                qtdRatio = decimal.Round(unidadesConsolidadas == 0 ? 0 : GetUnidadesConsolidadas(hijo) / unidadesConsolidadas,
                    decimalRedondeo + 1);

                // Caps each ratio at what is left, and gives the last child all of it, so rounding
                // cannot make the ratios exceed 1.
                if (qtdRatio > cantidadHijos || i == padre.EstimacionCollection.Count)
                {
                    qtdRatio = cantidadHijos;
                }
                cantidadHijos -= qtdRatio;
                // For example, 100 units over three equal children give ratios 0.3333, 0.3333 and
                // 0.3334, which become 33.333, 33.333 and the remaining 33.334. With a zero base
                // the first children get 0 and the last gets everything.
                qtdHijo = decimal.Round(unidadesPadre * qtdRatio, decimalRedondeo);
                if (qtdHijo > qtdTotal || i == padre.EstimacionCollection.Count)
                {
                    qtdHijo = qtdTotal;
                }
                qtdTotal -= qtdHijo;
                if (recursivo)
                {
                    // With recursion on, the child's lines are re-spread over the same window with
                    // the child's new amount before its total is set.
                    RecalculaUnidadesEstimadasLinea(hijo, fechaInicio, fechaFin, qtdHijo);
                }
                hijo.UnidadesEstimadas = qtdHijo;
                i++;
            }

        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        /// <param name="unidades"></param>
        private void RecalculaUnidadesEstimadasLinea(Estimacion estimacion, DateTime fechaInicio, DateTime fechaFin, decimal unidades)
        {
            decimal id_tempPeriodo;
            decimal id_tempQtd;
            // Acumulacion de numero de periodos a repartir.
            decimal cantidadPeriodo = 1;
            // Consolidated units already in periods before the window. They are kept as they are
            // and taken out of the amount to spread.
            decimal inUnidadesFijas = 0;
            if (!estimacion.LineaEstimacionCollection.IsLoaded)
            {
                DeepLoad(estimacion, false, DeepLoadType.IncludeChildren, typeof(TList<LineaEstimacion>));
            }
            // With no lines at all there are no shares to follow, so a fresh even list is built
            // over the window.
            if (estimacion.LineaEstimacionCollection.Count == 0)
            {
                CreaListaLineaEstimacion(estimacion, fechaInicio, fechaFin, unidades);
                return;
            }
            decimal unidadesConsolidadas;
            decimal unidadesLinea;
            int j = 1;
            inUnidadesFijas = GetUnidadesFijas(estimacion, fechaInicio, fechaFin);
            // The base for each line's share excludes the kept periods, so only lines from the
            // window start onward take part.
            unidadesConsolidadas = GetUnidadesConsolidadas(estimacion) - inUnidadesFijas;
            unidadesLinea = unidades - inUnidadesFijas;
            decimal qtdTotalLinea = unidadesLinea;
            foreach (LineaEstimacion lineaEstimacion in estimacion.LineaEstimacionCollection)
            {
                // Only the start bound filters lines here. Lines before the window keep their
                // values but still advance the position counter.
                if (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, lineaEstimacion.Fecha, fechaInicio) < 0)
                {
                    j++;
                    continue;
                }
                id_tempPeriodo = decimal.Round(unidadesConsolidadas == 0 ? 0 : lineaEstimacion.UnidadesConsolidadas.GetValueOrDefault(lineaEstimacion.UnidadesEstimadas) / unidadesConsolidadas,
                    decimalRedondeo + 1);
                // The last element of the collection takes the whole remaining ratio and amount,
                // so the re-spread lines add up exactly.
                if (id_tempPeriodo > cantidadPeriodo || j == estimacion.LineaEstimacionCollection.Count)
                {
                    id_tempPeriodo = cantidadPeriodo;
                }
                cantidadPeriodo -= id_tempPeriodo;
                // For example, 40 consolidated units kept before the window and a target of 100
                // leave 60 to spread. Lines at 20 and 30 out of a base of 50 get 0.4 × 60 = 24,
                // and the last line gets the remaining 36.
                id_tempQtd = decimal.Round(unidadesLinea * id_tempPeriodo, decimalRedondeo);
                if (id_tempQtd > qtdTotalLinea || j == estimacion.LineaEstimacionCollection.Count)
                {
                    id_tempQtd = qtdTotalLinea;
                }
                qtdTotalLinea -= id_tempQtd;

                // Keeps the gap between consolidated and estimated units. For example, a line
                // estimated at 18 and consolidated at 20 that is assigned 24 becomes estimated 22
                // and consolidated 24.
                lineaEstimacion.UnidadesEstimadas = id_tempQtd - 
                    (lineaEstimacion.UnidadesConsolidadas.GetValueOrDefault(lineaEstimacion.UnidadesEstimadas) -
                    lineaEstimacion.UnidadesEstimadas);
                lineaEstimacion.UnidadesConsolidadas = id_tempQtd;
                j++;
            }
        }
        /// <summary>
        /// HAcer attento a este metodo, al tener valor fijo ya no puedo recalcular el resto.
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        /// <returns></returns>
        private decimal GetUnidadesFijas(Estimacion estimacion, DateTime fechaInicio, DateTime fechaFin)
        {
            // Only lines in periods before fechaInicio count, matching the lines the re-spread
            // skips; fechaFin is not used.
            decimal result = 0;
            foreach (LineaEstimacion item in estimacion.LineaEstimacionCollection)
            {
                if (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, item.Fecha, fechaInicio) < 0)
                {
                    // This sums the consolidated units (or estimated units when none are
                    // consolidated) of lines before the start period.
                    result += item.UnidadesConsolidadas.GetValueOrDefault(item.UnidadesEstimadas);
                }
            }
            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="deep"></param>
        /// <param name="deepLoadType"></param>
        /// <param name="childTypes"></param>
        public override void DeepLoad(Estimacion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // After the base load, every load through this class widens the dates to the loaded
            // lines and refreshes the totals on lines and children.
            base.DeepLoad(entity, deep, deepLoadType, childTypes);
            RefreshDates(entity);
            SetTotalParent(entity);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entityCollection"></param>
        /// <param name="deep"></param>
        /// <param name="deepLoadType"></param>
        /// <param name="childTypes"></param>
        public override void DeepLoad(TList<Estimacion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
        {
            // The same post-processing as the single-entity override, applied to each loaded root.
            base.DeepLoad(entityCollection, deep, deepLoadType, childTypes);
            foreach (Estimacion item in entityCollection)
            {
                RefreshDates(item);
                SetTotalParent(item);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity"></param>
        public bool DeepDelete(Estimacion entity)
        {
            // Holds only the result of deleting this entity; the results of child deletions are
            // not combined into it.
            bool result = true;
            using (AxTransaction t = new AxTransaction(entity))
            {
                // Loads children and lines, with deep true, so the recursion below finds
                // grandchildren as well.
                DeepLoad(entity, true, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>), typeof(TList<LineaEstimacion>));
                // Children are deleted before their lines and before this row, so no stored row is
                // left pointing to a deleted parent.
                entity.EstimacionCollection.ForEach(delegate(Estimacion match)
                {
                    DeepDelete(match);
                });
                LineaEstimacionService.Instance.Delete(entity.LineaEstimacionCollection);
                result = base.Delete(entity);
                // Reached only when every deletion succeeded without an exception, so a failure
                // part-way never completes the transaction.
                t.Complete();
            }
            return result;

        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="tipoItemEstimable"></param>
        /// <param name="idItemEstimable"></param>
        public bool DeleteRootEstimationByItem(string tipoDocumento, string idDocumento, string tipoItemEstimable, string idItemEstimable)
        {
            // Finds root rows for one document and one estimated item and deep-deletes each of
            // them, including children and lines.
            EstimacionQuery q = new EstimacionQuery(true);
            q.AppendIsNull(EstimacionColumn.IdEstimacionPadre);
            q.AppendEquals(EstimacionColumn.TipoDocumento, tipoDocumento);
            q.AppendEquals(EstimacionColumn.IdDocumento, idDocumento);
            q.AppendEquals(EstimacionColumn.TipoItemEstimable, tipoItemEstimable);
            q.AppendEquals(EstimacionColumn.IdItemEstimable, idItemEstimable);
            TList<Estimacion> dataTable = Find(q);
            foreach (Estimacion detail in dataTable)
            {
                DeepDelete(detail);
            }
            // Reports whether any root was found, not whether each deletion returned true.
            return (dataTable.Count > 0);
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="idSysEstimacion"></param>
        public bool FullDelete(long idSysEstimacion)
        {
            using (AxTransaction t = new AxTransaction())
            {
                // The entity is read before the rows are deleted so it can still be handed to the
                // script below.
                Estimacion entity = Instance.GetByIdSysEstimacion(idSysEstimacion);
                // El trigger para Estimacion actualmente no se puede añadir para realiza aquí las siguientes acciones porque al borrar las lineas
                // y las estimaciones hijo el trigger se dispararía solo con el id de los hijos y el script que manejaria la llamada no recibe
                // ese dato en la tabla inserted.

                // Eliminamos las lineas de todas las estimaciones del grupo
                QueryService.ExecuteNonQuery(string.Format(@"DELETE FROM LineaEstimacion 
WHERE IdSysEstimacion IN 
    (SELECT IdSysEstimacion FROM Estimacion WHERE IdSysEstimacion = {0} OR IdEstimacionPadre = {0})", idSysEstimacion));

                // Borramos todas las estimaciones hijos
                QueryService.ExecuteNonQuery(string.Format(@"DELETE FROM Estimacion WHERE IdEstimacionPadre = {0}", idSysEstimacion));

                // Y por último borramos la estimación padre
                QueryService.ExecuteNonQuery(string.Format(@"DELETE FROM Estimacion WHERE IdSysEstimacion = {0}", idSysEstimacion));

                CommandEventArgs args = new CommandEventArgs();
                args.CurrentEntity = entity;
                // The after-delete script runs inside the same transaction, before it completes,
                // with the deleted root as the current entity.
                ScriptManager.Execute("_Estimacion_AfterFullDelete", args);

                t.Complete();
            }
            // Returns true whenever no exception was thrown; the number of affected rows is not
            // checked.
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="lista"></param>
        public override TList<Estimacion> Save(TList<Estimacion> lista)
        {
            // One outer transaction covers the whole list. Each Save below opens its own scope
            // inside it.
            using (AxTransaction t = new AxTransaction())
            {
                foreach (Estimacion entity in lista)
                {
                    Save(entity);
                }
                t.Complete();
            }
            // Returns the same list object that was passed in.
            return lista;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity"></param>
        public override Estimacion Save(Estimacion entity)
        {
            using (AxTransaction t = new AxTransaction(entity))
            {
                // Entities not valid to save are not written; AcceptChanges is called on them
                // instead, and their children and lines are skipped.
                if (entity.IsValidToSave)
                {
                    Valida(entity);
                    // The row is saved before its children and lines, so they are written after
                    // their parent.
                    base.Save(entity);
                    foreach (Estimacion item in entity.EstimacionCollection)
                    {
                        this.Save(item);
                    }
                    // Lines are saved after the children, through the inherited deep save
                    // restricted to the line collection.
                    DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<LineaEstimacion>));
                }
                else entity.AcceptChanges();
                t.Complete();
                return entity;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity"></param>
        private void Valida(Estimacion entity)
        {
            // Only new entities are checked, and equal start and end dates are allowed. Existing
            // rows can be saved with any dates.
            if (entity.IsNew)
            {
                if (entity.FechaInicioEstimacion > entity.FechaFinEstimacion)
                {
                    throw new Exception(Resources.exc_EstimationEndDateGreatherEqualThanStart);
                }
            }
        }

        internal void AddLinea(Estimacion estimacion, decimal unidades, DateTime fecha, string idUnidadBase, string idUnidadDestino)
        {
            // Converts the quantity from the base unit to the target unit before adding it to a
            // period.
            AddLinea(estimacion, ConversionUnidadesService.GetQuantity(unidades, idUnidadBase, idUnidadDestino), fecha);
        }

        internal void AddLinea(Estimacion estimacion, decimal unidades, DateTime fecha)
        {
            bool encontrado = false;
            // Widens the dates to cover fecha first. No zero lines are added for the periods in
            // between. For example, a range from period 3 to 5 and a date in period 8 end with
            // lines in 3 to 5 and 8 only.
            RefreshDates(estimacion, fecha);
            foreach (LineaEstimacion linea in estimacion.LineaEstimacionCollection)
            {
                // Adds to the first line in the same period; this amount is not rounded.
                if (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, linea.Fecha, fecha) == 0)
                {
                    encontrado = true;
                    linea.UnidadesEstimadas += unidades;
                    break;
                }
            }
            if (!encontrado)
            {
                // A new line is created only when the period has none, and its units are rounded
                // to decimalRedondeo places.
                CreaLineaEstimacion(estimacion, fecha, unidades);
            }
        }

        #region Copia Estimacion
        /// <summary>
        /// Copia un nivel de la jerarquia de estimacion.
        /// </summary>
        /// <param name="slave"></param>
        /// <returns></returns>
        internal Estimacion CopiaEstimacion(Estimacion slave, string concepto)
        {
            // Copies a single level. The id is reset, lines and children are cleared, and the
            // state is set to Added so that saving inserts a new row.
            Estimacion result = slave.Copy(concepto);
            result.IdSysEstimacion = 0;
            result.LineaEstimacionCollection.Clear();
            result.EstimacionCollection.Clear();
            result.EntityState = Obvobex.Altrix.Model.EntityState.Added;
            return result;
        }
        #endregion

        #region GetEstimacion
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <returns></returns>
        internal LineaEstimacion GetLastEstimacion(Estimacion estimacion)
        {
            // Returns the line at the end date, creating a zero line when that period has none.
            return GetLineaEstimacion(estimacion, estimacion.FechaFinEstimacion);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        internal LineaEstimacion GetNextEstimacion(Estimacion estimacion, DateTime fecha)
        {
            // Returns the line of the period after fecha, creating a zero line when missing.
            return GetLineaEstimacion(estimacion, Periodicity.GetNextPeriodo(estimacion.PeriodoRecurrencia, fecha));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="estimacion"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        internal LineaEstimacion GetLineaEstimacion(Estimacion estimacion, DateTime fecha)
        {
            // The entity's date indexer looks up the line. On a miss a zero line is appended, so
            // this read can grow the collection.
            LineaEstimacion lineaEstimacion = estimacion[fecha];
            return (lineaEstimacion != null) ? lineaEstimacion : CreaLineaEstimacion(estimacion, fecha, 0);
        }
        #endregion

        #region Planning

        public TList<Estimacion> GetRootPlanning(int ejercicio, string tipodocumento)
        {
            // Revision 0 is the one CreaPlanning creates and names "Budget".
            return GetRootPlanning(ejercicio, 0, tipodocumento);
        }
        public TList<Estimacion> GetRootPlanning(int ejercicio, long revision, string tipodocumento)
        {
            StringBuilder str = new StringBuilder();

            // The {n:G} format writes enum member names as column names. For example, exercise 7,
            // revision 2 and type FM give "IdEstimacionPadre IS NULL AND TipoDocumento = 'PL' AND
            // IdDocumento = '7' AND IdDocumentoItem = 2 AND TipoItemEstimable = 'FM'".
            str.AppendFormat(
                "{0:G} IS NULL AND {1:G} = '{2}' AND {3:G} = '{4}' AND {5:G} = {6} AND {7:G} = '{8}'"
                , EstimacionColumn.IdEstimacionPadre
                , EstimacionColumn.TipoDocumento, PLANNING
                , EstimacionColumn.IdDocumento, ejercicio
                , EstimacionColumn.IdDocumentoItem, revision
                , EstimacionColumn.TipoItemEstimable, EscapeSql(tipodocumento));

            return (TList<Estimacion>)Search(str.ToString());
        }

        public DataSet GetPlanningRevisions(int ejercicio, string tipodocumento)
        {
            // Lists each revision number of the exercise's planning roots with its revision name,
            // falling back to the number as text. The joins match the Presupuesto by type, exact
            // dates and item type, and the revision by the number written as text.
            StringBuilder sql = new StringBuilder(@"
select e.iddocumentoitem, coalesce(nombre, cast(e.iddocumentoitem as nvarchar)) version, r.idpresupuesto
from estimacion e
left join presupuesto p on p.tipodocumento = e.tipodocumento and 
p.fechainiciopresupuesto = e.fechainicioestimacion and p.fechafinpresupuesto = e.fechafinestimacion and p.TipoItemEstimable = e.TipoItemEstimable 
left join revisionpresupuesto r on r.idpresupuesto = p.idpresupuesto and revision = cast(e.iddocumentoitem as nvarchar(50))
");
            // The filter is passed to ExecuteQuery separately from the SQL. It also requires the
            // joined Presupuesto to have the requested item type.
            string filter =
                string.Format(
                "e.{0:G} IS NULL AND e.{1:G} = '{2}' AND e.{3:G} = '{4}' AND p.{5:G} = '{6}'"
                , EstimacionColumn.IdEstimacionPadre
                , EstimacionColumn.TipoDocumento, PLANNING
                , EstimacionColumn.IdDocumento, ejercicio
                , PresupuestoColumn.TipoItemEstimable, EscapeSql(tipodocumento));

            sql.AppendFormat("GROUP BY e.{0:G}, r.nombre, r.idpresupuesto ", EstimacionColumn.IdDocumentoItem);
            // Ascending order by revision number, so the last row is the highest revision;
            // CreaPlanningRevision reads that row.
            sql.AppendFormat("ORDER BY e.{0:G}", EstimacionColumn.IdDocumentoItem);

            return Utilities.QueryService.ExecuteQuery(sql.ToString(), filter);
        }

        public DataSet GetPlanningFamiles(int ejercicio)
        {
            return GetPlanningFamiles(ejercicio, null, null);
        }
        public DataSet GetPlanningFamiles(int ejercicio, string fromFamily, string toFamily)
        {
            // Returns each distinct "FM" item id among the exercise's planning roots, across all
            // revisions, ordered by id.
            StringBuilder sql = new StringBuilder("select iditemestimable from estimacion WHERE ");
            sql.AppendFormat(
                "{0:G} IS NULL AND {1:G} = '{2}' AND {3:G} = '{4}' AND {5:G} = 'FM'"
                , EstimacionColumn.IdEstimacionPadre
                , EstimacionColumn.TipoDocumento, PLANNING
                , EstimacionColumn.IdDocumento, ejercicio
                , EstimacionColumn.TipoItemEstimable);
            // Both bounds are inclusive string comparisons and each is optional; an empty bound
            // leaves that side open.
            if (!string.IsNullOrEmpty(fromFamily)) sql.AppendFormat(" AND {0:G} >= '{1}'", EstimacionColumn.IdItemEstimable, EscapeSql(fromFamily));
            if (!string.IsNullOrEmpty(toFamily)) sql.AppendFormat(" AND {0:G} <= '{1}'", EstimacionColumn.IdItemEstimable, EscapeSql(toFamily));
            sql.AppendFormat("GROUP BY {0:G} ", EstimacionColumn.IdItemEstimable);
            sql.AppendFormat("ORDER BY {0:G}", EstimacionColumn.IdItemEstimable);

            return Utilities.QueryService.ExecuteQuery(sql.ToString());
        }

        /// <summary>
        /// Actualiza las unidades y el precio de la estimacion dada
        /// </summary>
        public bool UpdatePlanningEstimation(long idSysEstimacion, decimal? precio, decimal unidades)
        {
            // Updates one row directly in SQL, bypassing entity saving and its checks.
            StringBuilder sql = new StringBuilder("UPDATE Estimacion SET ");
            // The current culture's format is cloned to get a writable copy with "." as decimal
            // separator, so decimals render as SQL numeric literals in any culture, such as 12.5
            // instead of 12,5.
            System.Globalization.NumberFormatInfo nfi = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.CurrentCulture.NumberFormat.Clone();
            nfi.NumberDecimalSeparator = ".";
            sql.AppendFormat(nfi, "{0:G} = {1}", EstimacionColumn.UnidadesEstimadas, unidades);
            // A null price leaves the stored price unchanged.
            if (precio.HasValue) sql.AppendFormat(nfi, ", {0:G} = {1}", EstimacionColumn.Precio, precio.Value);
            sql.AppendFormat(" WHERE {0:G} = {1}", EstimacionColumn.IdSysEstimacion, idSysEstimacion);
            int records = Utilities.QueryService.ExecuteNonQuery(sql.ToString());
            // Succeeds only when exactly one row changed; zero or several rows give false.
            return records == 1;
        }
        
        

        /// <summary>
        /// Crea una estimacion de planning
        /// </summary>
        private Estimacion CreaPlanningEstimation(int ejercicio, long revision, string idFamilia, decimal? precio, decimal unidades)
        {
            // Builds an unsaved "FM" planning row that spans the fiscal year with yearly
            // recurrence, keyed by exercise and revision. Callers insert it or add it to a list
            // that is saved later; no lines are created.
            Estimacion result = (Estimacion)Add();
            EjercicioFiscal ej = EjercicioFiscalService.Instance.GetByEjercicioFiscal(ejercicio);
            
            result.TipoDocumento = PLANNING;
            // The exercise number is stored as text. Callers turn it back with int.Parse when they
            // build child rows.
            result.IdDocumento = ejercicio.ToString();
            result.IdDocumentoItem = revision;
            result.FechaInicioEstimacion = ej.FechaInicioEjercicio;
            result.FechaFinEstimacion = ej.FechaFinEjercicio;
            result.TipoItemEstimable = "FM";
            result.IdItemEstimable = idFamilia;
            result.UnidadesEstimadas = unidades;
            result.Precio = precio;
            result.PeriodoRecurrencia = (int)PeriodoRecurrencia.Anualmente;
            result.TipoPropiedad = (int)enumTipoPropiedad.Catalogos;
            result.IdDominioUnidad = 0;
            result.IdUnidadBase = "t";
            return result;
        }

        public Estimacion InsertPlanningEstimation(int ejercicio, long revision, string idFamilia, decimal? precio, decimal unidades)
        {
            // Inserts at once, as a root because no parent is set.
            Estimacion result = CreaPlanningEstimation(ejercicio, revision, idFamilia, precio, unidades);
            Insert(result);
            return result;
        }

        private Estimacion InsertPlanningEstimation(long idEstimacionPadre, int ejercicio, long revision, long? idSysEmpresa, string idFamilia, decimal? precio, decimal unidades)
        {
            // A child row under an existing parent, for one company.
            Estimacion result = CreaPlanningEstimation(ejercicio, revision, idFamilia, precio, unidades);
            result.IdEstimacionPadre = idEstimacionPadre;
            result.IdSysEmpresa = idSysEmpresa;
            Insert(result);
            return result;
        }

        public Estimacion InsertPlanningEstimation(long? idEstimacionPadre, int ejercicio, long revision, string idCliente, string idFamilia, decimal? precio, decimal unidades)
        {
            long? idSysEmpresa = null;
            // Resolves the client to its company. An empty or unknown client leaves the company
            // null.
            if (!string.IsNullOrEmpty(idCliente))
            {
                Clientes cliente = (new ClientesService()).GetByIdCliente(idCliente);
                if (cliente != null) idSysEmpresa = cliente.IdSysEmpresa;
            }
            return InsertPlanningEstimation(idEstimacionPadre, ejercicio, revision, idSysEmpresa, idFamilia, precio, unidades);
        }

        public Estimacion InsertPlanningEstimation(long? idEstimacionPadre, int ejercicio, long revision, long? idSysEmpresa, string idFamilia, decimal? precio, decimal unidades)
        {
            Estimacion root = null;
            // Without a parent, a root with the same values is inserted first and the company row
            // is placed under it, so one call writes two rows.
            if (!idEstimacionPadre.HasValue)
            {
                root = InsertPlanningEstimation(ejercicio, revision, idFamilia, precio, unidades);
            }
            Estimacion result = InsertPlanningEstimation(idEstimacionPadre ?? root.IdSysEstimacion, ejercicio, revision, idSysEmpresa, idFamilia, precio, unidades);

            return result;
        }

        public void CreaPlanning(int origenEjercicio, int nuevoEjercicio, string tipoItem)
        {
            // Null ranges copy every family or article found in the contracts.
            CreaPlanning(origenEjercicio, nuevoEjercicio, null, null, null, null, tipoItem);
        }
        public void CreaPlanning(int origenEjercicio, int nuevoEjercicio, string fromFamily, string toFamily, string fromArticle, string toArticle, string tipoItem)
        {
            // Building the plan and recording its budget revision share one transaction, so both
            // complete together.
            using (AxTransaction t = new AxTransaction())
            {
                // "FM" builds a per-family plan; any other type goes to the per-article build.
                // Revision 0 is used in both cases.
                if (tipoItem == "FM")
                {
                    CreaPlanning(origenEjercicio, nuevoEjercicio, 0, fromFamily, toFamily);
                }
                else
                {
                    CreaPlanning(origenEjercicio, nuevoEjercicio, 0, fromFamily, toFamily, fromArticle, toArticle);
                }
                CreaRevisionPresupuestoPlanning(nuevoEjercicio, 0, tipoItem); // La revision #0 siempre es BASE                
                t.Complete();
            }
        }
        private void CreaPlanning(int origenEjercicio, int ejercicio, long revision, string fromFamily, string toFamily)
        {
            // The same list and client cache are used for both exercises, so contracts from the
            // source and the new exercise merge into one root per family, and each client's
            // company is looked up once.
            TList<Estimacion> lista = new TList<Estimacion>();
            Hashtable clientes = new Hashtable();

            AddPlanningContractData(ejercicio, revision, origenEjercicio, fromFamily, toFamily, lista, clientes);
            AddPlanningContractData(ejercicio, revision, ejercicio, fromFamily, toFamily, lista, clientes);

            // Goes through the list Save override, which saves roots and their company children in
            // one transaction.
            Save(lista);
        }

        private void AddPlanningContractData(int ejercicio, long revision, int ejercicioContratos, string fromFamily, string toFamily, TList<Estimacion> lista, Hashtable clientes)
        {
            if (clientes == null) clientes = new Hashtable();
            DataSet ds = ContratosService.Instance.GetContratosForPlanningByFamilia(ejercicioContratos, null, fromFamily, toFamily);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                long? idSysEmpresa;
                // Each contract row supplies a client, a family and units. The client's company is
                // fetched once and cached by client id.
                string idCliente = (string)row["IdCliente"];
                if (!clientes.ContainsKey(idCliente))
                {
                    idSysEmpresa = QueryService.ExecuteScalar<long?>("Clientes", "IdSysEmpresa", idCliente);
                    // Rows for clients without a company are logged and skipped.
                    if (!idSysEmpresa.HasValue)
                    {
                        AltrixApp.Logger.InfoFormat("UpdateRevisionPlanning: no se ha encontrado el cliente '{0}'", idCliente);
                        continue;
                    }
                    clientes.Add((string)row["IdCliente"], idSysEmpresa.Value);
                }
                else
                    idSysEmpresa = (long)clientes[idCliente];

                // Looks in the list being built for the family's root, so several contract rows
                // for one family share one root.
                Estimacion famEstimacion = lista.Find(EstimacionColumn.IdItemEstimable, (string)row["IdFamilia"]);
                if (famEstimacion == null)
                {
                    // A new family root starts at zero units with no price; its children carry the
                    // per-company figures.
                    famEstimacion = CreaPlanningEstimation(ejercicio, revision, (string)row["IdFamilia"], null, 0);
                    lista.Add(famEstimacion);
                }

                // No price is passed when building from contracts, so only units can raise an
                // existing company row.
                UpdateRevisionPlanning(famEstimacion, idSysEmpresa.Value, (string)row["IdFamilia"], (decimal)row["Unidades"], null);
            }
        }

        public void CreaPlanningRevision(int ejercicio, long revision, string tipodocumento)
        {
            // Revisions for "FM" use family ranges; other types use the article-based build with
            // no ranges.
            if (tipodocumento == "FM")
            {
                CreaPlanningRevision(ejercicio, revision, null, null);
            }
            else
            {
                CreaPlanningRevision(ejercicio, revision, null, null, null, null);
            }
        }
        public void CreaPlanningRevision(int ejercicio, long revision, string fromFamily, string toFamily)
        {
            using (AxTransaction t = new AxTransaction())
            {
                // Source and target are the same exercise, so the previous revision is the one
                // copied.
                CreaPlanningRevision(ejercicio, ejercicio, revision, fromFamily, toFamily);
                CreaRevisionPresupuestoPlanning(ejercicio, revision, "FM");
                t.Complete();
            }
        }
        private void CreaPlanningRevision(int origenEjercicio, int ejercicio, long revision, string fromFamily, string toFamily)
        {
            // Families come from the source exercise's planning roots across all revisions. With
            // none, nothing is created and the caller still records the budget revision.
            DataSet ds = GetPlanningFamiles(origenEjercicio, fromFamily, toFamily);
            if (ds.Tables[0].Rows.Count == 0) return;

            // For example, new revision 3 copies revision 2. Revision 0 in the same exercise gives
            // −1, so nothing is copied.
            long revOrigen = revision - 1;
            if (revOrigen < 0 && origenEjercicio != ejercicio)
            {
                // Nueva revision en nuevo ejercicio, tenemos que buscar la ultima del ejercicio anterior para informar los campos del plan
                DataSet dsOrigen = GetPlanningRevisions(origenEjercicio, "FM");
                // When the exercise changes, the highest revision of the source exercise is copied
                // instead, because GetPlanningRevisions is ordered by ascending revision.
                if (dsOrigen.Tables[0].Rows.Count > 0)
                {
                    revOrigen = (long)dsOrigen.Tables[0].Rows[dsOrigen.Tables[0].Rows.Count - 1]["IdDocumentoItem"];
                }
            }

            TList<Estimacion> origen = null;
            // All roots of the source revision are loaded once; CopiaRevisionPlanning then narrows
            // them per family.
            if (revOrigen >= 0) origen = GetAllByTipoDocumentoIdDocumentoItemRoot(PLANNING, origenEjercicio.ToString(), revOrigen);

            TList<Estimacion> lista = new TList<Estimacion>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each family gets a fresh zero root, and the company rows are copied from the
                // source revision before the contract data is merged in.
                Estimacion famEstimacion = CreaPlanningEstimation(ejercicio, revision, (string)row["IdItemEstimable"], null, 0);
                CopiaRevisionPlanning(famEstimacion, origen, revOrigen);
                lista.Add(famEstimacion);
            }

            Hashtable clientes = new Hashtable();
            // Contract rows can then add companies that were missing, or raise units and prices.
            DataSet dsContratos = ContratosService.Instance.GetContratosForPlanningByFamilia(origenEjercicio, null, fromFamily, toFamily);
            foreach (DataRow row in dsContratos.Tables[0].Rows)
            {
                long? idSysEmpresa;
                string idCliente = (string)row["IdCliente"];
                if (!clientes.ContainsKey(idCliente))
                {
                    idSysEmpresa = QueryService.ExecuteScalar<long?>("Clientes", "IdSysEmpresa", idCliente);
                    if (!idSysEmpresa.HasValue)
                    {
                        AltrixApp.Logger.InfoFormat("UpdateRevisionPlanning: no se ha encontrado el cliente '{0}'", idCliente);
                        continue;
                    }
                    clientes.Add((string)row["IdCliente"], idSysEmpresa.Value);
                }
                else
                    idSysEmpresa = (long)clientes[idCliente];

                Estimacion famEstimacion = lista.Find(EstimacionColumn.IdItemEstimable, (string)row["IdFamilia"]);
                if (famEstimacion == null)
                {
                    famEstimacion = CreaPlanningEstimation(ejercicio, revision, (string)row["IdFamilia"], null, 0);
                    lista.Add(famEstimacion);
                }

                UpdateRevisionPlanning(famEstimacion, idSysEmpresa.Value, (string)row["IdFamilia"], (decimal)row["Unidades"], (decimal)row["Precio"]);
            }

            // Saved through the list Save override, in one transaction.
            Save(lista);
        }

        private void CopiaRevisionPlanning(Estimacion estimacion, TList<Estimacion> origen, long revisionOrigen)
        {
            // Without a source revision the new root keeps no company children.
            if (origen == null) return;

            // The list is narrowed to the family and revision; Count and origen[0] below refer to
            // the narrowed list.
            origen.Filter = String.Format("{0:G} = '{1}' AND {2:G} = {3}", EstimacionColumn.IdItemEstimable, estimacion.IdItemEstimable, EstimacionColumn.IdDocumentoItem, revisionOrigen);
            if (origen.Count == 0)
            {
                // Posiblemente se ha añadido una nueva familia al ejercicio y no existe en la revision anterior.
                return;
            }

            // Reads the source root's children from storage and copies each one as a planning
            // child with the same company, units and price, tied to the new root's id.
            origen[0].EstimacionCollection = GetByIdEstimacionPadre(origen[0].IdSysEstimacion);
            origen[0].EstimacionCollection.ForEach(delegate(Estimacion action) {
                Estimacion empresa = CreaPlanningEstimation(int.Parse(estimacion.IdDocumento), estimacion.IdDocumentoItem.Value, estimacion.IdItemEstimable, action.Precio, action.UnidadesEstimadas);
                empresa.IdEstimacionPadre = estimacion.IdSysEstimacion;
                empresa.IdSysEmpresa = action.IdSysEmpresa;
                estimacion.EstimacionCollection.Add(empresa);
            });
        }

        private void UpdateRevisionPlanning(Estimacion root, long idSysEmpresa, string idFamilia, decimal unidades, decimal? precio)
        {
            // At most one child per company is kept under each root.
            Estimacion empresa = root.EstimacionCollection.Find(EstimacionColumn.IdSysEmpresa, idSysEmpresa);
            if (empresa == null)
            {
                // root.Precio is passed only to build the row; the contract price then replaces
                // it.
                empresa = CreaPlanningEstimation(int.Parse(root.IdDocumento), root.IdDocumentoItem.Value, root.IdItemEstimable, root.Precio, unidades);

                empresa.IdEstimacionPadre = root.IdSysEstimacion;
                empresa.IdSysEmpresa = idSysEmpresa;
                empresa.Precio = precio;

                root.EstimacionCollection.Add(empresa);
            }
            else if (empresa.UnidadesEstimadas < unidades || empresa.Precio < precio)
            {
                empresa.UnidadesEstimadas = unidades;
                empresa.Precio = precio;
            }
        }

        private void CreaRevisionPresupuestoPlanning(int ejercicio, long revision, string tipoitem)
        {
            EjercicioFiscal ej = EjercicioFiscalService.Instance.GetByEjercicioFiscal(ejercicio);
            // Finds the planning Presupuesto with exactly the fiscal year's start and end days,
            // compared as yyyyMMdd text through SQL style 112, and with the item type.
            TList<Presupuesto> presupuestos = (TList<Presupuesto>)PresupuestoService.Instance.Search(
                string.Format(@"
            TipoDocumento = '{0}' AND convert(nvarchar(8), FechaInicioPresupuesto, 112) = '{1:yyyyMMdd}' AND convert(nvarchar(8), FechaFinPresupuesto, 112) = '{2:yyyyMMdd}' AND TipoItemEstimable = '{3}'",
            PLANNING, ej.FechaInicioEjercicio, ej.FechaFinEjercicio, EscapeSql(tipoitem)));
            Presupuesto presupuesto = null;
            // With no match, a yearly Presupuesto that allows revisions is created and saved, and
            // the revision is attached to it.
            if (presupuestos.Count == 0)
            {
                // No hay presupuestos de planning para este rango de fechas
                presupuesto = AppService.Create<Presupuesto>();
                presupuesto.TipoDocumento = PLANNING;
                presupuesto.FechaInicioPresupuesto = ej.FechaInicioEjercicio;
                presupuesto.FechaFinPresupuesto = ej.FechaFinEjercicio;
                presupuesto.TipoItemEstimable = tipoitem;
                presupuesto.Presupuesto = string.Format("Planning {0}", ejercicio);
                presupuesto.DescripcionPresupuesto = string.Format("Objetivos comerciales para el año fiscal {0}", ejercicio);

                presupuesto.PeriodoPresupuesto = (int)PeriodoRecurrencia.Anualmente;
                presupuesto.PeriodoRecurrencia = (int)PeriodoRecurrencia.Anualmente;
                presupuesto.TipoPropiedad = (int)enumTipoPropiedad.Catalogos;
                presupuesto.IdDominioUnidad = 0;
                presupuesto.AdmiteRevision = true;

                PresupuestoService.Instance.Save(presupuesto);
            }
            else
                presupuesto = presupuestos[0];

            // A revision record is added on every call, even when one with the same number already
            // exists.
            RevisionPresupuesto rev = AppService.Create<RevisionPresupuesto>();
            rev.IdPresupuesto = presupuesto.IdPresupuesto;
            // Revision 0 is named "Budget". Later revisions take the current month and year
            // formatted "MMM-yy" in the current culture and upper-cased.
            rev.Nombre = (revision == 0) ? "Budget" : DateTime.Today.ToString("MMM-yy").ToUpper();
            // Stored as text; GetPlanningRevisions matches it with the number cast to text.
            rev.Revision = revision.ToString();

            RevisionPresupuestoService.Instance.Save(rev);
        }

        /// <summary>
        /// Modifica el periodo de una estimacion del planning
        /// </summary>
        public void ValidaPeriodo(Estimacion estimacion, DateTime fechaInicio, DateTime fechaFin)
        {
            // Widens only when the new start is in an earlier period or the new end in a later
            // one; otherwise nothing changes.
            if (Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, fechaInicio, estimacion.FechaInicioEstimacion) < 0 || Periodicity.CompareDataPeriod(estimacion.PeriodoRecurrencia, fechaFin, estimacion.FechaFinEstimacion) > 0)
            {
                AmpliaPeriodoEstimacion(estimacion, fechaInicio, fechaFin);
            }
        }

        public bool DeletePlanningRevision(int ejercicio, long revision)
        {
            bool deleted = true;
            // Deletes every root of the revision, of any item type, with all its children and
            // lines.
            TList<Estimacion> lista = GetAllByTipoDocumentoIdDocumentoItemRoot(PLANNING, ejercicio.ToString(), revision);
            foreach (Estimacion item in lista)
            {
                // With &=, each root is deleted even after an earlier false. An empty revision
                // returns true.
                deleted &= DeepDelete(item);
            }
            return deleted;
        }
        #endregion


        #region Estimaciones Pivotadas
        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <returns></returns>
        public DataSet GetEstimacionesPivotadas(string tipoDocumento, long? idSysEmpresa)
        {
            // The pivot tables are added to a new DataSet.
            return GetEstimacionesPivotadas(new DataSet(), tipoDocumento, idSysEmpresa);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds">Se añaden las tablas al dataset que se le pasa en el parametro.</param>
        /// <param name="tipoDocumento"></param>
        /// <param name="idSysEmpresa"></param>
        /// <returns></returns>
        internal DataSet GetEstimacionesPivotadas(DataSet ds, string tipoDocumento, long? idSysEmpresa)
        {
            // Roots and children are pivoted separately and linked by IdSysEstimacion to
            // IdEstimacionPadre, so the children show under their parent.
            PivotDataTableSimple tbl = GetEstimacionesPivotadas(tipoDocumento, idSysEmpresa, false);
            PivotDataTableSimple tblHijos = GetEstimacionesPivotadas(tipoDocumento, idSysEmpresa, true);
            ds.Tables.Add(tbl);
            ds.Tables.Add(tblHijos);
            ds.Relations.Add(tbl.Columns["IdSysEstimacion"], tblHijos.Columns["IdEstimacionPadre"]);
            return ds;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idSysEmpresa"></param>
        /// <returns></returns>
        private PivotDataTableSimple GetEstimacionesPivotadas(string tipoDocumento, long? idSysEmpresa, bool getChilds)
        {
            string strWhere = null;
            // Inner joins with Clientes and the lines, so only estimations that have a client
            // company and at least one line appear. The period key is the year plus a two-digit
            // month: month 3 gives "03", month 11 gives "11".
            string sql = string.Format(@"
SELECT Estimacion.IdSysEstimacion
      ,Estimacion.IdEstimacionPadre
      ,Estimacion.TipoDocumento
      ,Estimacion.IdDocumento
      ,Estimacion.IdDocumentoItem
      ,Estimacion.TipoItemEstimable
      ,Estimacion.IdItemEstimable
      ,Estimacion.FechaInicioEstimacion
      ,Estimacion.FechaFinEstimacion
      ,Estimacion.PeriodoRecurrencia
      ,Estimacion.TipoPropiedad
      ,Estimacion.TipoMedicion
      ,Estimacion.IdUnidadBase
      ,Estimacion.UnidadesEstimadas
      ,Estimacion.Precio
      ,Estimacion.IdSysEmpresa
	,Clientes.IdCliente
, 
 Periodos.{0}, Periodos.UnidadesEstimadas {1} FROM Estimacion
INNER JOIN Clientes ON Clientes.IdSysEmpresa = Estimacion.IdSysEmpresa
INNER JOIN
(
SELECT 
Cast(Year(Fecha) as nvarchar(4)) 
+ REPLICATE('0', 2 - LEN(Cast(Month(Fecha) as nvarchar(2))))
 + Cast(Month(Fecha) as nvarchar(2)) {0}, LineaEstimacion.* 
FROM LineaEstimacion 
) Periodos ON Periodos.IdSysEstimacion = Estimacion.IdSysEstimacion", PivotPeriodColumn, PivotQuantityColumn);


            // Children must have an existing parent. For roots the filter starts from null, and
            // appending text to null in C# yields just the text.
            if (getChilds)
                sql += " INNER JOIN Estimacion Padre ON Padre.IdSysEstimacion = Estimacion.IdEstimacionPadre";
            else
                strWhere += "Estimacion.IdEstimacionPadre is NULL";

            if (!string.IsNullOrEmpty(tipoDocumento))
            {
                if (strWhere != null) strWhere += " AND ";
                strWhere += "Estimacion.TipoDocumento = '" + EscapeSql(tipoDocumento) + "'";
            }

            if (idSysEmpresa != null)
            {
                if (strWhere != null) strWhere += " AND ";
                if (getChilds)
                    strWhere += "Padre.";
                else
                    strWhere += "Estimacion.";
                strWhere += "IdSysEmpresa = " + idSysEmpresa.Value.ToString();
            }
            DataSet ds = QueryService.ExecuteQuery(sql, strWhere);
            // The ten row fields listed here match FirstPeriodPivotColumnIndex, which the column
            // sort uses as the position of the first period column.
            PivotDataTableSimple table = new PivotDataTableSimple(ds, PivotPeriodColumn, 
                new string[] { "IdSysEstimacion", "IdEstimacionPadre", "IdCliente", "IdDocumento", "IdItemEstimable", "FechaInicioEstimacion", "FechaFinEstimacion", "UnidadesEstimadas", "IdUnidadBase", "Precio" }, PivotQuantityColumn);
            
            OrderEstimationDataTableColumns(table);
            return table;
        }

        /// <summary>
        /// Public and mutable. The SQL aliases and the pivot consumers read the same fields, so
        /// changing one value changes the query and its readers together.
        /// </summary>
        public static int FirstPeriodPivotColumnIndex = 10;
        public static string PivotPeriodColumn = "Periodo";
        public static string PivotQuantityColumn = "UnidadesPeriodo";
        public static string PivotIdClientColumn = "ClienteEstimacion";
        public static string PivotIdRootColumn = "IdRootEstimation";

        private void OrderEstimationDataTableColumns(DataTable table)
        {
            OrderEstimationDataTableColumns(table, PeriodoRecurrencia.Mensualmente);
        }
        private void OrderEstimationDataTableColumns(DataTable table, PeriodoRecurrencia periodo)
        {
            OrderEstimationDataTableColumns(table, periodo, EstimacionService.FirstPeriodPivotColumnIndex, false);
        }
        /// <summary>
        /// An insertion sort on column positions. Each period column moves in front of the first
        /// earlier column whose period is later. For example, periods 3, 1, 2 become 1, 3, 2 and
        /// then 1, 2, 3. Columns before the start index stay where they are.
        /// </summary>
        private void OrderEstimationDataTableColumns(DataTable table, PeriodoRecurrencia periodo, int firstPeriodPivotColumnIndex, bool isSuffix)
        {
            for (int i = firstPeriodPivotColumnIndex + 1; i < table.Columns.Count; i++)
            {
                for (int j = firstPeriodPivotColumnIndex; j < i; j++)
                {
                    int result = Periodicity.CompareDataPeriod((int)periodo, table.Columns[i].ColumnName, table.Columns[j].ColumnName);
                    if (result < 0)
                    {
                        table.Columns[i].SetOrdinal(j);
                        break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="presupuesto"></param>
        /// <returns></returns>
        public DataSet GetDataSetForForecast(Presupuesto presupuesto, long? idDocumentoItem)
        {
            // The third argument here is getChilds, so both the parent and the children rows are
            // included.
            return this.GetDataSetForForecast(presupuesto, idDocumentoItem, true);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="presupuesto"></param>
        /// <returns></returns>
        public DataSet GetDataSetForForecast(Presupuesto presupuesto, long? idDocumentoItem, bool getChilds)
        {
            // Passes true for getParent, so roots are kept alongside the children when getChilds
            // is set.
            return this.GetDataSetForForecast(presupuesto, idDocumentoItem, true, getChilds);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="presupuesto"></param>
        /// <returns></returns>
        public DataSet GetDataSetForForecast(Presupuesto presupuesto, long? idDocumentoItem, bool getParent, bool getChilds)
        {
            // Uses the budget's type, document, item type, recurrence and exact dates; no item id
            // and no company filter.
            return this.GetDataSetForForecast(
                presupuesto.TipoDocumento
                , presupuesto.IdDocumento
                , idDocumentoItem
                , presupuesto.TipoItemEstimable
                , null
                , (Obvobex.Altrix.Model.PeriodoRecurrencia)presupuesto.PeriodoRecurrencia
                , null
                , presupuesto.FechaInicioPresupuesto
                , presupuesto.FechaFinPresupuesto, getParent, getChilds);
        }

        /// <summary>
        /// Line-level fields kept per period; ForecastLineFieldsTypeNames lists their CLR type
        /// names in the same order.
        /// </summary>
        public static string[] ForecastLineFields = new string[] { EstimacionService.PivotPeriodColumn, "IdLineaEstimacion", "Fecha", EstimacionService.PivotQuantityColumn };
        public static string[] ForecastLineFieldsTypeNames = new string[] { typeof(string).ToString(), typeof(long).ToString(), typeof(DateTime).ToString(), typeof(decimal).ToString()};
        /// <summary>
        /// Fields that identify each forecast row. IdRootEstimation and Level come from the
        /// forecast query.
        /// </summary>
        public static string[] ForecastEstimationRowFields = new string[] {
            "IdDocumento"
            , "TipoDocumento"
            , "IdDocumentoItem"
            , EstimacionService.PivotIdRootColumn
            , "IdSysEstimacion"
            , "IdEstimacionPadre"
            , "TipoItemEstimable"
            , "IdItemEstimable"
            , "TipoPropiedad"
            , "IdDominioUnidad"
            , "Level"};

        /// <summary>
        /// Estimation-level fields added to the result with AddTable.
        /// </summary>
        public static string[] ForecastEstimationTableFields = new string[] {
            "PeriodoRecurrencia"
            , "FechaInicioEstimacion"
            , "FechaFinEstimacion"
            , "IdUnidadBase"
            , "UnidadesEstimadas"
            , "Precio"
            , "IdSysEmpresa"
            , EstimacionService.PivotIdClientColumn};

        /// <summary>
        /// 
        /// </summary>
        /// <param name="presupuesto"></param>
        /// <returns></returns>
        public DynamicDataTable GetForForecast(Presupuesto presupuesto, long? idDocumentoItem)
        {
            // Passes true for getChilds, so children are included along with their parents.
            return this.GetForForecast(presupuesto, idDocumentoItem, true);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="presupuesto"></param>
        /// <returns></returns>
        public DynamicDataTable GetForForecast(Presupuesto presupuesto, long? idDocumentoItem, bool getChilds)
        {
            return GetForForecast(presupuesto, idDocumentoItem, true, getChilds);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="presupuesto"></param>
        /// <returns></returns>
        public DynamicDataTable GetForForecast(Presupuesto presupuesto, long? idDocumentoItem, bool getParent, bool getChilds)
        {
            return GetForForecast(
                presupuesto.TipoDocumento
                , presupuesto.IdDocumento
                , idDocumentoItem
                , presupuesto.TipoItemEstimable
                , null
                , (Obvobex.Altrix.Model.PeriodoRecurrencia)presupuesto.PeriodoRecurrencia
                , null
                , presupuesto.FechaInicioPresupuesto
                , presupuesto.FechaFinPresupuesto
                , getParent, getChilds);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="idItemEstimable"></param>
        /// <returns></returns>
        public DynamicDataTable GetForForecast(string tipoDocumento, string idDocumento, long? idDocumentoItem, string tipoItemEstimable, string idItemEstimable, PeriodoRecurrencia recurrencia, long? idSysEmpresa, DateTime? start, DateTime? end, bool getParent, bool getChilds)
        {
            // The DataSet is turned into a table keyed by the period column, with the identity
            // fields as rows and the line fields per period; the estimation fields are then
            // attached.
            DataSet ds = GetDataSetForForecast(tipoDocumento, idDocumento, idDocumentoItem, tipoItemEstimable, idItemEstimable, recurrencia, idSysEmpresa, start, end, getParent, getChilds);

            DynamicDataTable result = new DynamicDataTable(ds, PivotPeriodColumn, ForecastEstimationRowFields, ForecastLineFields);

            result.AddTable(ds, ForecastEstimationTableFields);

            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="idItemEstimable"></param>
        /// <returns></returns>
        public DataSet GetDataSetForForecast(string tipoDocumento, string idDocumento, long? idDocumentoItem, string tipoItemEstimable, string idItemEstimable, PeriodoRecurrencia recurrencia, long? idSysEmpresa, DateTime? start, DateTime? end, bool getParent, bool getChilds)
        {
            string where = null;
            // IdRootEstimation is the parent id, or the row's own id on roots, so a root and its
            // children share one key; Level is 0 on roots and 1 on children. Left joins keep
            // estimations with no client or no lines.
            string sql = string.Format(@"
SELECT Estimacion.IdDocumento
      ,Estimacion.TipoDocumento
      ,Estimacion.IdDocumentoItem
      ,COALESCE(Estimacion.IdEstimacionPadre, Estimacion.IdSysEstimacion) {0}
      ,Estimacion.IdSysEstimacion
      ,Estimacion.IdEstimacionPadre
      ,Estimacion.TipoItemEstimable
      ,Estimacion.IdItemEstimable
      ,CASE WHEN Estimacion.IdEstimacionPadre IS NULL THEN 0 ELSE 1 END Level
      ,Estimacion.TipoPropiedad
      ,Estimacion.IdDominioUnidad
      ,Estimacion.PeriodoRecurrencia
      ,Estimacion.FechaInicioEstimacion
      ,Estimacion.FechaFinEstimacion
      ,Estimacion.IdUnidadBase
      ,Estimacion.UnidadesEstimadas
      ,Estimacion.Precio
      ,Estimacion.IdSysEmpresa
      ,Clientes.IdCliente {1}
      ,Periodos.UnidadesEstimadas {2}, Periodos.*
FROM Estimacion
LEFT JOIN Clientes ON Clientes.IdSysEmpresa = Estimacion.IdSysEmpresa
LEFT JOIN
(
SELECT ", PivotIdRootColumn, PivotIdClientColumn, PivotQuantityColumn);
            // Weekly keys are the year plus a two-digit week number. The other keys cut the
            // style-112 yyyymmdd text to 6 characters for months, 8 for days and 4 for years.
            if (recurrencia == PeriodoRecurrencia.Semanalmente)
            {
                sql += @"
Cast(Year(Fecha) as nvarchar(4)) + REPLICATE('0', 2 - LEN(Cast(datepart(ww,fecha) as nvarchar(2)))) + Cast(datepart(ww,fecha) as nvarchar(2))";
            }
            else
            {
                sql += string.Format(@"convert(nvarchar({0}), Fecha, 112) ", recurrencia == PeriodoRecurrencia.Mensualmente ? 6 : (recurrencia == PeriodoRecurrencia.Diario ? 8 : 4));
            }
            sql += string.Format(@"
{0}, LineaEstimacion.* 
FROM LineaEstimacion 
) Periodos ON Periodos.IdSysEstimacion = Estimacion.IdSysEstimacion", PivotPeriodColumn);


            // With children, a LEFT join to the parent keeps roots as well, while INNER keeps only
            // children. Without children, only roots are selected.
            if (getChilds)
            {
                if (getParent)
                    sql += " LEFT";
                else
                    sql += " INNER";
                sql += " JOIN Estimacion Padre ON Padre.IdSysEstimacion = Estimacion.IdEstimacionPadre";
            }
            else
                where += "Estimacion.IdEstimacionPadre is NULL";

            if (!string.IsNullOrEmpty(tipoDocumento))
            {
                if (where != null) where += " AND ";
                where += "Estimacion.TipoDocumento = '" + EscapeSql(tipoDocumento) + "'";
            }

            if (!string.IsNullOrEmpty(idDocumento))
            {
                if (where != null) where += " AND ";
                where += "Estimacion.IdDocumento = '" + EscapeSql(idDocumento) + "'";
            }

            if (idDocumentoItem != null)
            {
                if (where != null) where += " AND ";
                where += "Estimacion.IdDocumentoItem = " + idDocumentoItem.Value.ToString();
            }

            if (!string.IsNullOrEmpty(tipoItemEstimable))
            {
                if (where != null) where += " AND ";
                where += "Estimacion.TipoItemEstimable = '" + EscapeSql(tipoItemEstimable) + "'";
                // The item id filter is applied only together with an item type.
                if (!string.IsNullOrEmpty(idItemEstimable))
                    where += " AND Estimacion.IdItemEstimable = '" + EscapeSql(idItemEstimable) + "'";
            }

            if (idSysEmpresa != null)
            {
                if (where != null) where += " AND ";
                // Children are matched by their parent's company, or by their own when the parent
                // has none.
                if (getChilds) //si pregunto por IdSysEmpresa == null en forecast y copiar presupuestos solo me coge las lineas padres (sin cliente)
                {
                    where += "coalesce(Padre.IdSysEmpresa, Estimacion.IdSysEmpresa) = ";
                }
                else 
                {
                    where += "Estimacion.IdSysEmpresa = ";
                }
                where += idSysEmpresa.Value.ToString();
            }


            if (start != null)
            {
                // Start and end must match the exact day, compared as yyyyMMdd text.
                if (where != null) where += " AND ";
                where += "CONVERT(NVARCHAR(8),Estimacion.FechaInicioEstimacion,112) = '" + start.Value.ToString("yyyyMMdd") + "'";
            }

            if (end != null)
            {
                if (where != null) where += " AND ";
                where += "CONVERT(NVARCHAR(8),Estimacion.FechaFinEstimacion,112) = '" + end.Value.ToString("yyyyMMdd") + "'";
            }
            return QueryService.ExecuteQuery(sql, where);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="forecast"></param>
        /// <param name="newForecast"></param>
        public TList<Estimacion> CopyForecast(Presupuesto forecast, Presupuesto newForecast)
        {

            // Selects the source budget's root estimations, whose range exactly matches the
            // budget's start and end days.
            string where = "IdEstimacionPadre IS NULL";

            if (!String.IsNullOrEmpty(forecast.TipoDocumento))
            {
                where += " AND Estimacion.TipoDocumento = '" + EscapeSql(forecast.TipoDocumento) + "'";
            }

            if (!String.IsNullOrEmpty(forecast.IdDocumento))
            {
                where += " AND Estimacion.IdDocumento = '" + EscapeSql(forecast.IdDocumento) + "'";
            }

            if (!String.IsNullOrEmpty(forecast.TipoItemEstimable))
            {
                where += " AND Estimacion.TipoItemEstimable = '" + EscapeSql(forecast.TipoItemEstimable) + "'";
            }

            where += " AND CONVERT(NVARCHAR(8),Estimacion.FechaInicioEstimacion,112) = '" + forecast.FechaInicioPresupuesto.ToString("yyyyMMdd") + "'";
            where += " AND CONVERT(NVARCHAR(8),Estimacion.FechaFinEstimacion,112) = '" + forecast.FechaFinPresupuesto.ToString("yyyyMMdd") + "'";

            
            TList<Estimacion> coll = (TList<Estimacion>)this.Search(where);
            // Loads children and lines through the override, with deep true, so the whole tree is
            // copied.
            this.DeepLoad(coll, true, DeepLoadType.IncludeChildren, typeof(TList<Estimacion>), typeof(TList<LineaEstimacion>));

            // The copies are returned unsaved; the caller must save them.
            TList<Estimacion> result = CopyForecast(coll, newForecast);

            return result;
  
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="lista"></param>
        /// <param name="forecast"></param>
        /// <returns></returns>
        private TList<Estimacion> CopyForecast(TList<Estimacion> lista, Presupuesto forecast)
        {
            TList<Estimacion> result = new TList<Estimacion>();
            foreach (Estimacion item in lista)
            {
                result.Add(CopyForecast(item, forecast));
            }
            return result;
        }

        private Estimacion CopyForecast(Estimacion estimacion, Presupuesto forecast)
        {
            // Each copy gets a new id from Add, restored after copying the source's values, and
            // takes the new budget's date range.
            Estimacion copia = (Estimacion)this.Add();
            long tempId = copia.IdSysEstimacion;
            EntityUtil.CopyEntityValues(estimacion, copia);
            copia.IdSysEstimacion = tempId;
            copia.FechaInicioEstimacion = forecast.FechaInicioPresupuesto;
            copia.FechaFinEstimacion = forecast.FechaFinPresupuesto;
           
            // Lines are copied with new ids and pointed at the copy; their dates stay as in the
            // source.
            foreach (LineaEstimacion linea in estimacion.LineaEstimacionCollection)
            {
                LineaEstimacion copiaLinea = (LineaEstimacion)LineaEstimacionService.Instance.Add();
                long tempIdLinea = copiaLinea.IdLineaEstimacion;
                EntityUtil.CopyEntityValues(linea, copiaLinea);
                copiaLinea.IdLineaEstimacion = tempIdLinea;
                copiaLinea.IdSysEstimacion = copia.IdSysEstimacion;
                copia.LineaEstimacionCollection.Add(copiaLinea);
            }
            copia.EstimacionCollection = CopyForecast(estimacion.EstimacionCollection, forecast);
            // The copied children still carry the source parent's id from CopyEntityValues, so it
            // is replaced with the copy's id.
            copia.EstimacionCollection.ForEach(delegate(Estimacion match) { match.IdEstimacionPadre = copia.IdSysEstimacion; });
            return copia;
            
        }

        #region GetSalesPeriodPlanningArticle

        public DataSet GetSalesPeriodPlanningArticle(DateTime? inicio, DateTime? fin, string fam1, string fam2, string subfam1, string subfam2, string art1, string art2, string idCliente, string idRepresentante, string idClasificacionCliente, bool? verClasificacion)
        {
            // inicio and fin are required: .Value throws InvalidOperationException when either is
            // null. The dates are written in the current culture's short date format.
            string param = string.Format("@inicio = '{0}', @fin = '{1}'", inicio.Value.ToShortDateString(), fin.Value.ToShortDateString());
            if(!string.IsNullOrEmpty(fam1)) param += string.Format(", @fam1='{0}'", EscapeSql(fam1));
            if (!string.IsNullOrEmpty(fam2)) param += string.Format(", @fam2='{0}'", EscapeSql(fam2));
            if (!string.IsNullOrEmpty(subfam1)) param += string.Format(", @subfam1='{0}'", EscapeSql(subfam1));
            if (!string.IsNullOrEmpty(subfam2)) param += string.Format(", @subfam2='{0}'", EscapeSql(subfam2));
            if (!string.IsNullOrEmpty(art1)) param += string.Format(", @art1='{0}'", EscapeSql(art1));
            if (!string.IsNullOrEmpty(art2)) param += string.Format(", @art2='{0}'", EscapeSql(art2));
            if (!string.IsNullOrEmpty(idCliente)) param += string.Format(", @IdCliente='{0}'", EscapeSql(idCliente));
            if (!string.IsNullOrEmpty(idRepresentante)) param += string.Format(", @IdRepresentante='{0}'", EscapeSql(idRepresentante));
            if (!string.IsNullOrEmpty(idClasificacionCliente)) param += string.Format(", @IdClasificacionCliente='{0}'", EscapeSql(idClasificacionCliente));
            // A given flag is written unquoted as True or False.
            if (verClasificacion.HasValue) param += string.Format(", @verclasificacion={0}", verClasificacion.ToString());
            // Runs the stored procedure with only the named parameters that have values; the rest
            // are left out of the call.
            string sql = string.Format("EXEC _Estimacion_GetSalesPeriodPlanningArticle {0}", param);
            DataSet ds = QueryService.ExecuteQuery(sql);

            return ds;
        }

        #endregion

        #region Articulos
        public Estimacion InsertPlanningEstimation(long? idEstimacionPadre, int ejercicio, long revision, long? idSysEmpresa, string idFamilia, decimal? precio, decimal unidades, string idArticulo)
        {
            Estimacion root = null;
            // As in the family version, a call without a parent inserts an article root first and
            // the company row under it.
            if (!idEstimacionPadre.HasValue)
            {
                root = InsertPlanningEstimation(ejercicio, revision, idFamilia, precio, unidades, idArticulo);
            }
            Estimacion result = InsertPlanningEstimation(idEstimacionPadre ?? root.IdSysEstimacion, ejercicio, revision, idSysEmpresa, idFamilia, precio, unidades, idArticulo);

            return result;
        }

        /// <summary>
        /// Crea una estimacion de planning
        /// </summary>
        public Estimacion InsertPlanningEstimation(int ejercicio, long revision, string idFamilia, decimal? precio, decimal unidades, string idArticulo)
        {
            // Inserts an article root at once.
            Estimacion result = CreaPlanningEstimation(ejercicio, revision, idFamilia, precio, unidades, idArticulo);
            Insert(result);
            return result;
        }

        private Estimacion InsertPlanningEstimation(long idEstimacionPadre, int ejercicio, long revision, long? idSysEmpresa, string idFamilia, decimal? precio, decimal unidades, string idArticulo)
        {
            // Inserts an article child row for one company under an existing parent.
            Estimacion result = CreaPlanningEstimation(ejercicio, revision, idFamilia, precio, unidades, idArticulo);
            result.IdEstimacionPadre = idEstimacionPadre;
            result.IdSysEmpresa = idSysEmpresa;
            Insert(result);
            return result;
        }

        /// <summary>
        /// Crea una estimacion de planning
        /// </summary>
        private Estimacion CreaPlanningEstimation(int ejercicio, long revision, string idFamilia, decimal? precio, decimal unidades, string idArticulo)
        {
            // Article version of the planning builder: type "AR" keyed by article id, with the
            // same year span, recurrence and unit settings as the family version.
            Estimacion result = (Estimacion)Add();
            EjercicioFiscal ej = EjercicioFiscalService.Instance.GetByEjercicioFiscal(ejercicio);

            result.TipoDocumento = PLANNING;
            result.IdDocumento = ejercicio.ToString();
            result.IdDocumentoItem = revision;
            result.FechaInicioEstimacion = ej.FechaInicioEjercicio;
            result.FechaFinEstimacion = ej.FechaFinEjercicio;
            result.TipoItemEstimable = "AR";
            result.IdItemEstimable = idArticulo;
            result.UnidadesEstimadas = unidades;
            result.Precio = precio;
            result.PeriodoRecurrencia = (int)PeriodoRecurrencia.Anualmente;
            result.TipoPropiedad = (int)enumTipoPropiedad.Catalogos;
            result.IdDominioUnidad = 0;
            result.IdUnidadBase = "t";
            return result;
        }

        public void CreaPlanning(int origenEjercicio, int nuevoEjercicio, string fromFamily, string toFamily, string fromArticle, string toArticle)
        {
            // Article plan for revision 0, with its budget revision recorded as "AR", in one
            // transaction.
            using (AxTransaction t = new AxTransaction())
            {
                CreaPlanning(origenEjercicio, nuevoEjercicio, 0, fromFamily, toFamily, fromArticle, toArticle);
                CreaRevisionPresupuestoPlanning(nuevoEjercicio, 0, "AR"); // La revision #0 siempre es BASE
                t.Complete();
            }
        }
        
        private void CreaPlanning(int origenEjercicio, int ejercicio, long revision, string fromFamily, string toFamily, string fromArticle, string toArticle)
        {
            TList<Estimacion> lista = new TList<Estimacion>();
            Hashtable clientes = new Hashtable();
            // As with families, both exercises merge into one list through the shared client
            // cache.
            AddPlanningContractData(ejercicio, revision, origenEjercicio, fromFamily, toFamily, lista, clientes, fromArticle, toArticle);
            AddPlanningContractData(ejercicio, revision, ejercicio, fromFamily, toFamily, lista, clientes, fromArticle, toArticle);

            Save(lista);
        }

        private void AddPlanningContractData(int ejercicio, long revision, int ejercicioContratos, string fromFamily, string toFamily, TList<Estimacion> lista, Hashtable clientes, string fromArticle, string toArticle)
        {
            if (clientes == null) clientes = new Hashtable();
            // Contract rows carry an article along with the client, family and units; roots are
            // found and created per article.
            DataSet ds = ContratosService.Instance.GetContratosForPlanningByArticle(ejercicioContratos, null, fromFamily, toFamily, fromArticle, toArticle);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                long? idSysEmpresa;
                string idCliente = (string)row["IdCliente"];
                if (!clientes.ContainsKey(idCliente))
                {
                    idSysEmpresa = QueryService.ExecuteScalar<long?>("Clientes", "IdSysEmpresa", idCliente);
                    if (!idSysEmpresa.HasValue)
                    {
                        AltrixApp.Logger.InfoFormat("UpdateRevisionPlanning: no se ha encontrado el cliente '{0}'", idCliente);
                        continue;
                    }
                    clientes.Add((string)row["IdCliente"], idSysEmpresa.Value);
                }
                else
                    idSysEmpresa = (long)clientes[idCliente];

                Estimacion famEstimacion = lista.Find(EstimacionColumn.IdItemEstimable, (string)row["IdArticulo"]);
                if (famEstimacion == null)
                {
                    famEstimacion = CreaPlanningEstimation(ejercicio, revision, (string)row["IdFamilia"], null, 0, (string)row["IdArticulo"]);
                    lista.Add(famEstimacion);
                }

                UpdateRevisionPlanning(famEstimacion, idSysEmpresa.Value, (string)row["IdFamilia"], (decimal)row["Unidades"], null, (string)row["IdArticulo"]);
            }
        }

        private void UpdateRevisionPlanning(Estimacion root, long idSysEmpresa, string idFamilia, decimal unidades, decimal? precio, string idArticulo)
        {
            Estimacion empresa = root.EstimacionCollection.Find(EstimacionColumn.IdSysEmpresa, idSysEmpresa);
            if (empresa == null)
            {
                // A null article falls back to building an "FM" row.
                if (idArticulo == null)
                {
                    empresa = CreaPlanningEstimation(int.Parse(root.IdDocumento), root.IdDocumentoItem.Value, root.IdItemEstimable, root.Precio, unidades);
                }
                else
                    empresa = CreaPlanningEstimation(int.Parse(root.IdDocumento), root.IdDocumentoItem.Value, root.IdItemEstimable, root.Precio, unidades, idArticulo);

                empresa.IdEstimacionPadre = root.IdSysEstimacion;
                empresa.IdSysEmpresa = idSysEmpresa;
                empresa.Precio = precio;

                root.EstimacionCollection.Add(empresa);
            }
            else if (empresa.UnidadesEstimadas < unidades || empresa.Precio < precio)
            {
                empresa.UnidadesEstimadas = unidades;
                empresa.Precio = precio;
            }
        }

        public void CreaPlanningRevision(int ejercicio, long revision, string fromFamily, string toFamily, string fromArticle, string toArticle)
        {
            using (AxTransaction t = new AxTransaction())
            {
                // Builds the next article revision from the same exercise and records its budget
                // revision as "AR".
                CreaPlanningRevision(ejercicio, ejercicio, revision, fromFamily, toFamily, fromArticle, toArticle);
                CreaRevisionPresupuestoPlanning(ejercicio, revision, "AR");
                t.Complete();
            }
        }

        private void CreaPlanningRevision(int origenEjercicio, int ejercicio, long revision, string fromFamily, string toFamily, string fromArticle, string toArticle)
        {
            // Articles come from the source exercise's "AR" planning roots across all revisions.
            DataSet ds = GetPlanningArticles(origenEjercicio, fromArticle, toArticle);
            if (ds.Tables[0].Rows.Count == 0) return;

            long revOrigen = revision - 1;
            if (revOrigen < 0 && origenEjercicio != ejercicio)
            {
                // Nueva revision en nuevo ejercicio, tenemos que buscar la ultima del ejercicio anterior para informar los campos del plan
                DataSet dsOrigen = GetPlanningRevisions(origenEjercicio, "AR");
                if (dsOrigen.Tables[0].Rows.Count > 0)
                {
                    revOrigen = (long)dsOrigen.Tables[0].Rows[dsOrigen.Tables[0].Rows.Count - 1]["IdDocumentoItem"];
                }
            }

            TList<Estimacion> origen = null;
            // Only "AR" roots of the source revision are loaded for copying.
            if (revOrigen >= 0) origen = GetAllByTipoDocumentoIdDocumentoItemRoot(PLANNING, origenEjercicio.ToString(), revOrigen, "AR");

            TList<Estimacion> lista = new TList<Estimacion>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // The row's item id is passed both as the family and as the article; only the
                // article becomes IdItemEstimable.
                Estimacion famEstimacion = CreaPlanningEstimation(ejercicio, revision, (string)row["IdItemEstimable"], null, 0, (string)row["IdItemEstimable"]);
                CopiaRevisionPlanning(famEstimacion, origen, revOrigen, "AR");
                lista.Add(famEstimacion);
            }

            Hashtable clientes = new Hashtable();
            DataSet dsContratos = ContratosService.Instance.GetContratosForPlanningByArticle(origenEjercicio, null, fromFamily, toFamily, fromArticle, toArticle);
            foreach (DataRow row in dsContratos.Tables[0].Rows)
            {
                long? idSysEmpresa;
                string idCliente = (string)row["IdCliente"];
                if (!clientes.ContainsKey(idCliente))
                {
                    idSysEmpresa = QueryService.ExecuteScalar<long?>("Clientes", "IdSysEmpresa", idCliente);
                    if (!idSysEmpresa.HasValue)
                    {
                        AltrixApp.Logger.InfoFormat("UpdateRevisionPlanning: no se ha encontrado el cliente '{0}'", idCliente);
                        continue;
                    }
                    clientes.Add((string)row["IdCliente"], idSysEmpresa.Value);
                }
                else
                    idSysEmpresa = (long)clientes[idCliente];

                Estimacion famEstimacion = lista.Find(EstimacionColumn.IdItemEstimable, (string)row["IdArticulo"]);
                if (famEstimacion == null)
                {
                    famEstimacion = CreaPlanningEstimation(ejercicio, revision, (string)row["IdFamilia"], null, 0, (string)row["IdArticulo"]);
                    lista.Add(famEstimacion);
                }

                UpdateRevisionPlanning(famEstimacion, idSysEmpresa.Value, (string)row["IdFamilia"], (decimal)row["Unidades"], (decimal)row["Precio"], (string)row["IdArticulo"]);
            }

            // Saved through the list Save override, in one transaction.
            Save(lista);
        }

        public DataSet GetPlanningSubFamiles(int ejercicio, string fromSubFamily, string toSubFamily)
        {
            // Same query as GetPlanningFamiles for type "SF", with an optional inclusive range.
            StringBuilder sql = new StringBuilder("select iditemestimable from estimacion WHERE ");
            sql.AppendFormat(
                "{0:G} IS NULL AND {1:G} = '{2}' AND {3:G} = '{4}' AND {5:G} = 'SF'"
                , EstimacionColumn.IdEstimacionPadre
                , EstimacionColumn.TipoDocumento, PLANNING
                , EstimacionColumn.IdDocumento, ejercicio
                , EstimacionColumn.TipoItemEstimable);
            if (!string.IsNullOrEmpty(fromSubFamily)) sql.AppendFormat(" AND {0:G} >= '{1}'", EstimacionColumn.IdItemEstimable, EscapeSql(fromSubFamily));
            if (!string.IsNullOrEmpty(toSubFamily)) sql.AppendFormat(" AND {0:G} <= '{1}'", EstimacionColumn.IdItemEstimable, EscapeSql(toSubFamily));
            sql.AppendFormat("GROUP BY {0:G} ", EstimacionColumn.IdItemEstimable);
            sql.AppendFormat("ORDER BY {0:G}", EstimacionColumn.IdItemEstimable);

            return Utilities.QueryService.ExecuteQuery(sql.ToString());
        }
        
        public DataSet GetPlanningArticles(int ejercicio, string fromArticle, string toArticle)
        {
            // Same query for type "AR": each distinct article id among the exercise's planning
            // roots.
            StringBuilder sql = new StringBuilder("select iditemestimable from estimacion WHERE ");
            sql.AppendFormat(
                "{0:G} IS NULL AND {1:G} = '{2}' AND {3:G} = '{4}' AND {5:G} = 'AR'"
                , EstimacionColumn.IdEstimacionPadre
                , EstimacionColumn.TipoDocumento, PLANNING
                , EstimacionColumn.IdDocumento, ejercicio
                , EstimacionColumn.TipoItemEstimable);
            if (!string.IsNullOrEmpty(fromArticle)) sql.AppendFormat(" AND {0:G} >= '{1}'", EstimacionColumn.IdItemEstimable, EscapeSql(fromArticle));
            if (!string.IsNullOrEmpty(toArticle)) sql.AppendFormat(" AND {0:G} <= '{1}'", EstimacionColumn.IdItemEstimable, EscapeSql(toArticle));
            sql.AppendFormat("GROUP BY {0:G} ", EstimacionColumn.IdItemEstimable);
            sql.AppendFormat("ORDER BY {0:G}", EstimacionColumn.IdItemEstimable);

            return Utilities.QueryService.ExecuteQuery(sql.ToString());
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="tipoItem"></param>
        /// <returns></returns>
        public TList<Estimacion> GetAllByTipoDocumentoIdDocumentoItemRoot(string tipoDocumento, string idDocumento, long? idDocumentoItem, string tipoItem)
        {
            return GetAllByTipoDocumentoIdDocumentoItem("IdEstimacionPadre IS NULL", tipoDocumento, idDocumento, idDocumentoItem, tipoItem);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="idDocumento"></param>
        /// <param name="tipoItem"></param>
        /// <returns></returns>
        public TList<Estimacion> GetAllByTipoDocumentoIdDocumentoItem(string rootWhere, string tipoDocumento, string idDocumento, long? idDocumentoItem, string tipoItem)
        {
            StringBuilder str = new StringBuilder(rootWhere);

            if (!string.IsNullOrEmpty(rootWhere))
                str.Append(" AND ");

            // Indexes 5 and 6 are placed before 4 so the item-type condition comes first and the
            // IdDocumentoItem column stays last, ready for the IS NULL or equality added next.
            str.AppendFormat("{0} = '{1}' AND {2} = '{3}' AND {5} = '{6}' AND {4}",
                EstimacionColumn.TipoDocumento.ToString(), EscapeSql(tipoDocumento), EstimacionColumn.IdDocumento.ToString(), EscapeSql(idDocumento), EstimacionColumn.IdDocumentoItem.ToString(), EstimacionColumn.TipoItemEstimable, EscapeSql(tipoItem));

            if (!idDocumentoItem.HasValue)
                str.Append(" IS NULL");
            else
                str.AppendFormat(" = {0}", idDocumentoItem.Value);

            TList<Estimacion> coll = (TList<Estimacion>)this.Search(str.ToString());

            return coll;
        }

        private void CopiaRevisionPlanning(Estimacion estimacion, TList<Estimacion> origen, long revisionOrigen, string tipoItem)
        {
            if (origen == null) return;

            // The filter also requires item type and planning type, so roots of other types in the
            // list cannot be copied.
            origen.Filter = String.Format("{0:G} = '{1}' AND {2:G} = {3} AND {4:G} = '{5}' AND {6:G} = '{7}'", EstimacionColumn.IdItemEstimable, estimacion.IdItemEstimable, EstimacionColumn.IdDocumentoItem, revisionOrigen, EstimacionColumn.TipoItemEstimable, tipoItem, EstimacionColumn.TipoDocumento, PLANNING);
            if (origen.Count == 0)
            {
                // Posiblemente se ha añadido una nueva familia al ejercicio y no existe en la revision anterior.
                return;
            }

            origen[0].EstimacionCollection = GetByIdEstimacionPadre(origen[0].IdSysEstimacion);
            origen[0].EstimacionCollection.ForEach(delegate(Estimacion action)
            {
                // Copies the company rows as article planning children of the new root.
                Estimacion empresa = CreaPlanningEstimation(int.Parse(estimacion.IdDocumento), estimacion.IdDocumentoItem.Value, estimacion.IdItemEstimable, action.Precio, action.UnidadesEstimadas, estimacion.IdItemEstimable);
                empresa.IdEstimacionPadre = estimacion.IdSysEstimacion;
                empresa.IdSysEmpresa = action.IdSysEmpresa;
                estimacion.EstimacionCollection.Add(empresa);
            });
        }
        #endregion

        #endregion

    }


}
