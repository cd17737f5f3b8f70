/*
 * Manages incidents (Incidencia) with their affected-document lines and cost lines. Save runs in
 * one transaction: it recalculates cost amounts and the gross total, records commercial follow-ups
 * for some lines, stores the incident and both child collections, refreshes linked OTM parts and
 * reloads the two state fields. Once the transaction completes, it queues notifications on the
 * thread pool. Generate, CreaIncidencia, AddItems and AplicaItems build or fill incidents from
 * other entities through ApplyItem. The query methods build SQL text filters and pass any string
 * argument through EscapeSql. Shared state is limited to the lazily created static Instance and
 * the AxCache entries used by Generate.
 */
#region using directives

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Core;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Overrides Delete and Save of the base service so the child lines, cost lines, follow-ups and
    /// notifications stay in step with the incident row.
    /// </summary>
    [CLSCompliant(true)]
    public class IncidenciaService : IncidenciaServiceBase
    {
        public static string ListaDistrVencidas = "AvisoIncidenciaVencida";
        /// <summary>
        /// Created on the first read of Instance; instances built through the public constructor
        /// are separate from it.
        /// </summary>
        private static IncidenciaService instance = null;
        public static IncidenciaService Instance
        {
            get
            {
                if (instance == null) instance = new IncidenciaService();
                return instance;
            }
        }
        public IncidenciaService() : base()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: a'b becomes
        /// a''b. A null input stays null, and String.Format renders it as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// FullDelete runs inside the transaction. The script hook runs only after the scope is
        /// disposed, so an exception in FullDelete skips both Complete and the script. The method
        /// returns true whenever it returns at all.
        /// </summary>
        public override bool Delete(Incidencia entity)
        {
            using (AxTransaction scope = new AxTransaction(entity))
            {
                FullDelete(entity.IdIncidencia);
                scope.Complete();
            }
            ScriptManager.Execute("_Incidencia_AfterFullDelete", new Data.CommandEventArgs { CurrentEntity = entity });
            return true;
        }

        /// <summary>
        /// Reads the ListaNotificar column of the incident's template with a scalar query when a
        /// template id is set; otherwise the list passed on is null.
        /// </summary>
        public override Incidencia Save(Incidencia entity)
        {
            string listaNotificar = null;
            if(entity.IdPlantillaIncidencia.HasValue)
            {
                listaNotificar = QueryService.ExecuteScalar<string>("PlantillaIncidencia", "ListaNotificar", entity.IdPlantillaIncidencia);
            }
            return Save(entity, listaNotificar);
        }

        /// <summary>
        /// Both flags are taken before base.Save, which changes the entity's state. modifiedDate is
        /// true only for an existing incident whose EstadoIncidencia changed, and it later decides,
        /// together with isNew, whether notifications go out.
        /// </summary>
        public Incidencia Save(Incidencia entity, string listaNotificar)
        {
            var isNew = entity.IsNew;
            var modifiedDate = !entity.IsNew && entity.IsPropertyChanged(IncidenciaColumn.EstadoIncidencia);
            // The incident and both child collections are enlisted in one transaction, so a
            // failure in any save below stops Complete from running.
            using (AxTransaction scope = new AxTransaction(entity, entity.LineaIncidenciaCollection, entity.LineaCosteIncidenciaCollection))
            {
                decimal totalLines = 0;
                // Cost lines are loaded from the database when not yet loaded, so the total below
                // also covers stored lines that the caller never fetched.
                if (!entity.LineaCosteIncidenciaCollection.IsLoaded)
                {
                    entity.LineaCosteIncidenciaCollection = LineaCosteIncidenciaService.Instance.GetByIdIncidencia(entity.IdIncidencia);
                }
                // Only lines already in memory are examined. Each dirty line gets a follow-up when
                // its IdTabla is 17 or 79, and its cost entry is refreshed in every case.
                if (entity.LineaIncidenciaCollection.IsLoaded)
                {
                    foreach (var linea in entity.LineaIncidenciaCollection)
                    {
                        if(linea.IsDirty && (linea.IdTabla == 17 || linea.IdTabla == 79))
                        {
                            CreateSeguimiento(entity, linea);
                        }
                        if (linea.IsDirty)
                        {
                            // RefreshCost receives the incident's cost collection, so the
                            // refreshed entry is in place before the totals loop below.
                            var costeLinea = LineaIncidenciaService.Instance.RefreshCost(entity.LineaCosteIncidenciaCollection, linea);
                        }
                    }
                }

                foreach (var coste in entity.LineaCosteIncidenciaCollection)
                {
                    // Price is converted from the price unit to the base unit before multiplying.
                    // If GetPrice returns 2.5 and Unidades is 4, ImporteTotal is 10.
                    coste.ImporteTotal = coste.Unidades * ConversionUnidadesService.GetPrice(coste.PrecioCoste, coste.IdUnidadPrecio, coste.IdUnidadBase);
                    totalLines += coste.ImporteTotal;
                }

                // ImporteBruto is the sum of all cost lines, for example 10 + 5 = 15. It is 0 when
                // there are no cost lines.
                entity.ImporteBruto = totalLines;

                // The incident end date survives only in the Cerrada and CerradaSinAcciones
                // states. Any other state clears it.
                if (entity.EstadoIncidencia != (int)EstadoIncidencia.Cerrada && entity.EstadoIncidencia != (int)EstadoIncidencia.CerradaSinAcciones)
                    entity.FechaFinIncidencia = null;

                // The corrective-action end date is kept when the action is Cerrado or the
                // incident is CerradaSinAcciones. Otherwise it is cleared.
                if (entity.EstadoAccionCorrectiva != (int)EstadoAccionCorrectiva.Cerrado && entity.EstadoIncidencia != (int)EstadoIncidencia.CerradaSinAcciones)
                    entity.FechaFinAccionCorrectiva = null;

                // Guardar datos en base de datos
                base.Save(entity);

                // Lines and cost lines are stored after the incident row. The second base.Save
                // below then writes TotalDesgloseCostes.
                LineaIncidenciaService.Instance.Save(entity.LineaIncidenciaCollection);
                LineaCosteIncidenciaService.Instance.Save(entity.LineaCosteIncidenciaCollection);
                // TotalDesgloseCostes is read back from the database by incidence id, not from the
                // in-memory collection, so it is computed once the cost lines are stored.
                entity.TotalDesgloseCostes = CalcularTotalDesgloseCostes(entity);
                base.Save(entity);

                // Actualiza OTMs vinculadas
                UpdateParteData(entity.IdIncidencia);

                // Obtiene campos
                Incidencia o = this.GetByIdIncidencia(entity.IdIncidencia);
                // Copies the stored values of both state fields back onto the caller's entity
                // after UpdateParteData has run. If the row is not found, the entity keeps its own
                // values.
                if (o != null)
                {
                    entity.EstadoAccionCorrectiva = o.EstadoAccionCorrectiva;
                    entity.EstadoIncidencia = o.EstadoIncidencia;
                }

                // Marked Unchanged so that the values copied back above do not leave the entity
                // flagged for another save.
                entity.EntityState = EntityState.Unchanged;
                scope.Complete();
            }

            // Runs after the transaction completes, only for a new incident or one whose state
            // changed.
            if (isNew || modifiedDate)
                CreateNotifications(entity, isNew, listaNotificar);

            return entity;
        }

        /// <summary>
        /// Sums ImporteTotal over the cost lines returned by GetFullCostesByIdIncidencia for the
        /// incident id. An empty result gives 0.
        /// </summary>
        private decimal CalcularTotalDesgloseCostes(Incidencia entity)
        {
            decimal totalLines = 0;
            var list = LineaCosteIncidenciaService.Instance.GetFullCostesByIdIncidencia(entity.IdIncidencia);
            foreach (LineaCosteIncidencia linea in list)
            {
                totalLines += linea.ImporteTotal;
            }

            return totalLines;
        }

        /// <summary>
        /// Only lines whose IdTabla is 17 or 79 and that have an IdDocumento are handled: 17 is
        /// resolved through Clientes and 79 through Proveedor. When a stored line's document
        /// changed, the follow-up linked to the old document's company is deleted first. A new
        /// SeguimientoComercial is then created for the current document's company.
        /// </summary>
        private void CreateSeguimiento(Incidencia entity, LineaIncidencia linea)
        {
            long? idEmpresa = null;
            if (linea == null || linea.IdDocumento == null)
                return;

            if (linea.IdTabla != 17 && linea.IdTabla != 79)
            {
                return;
            }
            // This applies only to a persisted line that already had a document and whose
            // IdDocumento property changed. New lines skip the delete step.
            if (!linea.IsNew && linea.OriginalData.IdDocumento != null && linea.IsPropertyChanged(LineaIncidenciaColumn.IdDocumento))
            {
                if (linea.IdTabla == 17)
                {
                    idEmpresa = QueryService.ExecuteScalar<long?>("Clientes", "IdSysEmpresa", linea.OriginalData.IdDocumento);
                }
                else
                {
                    idEmpresa = QueryService.ExecuteScalar<long?>("Proveedor", "IdSysEmpresa", linea.OriginalData.IdDocumento);
                }
                if (idEmpresa.HasValue)
                {
                    // Rows are removed by company, the incident's DocType and IdDocument, and
                    // IdTipoSeguimiento 5. The text values are quote-escaped.
                    string sql = String.Format("DELETE FROM SeguimientoComercial WHERE IdSysEmpresa = {0} AND TipoDocumento = '{1}' AND IdDocumento = '{2}' AND IdTipoSeguimiento = 5", idEmpresa, EscapeSql(entity.DocType), EscapeSql(entity.IdDocument));
                    QueryService.ExecuteNonQuery(sql);
                }
            }
            
            IEmpresa empresa = null;

            // Reset here so the old document's company id cannot be reused for the new follow-up.
            idEmpresa = null;
            if (linea.IdTabla == 17)
            {
                empresa = ClientesService.Instance.GetByIdCliente(linea.IdDocumento);
            }
            else
            {
                empresa = ProveedorService.Instance.GetByIdProveedor(linea.IdDocumento);
            }
            if (empresa != null)
            {
                idEmpresa = empresa.IdSysEmpresa;
            }

            // With no matching client or supplier, or a company without IdSysEmpresa, no follow-up
            // is created.
            if (!idEmpresa.HasValue)
                return;

            SeguimientoComercial seguimiento = AppService.Create<SeguimientoComercial>();
            seguimiento.IdSysEmpresa = idEmpresa;
            seguimiento.TipoDocumento = entity.DocType;
            seguimiento.IdDocumento = entity.IdDocument;
            seguimiento.IdTipoSeguimiento = (int)TipoSeguimiento.Incidencia;
            // Observations come before the description and the result is trimmed. With null
            // observations and the description "x", " {0} {1}" gives "  x", which trims to "x".
            seguimiento.DescripcionSeguimiento = string.Format(" {0} {1}", entity.ObservacionesIncidencia, entity.DescripcionIncidencia).Trim();
            seguimiento.ResumenSeguimiento = entity.ResumenIncidencia;

            SeguimientoComercialService.Instance.Save(seguimiento);
        }

        /// <summary>
        /// The work is queued on the thread pool, so it runs after Save has returned and reads the
        /// entity as it is at that time. The responsible employee is notified when they differ from
        /// the reporter. For new incidents only, the reporter's department head and the category
        /// list may also be notified.
        /// </summary>
        private void CreateNotifications(Incidencia entity, bool isNew, string listaCategoriasNotificar)
        {
            ConnectionScope.EnqueueOnThreadPool(delegate
            {
                Empleados responsable = EmpleadosService.Instance.GetByIdEmpleado(entity.IdResponsableIncidencia);

                Empleados empleado = EmpleadosService.Instance.GetByIdEmpleado(entity.ReportadoPor);
                // The message always starts with the incident number and a line break. New
                // incidents add the creation sentence.
                string mensaje = "Incidencia número " + entity.IdIncidencia.ToString() + Environment.NewLine;
                NotificacionIncidencia notificacion = null;
                if (isNew)
                    mensaje += "Se ha creado una nueva incidencia";

                // No assignment notice is sent when the responsible employee equals the reporter,
                // including when both are null.
                if (entity.IdResponsableIncidencia != entity.ReportadoPor)
                    notificacion = NotificacionIncidenciaService.Instance.CreateNotification(entity, mensaje + Environment.NewLine + "Se le ha asignado como responsable de la correción", responsable, empleado);

                // Everything below applies only to new incidents.
                if (!isNew)
                    return;

                Departamentos dep = null;
                if (empleado != null)
                    dep = DepartamentosService.Instance.GetByIdDepartamento(empleado.IdDepartamento);

                // Without a reporter employee or a found department, neither the department head
                // nor the category list is notified.
                if (dep == null)
                    return;

                // The head is notified only when set and distinct from both the reporter and the
                // responsible employee. The responsible employee must also be set.
                if (entity.ReportadoPor != dep.IdResponsableDepartamento &&
                    entity.IdResponsableIncidencia != null &&
                    dep.IdResponsableDepartamento != null && entity.IdResponsableIncidencia != dep.IdResponsableDepartamento)
                {
                    responsable = EmpleadosService.Instance.GetByIdEmpleado(dep.IdResponsableDepartamento);

                    notificacion = NotificacionIncidenciaService.Instance.CreateNotification(entity, mensaje + " por " + empleado.NombreCompleto, responsable, empleado);
                }

                // The list is taken from the caller or the template. The reporter is passed as the
                // employee with the list of categories.
                if (!String.IsNullOrEmpty(listaCategoriasNotificar))
                {
                    NotificacionIncidenciaService.Instance.CreateNotification(entity, mensaje + " por " + empleado.NombreCompleto, empleado, listaCategoriasNotificar);
                }
            });
        }

        public DataSet ObtieneAcciones(long idIncidencia)
        {
            // Returns the OTM part lines of the incident ordered by part start date. The line's
            // own operation takes precedence over the part's operation through coalesce. The id is
            // a long, so only a number is placed in the text.
            string strSQL = String.Format(
                @"select IdEmpleado, IdIncidencia, ParteOTM.IdParteOT, coalesce(LineaOp.Operacion, Operacion.Operacion) Operacion, IdTipoRecurso, Recurso, ObservacionesLineaParte, 
                Unidades, IdUnidadBase, PrecioCoste, LineaParteOTM.ImporteBruto, IdMoneda, LineaParteOTM.FechaFin, coalesce(LineaOp.IdOperacion, Operacion.IdOperacion) IdOperacion
                FROM ParteOTM
                INNER JOIN LineaParteOTM ON ParteOTM.IdParteOT = LineaParteOTM.IdParteOT
                LEFT JOIN Operacion ON Operacion.IdOperacion = ParteOTM.IdOperacion
                LEFT JOIN Operacion LineaOp ON LineaOp.IdOperacion = LineaParteOTM.IdOperacion
                WHERE IdIncidencia = {0}
                ORDER BY ParteOTM.FechaInicio",
                idIncidencia);
            return QueryService.ExecuteQuery(strSQL);
        }

        /// <summary>
        /// Returns all the active incidencies of an entity
        /// </summary>
        public IList GetActiveIncidenciesByEntityName(string entityName, string currentFilter)
        {
            // Returns null when the entity name is not a repository table or has no service. The
            // first primary-key column is matched against IdDocumento of lines with that table id
            // that belong to Abierta incidents.
            Tabla tabla = AltrixContext.Current.Repository.Tables[entityName];
            if (tabla == null) return null;
            IEntityServiceModel incidenciesByEntityNameService = AppService.GetService(tabla.Tabla);
            if (incidenciesByEntityNameService == null) return null;
            var keyName = tabla.GetPrimaryKey().LineaIndiceCollection[0].Campo;

            // " AND " is added only when a filter exists, so "A=1" becomes "A=1 AND ( key IN ...
            // )" and an empty filter becomes just the IN clause.
            if (!String.IsNullOrEmpty(currentFilter))
                currentFilter += " AND ";

            currentFilter += String.Format(@"( {0} IN 
                        ( SELECT IdDocumento 
                        FROM Incidencia 
                        INNER JOIN LineaIncidencia ON LineaIncidencia.IdIncidencia = Incidencia.IdIncidencia
                        WHERE EstadoIncidencia = {2} AND IdTabla = {1} )) ",
                        keyName, tabla.IdTabla, (int)EstadoIncidencia.Abierta);
            return incidenciesByEntityNameService.Search(currentFilter, null);
        }

        public TList<Incidencia> GetByAffectedDocument(string table, string idDocument)
        {
            // Returns null for an unknown table name. Otherwise it returns the incidents that have
            // a line pointing at that table and document.
            Tabla tabla = AltrixContext.Current.Repository.Tables[table];
            if (tabla == null) return null;

            IncidenciaQuery q = new IncidenciaQuery();
            string subQuery = string.Format("SELECT IdIncidencia FROM LineaIncidencia WHERE IdTabla = {0} AND IdDocumento = '{1}'", tabla.IdTabla, EscapeSql(idDocument));
            q.AppendInQuery(IncidenciaColumn.IdIncidencia, subQuery);
            return this.Find(q);
        }

        public TList<Incidencia> GetByIdUsuarioResponsableDepartamento(string idUsuario)
        {
            IncidenciaQuery q = new IncidenciaQuery();
            // Matches incidents reported by the user's own employee or by any employee in a
            // department whose head is that user.
            string subQuery = string.Format(@"SELECT empleados.idempleado from empleados
                            left join departamentos
                                inner join empleados responsable on responsable.idempleado = idresponsabledepartamento
                            on departamentos.iddepartamento = empleados.iddepartamento
                            where responsable.idusuario = '{0}' or empleados.idusuario = '{0}'", EscapeSql(idUsuario));
            q.AppendInQuery(IncidenciaColumn.ReportadoPor, subQuery);
            return this.Find(q);
        }

        public bool TieneTareasCorreccion(long idIncidencia)
        {
            // Delegates to OTMService with the Correccion task type. TieneTareasCorrectivas below
            // does the same with AccionCorrectiva.
            return OTMService.Instance.TieneTareas(idIncidencia, (int)TipoTareaMantenimiento.Correccion);
        }

        public bool TieneTareasCorrectivas(long idIncidencia)
        {
            return OTMService.Instance.TieneTareas(idIncidencia, (int)TipoTareaMantenimiento.AccionCorrectiva);
        }

        public bool TieneElementosObligatoriosCierre(long idIncidencia)
        {
            // An id with no matching incident gives false through the overload below.
            return TieneElementosObligatoriosCierre(GetByIdIncidencia(idIncidencia));
        }

        /// <summary>
        /// Returns true when any line is Obligatorio and still has no IdDocumento. A collection
        /// that is not loaded is read from the database into a local variable, so the entity's own
        /// collection is not replaced.
        /// </summary>
        public bool TieneElementosObligatoriosCierre(Incidencia incidencia)
        {
            if (incidencia == null)
                return false;

            TList<LineaIncidencia> coll = incidencia.LineaIncidenciaCollection;
            if (!coll.IsLoaded)
            {
                coll = LineaIncidenciaService.Instance.GetByIdIncidencia(incidencia.IdIncidencia);
            }
            foreach (LineaIncidencia l in coll)
            {
                if(l.ElementoObligatorio == (int)ElementoObligatorio.Obligatorio && l.IdDocumento == null)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Throws when entity is null. Otherwise it copies the header fields into a new incident,
        /// resolves the responsible employee and the template, and builds one new line per item. It
        /// then saves the incident and returns the new IdIncidencia.
        /// </summary>
        public long? Generate(Incidencia entity, IList items, string listaNotificar = null)
        {
            if (entity == null)
                throw new Exception("No se han informado los datos de la incidencia");

            Incidencia nueva = AppService.Create<Incidencia>();
            nueva.DescripcionIncidencia = entity.DescripcionIncidencia;
            nueva.CausaIncidencia = entity.CausaIncidencia;
            nueva.IdTipoIncidencia = entity.IdTipoIncidencia;
            nueva.IdTipoNoConformidad = entity.IdTipoNoConformidad;
            nueva.IdTipoGravedad = entity.IdTipoGravedad;
            nueva.IdCargoRespIncidencia = entity.IdCargoRespIncidencia;
            nueva.ReportadoPor = entity.ReportadoPor;
            nueva.IdPlantillaIncidencia = entity.IdPlantillaIncidencia;
            nueva.IdProyecto = entity.IdProyecto;
            nueva.ObservacionesIncidencia = entity.ObservacionesIncidencia;
            nueva.ResumenIncidencia = entity.ResumenIncidencia;
            nueva.IdAuditoria = entity.IdAuditoria;

            nueva.IdSysCentroProductivo = entity.IdSysCentroProductivo;

            // The responsible employee is the first active employee holding the cargo, cached
            // under "CargoResp_" plus the cargo id. It becomes null when no such employee exists.
            if(!string.IsNullOrEmpty(nueva.IdCargoRespIncidencia))
            {
                nueva.IdResponsableIncidencia = AxCache.Get<string>("CargoResp_" + nueva.IdCargoRespIncidencia, (info) =>
                {
                    string idEmpleado = QueryService.ExecuteScalar<string>(string.Format("SELECT TOP 1 IdEmpleado FROM Empleados WHERE IdCargo='{0}' AND SituacionEmpleado={1:d}", EscapeSql(nueva.IdCargoRespIncidencia), (int)SituacionEmpleado.Activo));
                    if (string.IsNullOrEmpty(idEmpleado))
                        return null;
                    return idEmpleado;
                });
            }

            PlantillaIncidencia plantilla = null;

            if (nueva.IdPlantillaIncidencia.HasValue)
            {
                // The template comes from AxCache and CompletaAsunto fills the new incident from
                // it. The template's ListaNotificar is used again when saving below.
                plantilla = AxCache.GetEntity<PlantillaIncidencia>(PlantillaIncidenciaColumn.IdPlantillaIncidencia.ToString(), nueva.IdPlantillaIncidencia.Value, false);
                PlantillaIncidenciaService.Instance.CompletaAsunto(nueva, plantilla);
            }

            // A null items list gives an incident with no lines. Each item is cast to
            // LineaIncidencia, so any other type throws InvalidCastException.
            if (items != null)
            foreach (LineaIncidencia o in items)
            {
                LineaIncidencia linea = AppService.Create<LineaIncidencia>();
                linea.IdTabla = o.IdTabla;
                linea.IdDocumento = o.IdDocumento;
                linea.Descripcion = o.Descripcion;
                linea.IdNoConformidad = o.IdNoConformidad;
                linea.IdTipoAfectacion = o.IdTipoAfectacion;
                linea.Unidades = o.Unidades;
                linea.IdUnidadBase = o.IdUnidadBase;
                linea.IdIncidencia = nueva.IdIncidencia;
                linea.ImputacionCoste = o.ImputacionCoste;
                // Price and price unit come from the first ObjetoNoConformidad for the table,
                // document and non-conformity. That lookup is cached under a key built from the
                // three values, and a line without IdTabla gets no price.
                if (linea.IdNoConformidad.HasValue)
                {
                    if (linea.IdTabla.HasValue)
                    {
                        var objetoNC = AxCache.Get<ObjetoNoConformidad>("_onc_" + linea.IdTabla.ToString() + "_" + linea.IdDocumento + "_" + linea.IdNoConformidad.ToString(), (info) =>
                        {
                            var objetosNC = ObjetoNoConformidadService.Instance.GetByIdTablaIdDocumentoIdNoConformidad(linea.IdTabla.Value, linea.IdDocumento, linea.IdNoConformidad);
                            if (objetosNC.Count == 0)
                                return null;
                            return objetosNC[0];
                        });
                        if (objetoNC != null)
                        {
                            linea.PrecioCoste = objetoNC.PrecioCoste;
                            linea.IdUnidadPrecio = objetoNC.IdUnidadPrecio;
                        }
                    }
                }
                nueva.LineaIncidenciaCollection.Add(linea);
            }

            try
            {
                // Grabamos incidencia
                Save(nueva, !string.IsNullOrEmpty(listaNotificar) ? listaNotificar : (plantilla != null ? plantilla.ListaNotificar : null));
                return nueva.IdIncidencia;
            }
            catch (Exception ex)
            {
                // Logs the reporter, description and cause, then rethrows with the original stack.
                AltrixApp.Logger.Error(string.Format("Generate Incidencia. Error: notificado por {0}\n\tgenerando '{1} - {2}'", entity.ReportadoPor, entity.DescripcionIncidencia, entity.CausaIncidencia), ex);
                throw;
            }
        }

        public Incidencia CreaIncidencia(IList args)
        {
            Incidencia incidencia = AppService.Create<Incidencia>();
            return AddItems(incidencia, args);
        }
        /// <summary>
        /// A null args list returns the incident unchanged. Items whose runtime type name is not a
        /// repository table yield null from ApplyItem and are skipped.
        /// </summary>
        public Incidencia AddItems(Incidencia incidencia, IList args)
        {
            if (args == null)
                return incidencia;

            // Añadir las líneas a la incidencia
            foreach (object item in args)
            {
                LineaIncidencia linea = ApplyItem(null, item);
                if (linea != null)
                {
                    EntityUtil.CopyEntityValues(incidencia, linea);
                    incidencia.LineaIncidenciaCollection.Add(linea);
                }
            }
            return incidencia;
        }
        public Incidencia AplicaItems(Incidencia incidencia, IList args)
        {
            // Returns null when either argument is null. Every item is applied to every line that
            // has an IdTabla, and items without the table's key property leave a line's document
            // untouched.
            if (incidencia == null || args == null)
                return null;

            foreach (LineaIncidencia linea in incidencia.LineaIncidenciaCollection)
            {
                if (linea.IdTabla.HasValue)
                {
                    foreach (object item in args)
                    {
                        ApplyItem(linea, item);
                    }
                }
            }
            return incidencia;
        }
        /// <summary>
        /// With no line, a new line is created for the table named after the argument's runtime
        /// type. Otherwise the line's IdTabla selects the table. The document id and description
        /// are filled only when the line had no document. Cost fields are copied only for lines
        /// tagged COPIACOSTE.
        /// </summary>
        private LineaIncidencia ApplyItem(LineaIncidencia linea, object arg)
        {
            Tabla tabla = null;
            bool docCopied = false;
            if (linea == null)
            {
                tabla = AltrixContext.Current.Repository.Tables[arg.GetType().Name];
                if (tabla != null)
                {
                    linea = AppService.Create<LineaIncidencia>();
                    linea.IdTabla = tabla.IdTabla;
                }
            }
            else
            {
                // IdTabla.Value is safe to read here because AplicaItems passes only lines with
                // IdTabla set.
                tabla = AltrixContext.Current.Repository.Tables.ItemById(linea.IdTabla.Value);
            }
            if (tabla == null)
                return null;

            // Any table whose name contains "Lote" is keyed by IdLote. Other tables use the first
            // primary-key column.
            string keyName = tabla.Tabla.Contains("Lote") ? LoteColumn.IdLote.ToString() : tabla.GetPrimaryKey().LineaIndiceCollection[0].Campo;
            var pi = EntityUtil.GetProperty(arg, keyName);
            if (pi != null)
            {
                object idDocumento = EntityUtil.GetPropertyValue(arg, keyName);
                if (idDocumento != null)
                {
                    if (string.IsNullOrEmpty(linea.IdDocumento))
                    {
                        docCopied = true;
                        linea.IdDocumento = idDocumento.ToString();
                    }
                    
                    IEntityServiceModel service = AppService.GetService(tabla.Tabla);
                    if (service != null)
                    {
                        // Obtenemos el objeto
                        idDocumento = service.GetByPrimaryKey(idDocumento);
                        if (idDocumento != null)
                        {
                            if (!string.IsNullOrEmpty(tabla.CampoPorDefecto))
                            {
                                // The description comes from the table's CampoPorDefecto field, or
                                // from IDocument.IdDocument when no default field is configured.
                                // Either way it is set only when the document id was just copied.
                                if (docCopied)
                                {
                                    linea.Descripcion = Convert.ToString(EntityUtil.GetPropertyValue(idDocumento, tabla.CampoPorDefecto));
                                }
                            }
                            else
                            {
                                if (idDocumento is IDocument)
                                {
                                    if (docCopied)
                                        linea.Descripcion = ((IDocument)idDocumento).IdDocument;
                                }
                            }
                        }
                    }
                }
            }
            
            // Copiar valores para calcular coste
            if (linea.Tag != null && linea.Tag.ToString() == "COPIACOSTE")
            {
                // Cost fields are copied from the argument only where the line is empty, so values
                // already on the line win. An empty base unit then takes the price unit or "U",
                // and an empty price unit takes the base unit, so two empty units both become "U".
                linea.ImputacionCoste = true;
                if(!linea.Unidades.HasValue)
                    EntityUtil.CopyEntityValues(arg, linea, LineaIncidenciaColumn.Unidades.ToString());
                if (!linea.PrecioCoste.HasValue)
                    EntityUtil.CopyEntityValues(arg, linea, LineaIncidenciaColumn.PrecioCoste.ToString());
                if (string.IsNullOrEmpty(linea.IdUnidadBase))
                    EntityUtil.CopyEntityValues(arg, linea, LineaIncidenciaColumn.IdUnidadBase.ToString());
                if (string.IsNullOrEmpty(linea.IdUnidadPrecio))
                    EntityUtil.CopyEntityValues(arg, linea, LineaIncidenciaColumn.IdUnidadPrecio.ToString());
                if (string.IsNullOrEmpty(linea.IdUnidadBase))
                {
                    if (!string.IsNullOrEmpty(linea.IdUnidadPrecio))
                    {
                        linea.IdUnidadBase = linea.IdUnidadPrecio;
                    }
                    else
                    {
                        linea.IdUnidadBase = "U";
                    }
                }
                if (string.IsNullOrEmpty(linea.IdUnidadPrecio))
                {
                    linea.IdUnidadPrecio = linea.IdUnidadBase;
                }
            }
            else
            {
                // Lines without the COPIACOSTE tag are never cost-imputed, even if they held
                // ImputacionCoste before.
                linea.ImputacionCoste = false;
            }
            return linea;
        }

        public TList<Incidencia> GetByNodePathRecursive(string nodePath)
        {
            IncidenciaQuery q = new IncidenciaQuery();
            // Selects incidents with lines of table 94 whose organizacionactivo node path starts
            // with the given text, through LIKE 'text%'.
            var sql = string.Format(@"select idincidencia from lineaincidencia
	inner join organizacionactivo oa on oa.idnode = iddocumento
	where idtabla = 94 and nodepath like '{0}%'", EscapeSql(nodePath));
            q.AppendInQuery(IncidenciaColumn.IdIncidencia, sql);
            return this.Find(q);
        }

        /// <summary>
        /// Obtiene las incidencias vencidas hasta la fecha
        /// </summary>
        public TList<Incidencia> ObtieneIncidenciasVencidas(DateTime? fecha)
        {
            // Same as the overload below with zero days of advance warning.
            return ObtieneIncidenciasVencidas(fecha, 0);
        }
        /// <summary>
        /// Obtiene las incidencias vencidas hasta la fecha
        /// </summary>
        public TList<Incidencia> ObtieneIncidenciasVencidas(DateTime? fecha, int preAviso)
        {
            // A null date means today.
            var fec = fecha.GetValueOrDefault(DateTime.Today);
            // An incident is overdue when it is Abierta or EnSeguimiento and its due date minus
            // preAviso days is before the date. It is also overdue when its corrective action is
            // Enviado or Abierta and that action's due date minus preAviso days is before the
            // date. With preAviso 3, a due date of the 10th and a date of the 8th, the 7th < 8th,
            // so it is included.
            var filter = string.Format(@"((estadoincidencia = {0:D} or estadoincidencia = {1:D}) and DATEADD( d, -{4}, FechaVencimientoIncidencia) < '{5}')
or ((EstadoAccionCorrectiva = {2:D} or EstadoAccionCorrectiva= {3:D}) and DATEADD( d, -{4}, FechaVencimientoAccionCorrectiva) < '{5}')", 
                EstadoIncidencia.Abierta, EstadoIncidencia.EnSeguimiento, EstadoAccionCorrectiva.Enviado, EstadoAccionCorrectiva.Abierta, preAviso, fec.ToString("yyyyMMdd"));

            // The as cast yields null if Search returns a list of another type.
            return Search(filter) as TList<Incidencia>;
        }
    }
}
