/*
 * Provides the service layer for OTM work orders. It deletes orders together with their dependent
 * rows, and it saves them while keeping schedule links, durations, recurrence type and related
 * ParteOTM rows consistent. It also expands recurring series into dated task lists for calendars,
 * Gantt charts and planning grids. Save and Delete run inside an AxTransaction and call
 * IncidenciaService.UpdateParteData when the order carries an incidencia, while a static handler
 * on the OTM data provider reacts to provider requests named UpdateParteData by notifying
 * supervisors. Expansion goes through the per-task ObtieneTareas and ExpandeTareas overloads,
 * which load each series' Programacion rows and hand them to ProgramacionService; ObtieneTareas
 * also appends the stored exceptions, chained through Anterior and Siguiente. Loaded collections
 * are cached on the OTM objects themselves, so many methods check IsLoaded before querying, and
 * later calls see what earlier calls stored there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services.ProcessDataObjects;
using Obvobex.Altrix.Services.Utilities;
using Mantaining = Obvobex.Altrix.Model.Mantaining;

namespace Obvobex.Altrix.Services
{
    #region OTMService

	/// <summary>
	/// Extends the generated OTMServiceBase with cascade deletion, save-time recalculation and
	/// recurrence expansion. The public constructor allows extra instances, but the code here
	/// reaches the service through the static Instance property.
	/// </summary>
	[CLSCompliant(true)]
	public class OTMService : OTMServiceBase
	{
		/// <summary>
		/// Backing field for Instance. It stays null until Instance is first read and is then
		/// reused for the life of the process.
		/// </summary>
		static OTMService instance;

		/// <summary>
		/// Constructor
		/// </summary>
		public OTMService()
		{
		}

        /// <summary>
        /// Runs once, before the type is first used. It attaches the notification handler to
        /// whichever OTM provider exists at that moment and registers the type with EventManager;
        /// OnUserChanged below carries an EventSubscriber attribute for the user-change topic.
        /// </summary>
        static OTMService()
        {
            DataRepository.OTMProvider.DataRequested += OTMProvider_ControlEstado_Parte;
            EventManager.Register(typeof(OTMService));
        }

        /// <summary>
        /// A new login makes new providers (DataRepository.Clear): the handler goes to the new one.
        /// </summary>
        [EventSubscriber("event://OnUserChanged", IsBackground = false)]
        public static void OnUserChanged(object sender, string topic, DataEventArgs<string> e)
        {
            // Removing before adding keeps a single subscription when the provider object is
            // unchanged. For a plain .NET event, removing a handler that is not attached does
            // nothing.
            DataRepository.OTMProvider.DataRequested -= OTMProvider_ControlEstado_Parte;
            DataRepository.OTMProvider.DataRequested += OTMProvider_ControlEstado_Parte;
        }

        /// <summary>
        /// Reacts to OTM provider requests, but only to those whose MethodName is UpdateParteData.
        /// It reads the first command parameter as an OTM id, reloads that order and, when the
        /// order is PendienteRevision, sends an Info notification to every supervising employee
        /// that has a user id.
        /// </summary>
        private static void OTMProvider_ControlEstado_Parte(object sender, CommandEventArgs e)
        {
            // All other provider methods pass straight through, so the handler adds no work to
            // ordinary reads and writes.
            if (e.MethodName != "UpdateParteData")
            {
                return;
            }

            // The lookup and the notifications are queued on the thread pool through
            // ConnectionScope, so the request that raised the event does not wait for them. The
            // lambda reads the captured event arguments later, on the worker thread.
            ConnectionScope.EnqueueOnThreadPool(() => {
                // A null id parameter means there is no order to inspect.
                if (e.Command.Parameters[0].Value == null) return;

                OTM otm = null;
                // The as-cast yields null unless the boxed value is a long, so an id passed as
                // another numeric type leaves otm null and nothing is sent.
                long? idOTM = e.Command.Parameters[0].Value as long?;
                if (idOTM.HasValue)
                {
                    // The handler is static, so it goes through the singleton to load the order.
                    otm = Instance.GetByIdOTM(idOTM.Value);
                }

                if (otm != null)
                {
                    // Orders in any other state produce no notification.
                    if (otm.EstadoOT == (int)EstadoOT.PendienteRevision)
                    {
                        // IdResponsableSupervision is passed to GetByIdCargo, so every employee
                        // holding that cargo is a recipient, not a single person.
                        TList<Empleados> supervisosIncidencias = EmpleadosService.Instance.GetByIdCargo(otm.IdResponsableSupervision);
                        if (supervisosIncidencias != null)
                        {
                            foreach (Empleados supervisor in supervisosIncidencias)
                            {
                                // Notify.Info is addressed by user id, so employees without one
                                // are skipped.
                                if (!string.IsNullOrEmpty(supervisor.IdUsuario))
                                {
                                    // The last argument is a command link that opens form 158
                                    // filtered by this IdOTM. The message text names the change
                                    // from Planificada; the handler itself checks only the current
                                    // state.
                                    Notify.Info(supervisor.IdUsuario, "OTM Cambio de estado",
                                        string.Format("La tarea '{0} - {1}'\n ha cambiado de estado de 'Planificada' a 'PendienteRevision'",
                                        otm.IdOTM, otm.DescripcionTarea), 
                                        "sys://FormCommand?id=158&filter=IdOTM:"+otm.IdOTM);
                                }
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Links the given orders to an incidencia with a direct SQL UPDATE and then refreshes the
        /// incidencia's parte data once. Orders without IdTipoTratamiento are left unlinked. A null
        /// list returns before UpdateParteData is called. Items that are not OTM make the foreach
        /// cast throw InvalidCastException.
        /// </summary>
        public void AsociarOTMIncidencias(System.Collections.IList lista, long idIncidencia)
        {
            if (lista == null) return;
            
            foreach (OTM otm in lista)
            {
                if (otm.IdTipoTratamiento != null)
                {
                    // The UPDATE bypasses the entity, so the in-memory OTM objects keep their old
                    // IdIncidencia and are not marked dirty.
                    QueryService.ExecuteNonQuery(String.Format("UPDATE OTM set IdIncidencia = {0} WHERE IdOTM = {1}", idIncidencia, otm.IdOTM));
                }

            }
            // Runs once after the loop, even when no row was updated.
            IncidenciaService.Instance.UpdateParteData(idIncidencia);
        }

        /// <summary>
        /// Permite eliminar las ordenes que se pasen en la lista
        /// </summary>
        /// <param name="entityCollection"></param>
        /// <returns></returns>
        public override TList<OTM> Delete(TList<OTM> entityCollection)
        {
            // Each order goes through the single-entity Delete, so each one opens its own
            // AxTransaction and cascades to its series members and children.
            foreach (OTM otm in entityCollection)
            {
                Delete(otm);
            }
            // Returns the same collection object that was passed in; success is signalled only by
            // the absence of an exception.
            return entityCollection;
        }

        /// <summary>
        /// Elimina la OTM de la BBDD
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public override bool Delete(OTM entity)
        {
            // Everything up to scope.Complete belongs to one transaction. An exception thrown on
            // the way leaves the using block without Complete being called.
            using (AxTransaction scope = new AxTransaction(entity))
            {
                // Loads the ParteOTM children first, so the guard below sees the stored partes and
                // not an empty, unloaded collection.
                this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<ParteOTM>));

                // An order with any parte cannot be deleted. Because series members and children
                // are deleted recursively, a parte on any descendant also aborts the whole delete.
                if(entity.ParteOTMCollection.Count > 0)
                    throw new Exception("No se puede eliminar una tarea con partes asociados!");

                // Deletes the orders generated from this one as a series (exceptions and
                // occurrences) before the order itself, recursing through Delete(OTM) so their own
                // dependants go first.
                TList<OTM> collection = GetByIdOTMSerie(entity.IdOTM);
                foreach (OTM item in collection)
                {
                    Delete(item);
                }
                // Child orders that point to this one through IdOTMPadre are deleted the same way,
                // depth first.
                collection = GetByIdOTMPadre(entity.IdOTM);
                foreach (OTM item in collection)
                {
                    Delete(item);
                }
                // Lines are loaded only after the recursive deletes, just before they are removed.
                this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaOTM>));

                // The guard above guarantees this collection is empty here, so the call deletes no
                // partes.
                ParteOTMService.Instance.Delete(entity.ParteOTMCollection);
                LineaOTMService.Instance.Delete(entity.LineaOTMCollection);
                // Deletes the Programacion rows through a subquery on ProgramacionOTM. This has to
                // run before the link rows are deleted in the next statement, or the subquery
                // would find nothing.
                QueryService.ExecuteNonQuery("DELETE FROM Programacion WHERE IdProgramacion IN (SELECT IdProgramacion FROM ProgramacionOTM WHERE IdOTM = " + entity.IdOTM.ToString() + ")");
                QueryService.ExecuteNonQuery("DELETE FROM ProgramacionOTM WHERE IdOTM = " + entity.IdOTM.ToString());
                // The order row is removed last, after every row that refers to it.
                base.Delete(entity);
                // The incidencia is recalculated after the order is gone, so its parte data no
                // longer counts this order.
                if (entity.IdIncidencia.HasValue)
                {
                    IncidenciaService.Instance.UpdateParteData(entity.IdIncidencia.Value);
                }

                scope.Complete();
            }
            // Runs after the transaction scope is disposed and clears the in-memory child
            // collections of the deleted entity. The method returns true whenever it does not
            // throw.
            entity.ResetCollections();
            return true;
        }

        /// <summary>
        /// Saves an order inside one transaction. It links new schedules, unlinks removed ones,
        /// derives start date, duration and recurrence type, and propagates new or removed person
        /// lines to exceptions. It then pushes changed keys to ParteOTM, deep-saves lines and
        /// schedules, and refreshes the incidencia. The order of these steps matters, because later
        /// steps read values set by earlier ones.
        /// </summary>
        public override OTM Save(OTM entity)
        {
            using (AxTransaction scope = new AxTransaction(entity))
            {
                // Called before the schedule collection below is read.
                entity.SincronizaCollections();

                // New Programacion objects get a ProgramacionOTM link row added to the order, so
                // the DeepSave below persists the link along with the schedule.
                foreach (Programacion item in entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM)
                {
                    if (item.IsNew)
                    {
                        entity.ProgramacionOTMCollection.Add(ProgramacionOTMBase.CreateProgramacionOTM(entity.IdOTM, item.IdProgramacion));
                    }
                    // Only the first schedule in the list drives the order's start. Edits to other
                    // schedules leave FechaInicio alone.
                    if (item.IsDirty && entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM[0] == item)
                    {
                        // Combines the date part of the schedule's FechaInicio with the time part
                        // of its HoraInicio, e.g. a start date with a 08:30:00 time gives that day
                        // at 08:30. The text is parsed with the thread's current culture, which
                        // must read dd/MM/yyyy day first. FechaFin is cleared.
                        entity.FechaInicio = DateTime.Parse(string.Format("{0:dd/MM/yyyy} {1:HH:mm:ss}", item.FechaInicio, item.HoraInicio));
                        entity.FechaFin = null;
                    }
                }
                // Schedules removed from the collection lose their link row through
                // ProgramacionOTMService.
                foreach (Programacion item in entity.IdProgramacionProgramacionCollection_From_ProgramacionOTM.DeletedItems)
                {
                    ProgramacionOTMService.Instance.Delete(entity.IdOTM, item.IdProgramacion);
                }

                // Duration is recomputed from the lines before the recurrence rules run.
                CalculaOTM(entity);
                // Can throw when the recurrence type is changed on an order that already generated
                // tasks, which aborts the save.
                CalculaTipoRecurrencia(entity);


                // Copies new person lines to this order's exceptions, and removes deleted lines
                // from them, saving each exception through a nested Save in the same transaction.
                UpdateProjectTasksExceptions(entity);
                // A series is always stored as Planificada, whatever state it was given.
                if (entity.EsSerie)
                {
                    entity.EstadoOT = (int)EstadoOT.Planificada;
                }

                // RefreshWOR reads IsPropertyChanged, so it must run before DeepSave persists the
                // entity.
                RefreshWOR(entity);

                if (entity.EstadoOT == -1) {
                    entity.EsNoPlanificada = true;
                }

                // Only lines, schedules and schedule links are saved as children; other child
                // collections are not touched by this call.
                this.DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<LineaOTM>),typeof(TList<Programacion>), typeof(TList<ProgramacionOTM>));

                // Keeps the incidencia's parte data in step with the saved order.
                if (entity.IdIncidencia.HasValue)
                {
                    IncidenciaService.Instance.UpdateParteData(entity.IdIncidencia.Value);
                }

                scope.Complete();
            }

            return entity;
        }

        /// <summary>
        /// Copies changed IdProyecto, IdIncidencia and IdTipoTratamiento values from the order to
        /// all of its ParteOTM rows with one UPDATE. New orders are skipped. Example: IdProyecto
        /// changed to 'P1' and IdIncidencia cleared builds "IdProyecto = 'P1',IdIncidencia = NULL".
        /// </summary>
        private void RefreshWOR(OTM entity)
        {
            if (entity.IsNew) return;

            // Stays null when none of the three columns changed, and then no UPDATE is issued.
            string query = null;
            if (entity.IsPropertyChanged(OTMColumn.IdProyecto))
            {
                if (!string.IsNullOrEmpty(entity.IdProyecto))
                {
                    // EscapeSql doubles single quotes, so a project id containing a quote stays
                    // inside the literal.
                    query = string.Format("IdProyecto = '{0}'", EscapeSql(entity.IdProyecto));
                }
                else
                {
                    // In a SET clause "= NULL" assigns NULL, unlike a comparison in WHERE.
                    query = "IdProyecto = NULL";
                }
            }
            if (entity.IsPropertyChanged(OTMColumn.IdIncidencia))
            {
                // A comma is added only when an earlier column already contributed text.
                if (!string.IsNullOrEmpty(query))
                {
                    query += ",";
                }
                if (entity.IdIncidencia != null)
                {
                    query += string.Format("IdIncidencia = {0}", entity.IdIncidencia);
                }
                else
                {
                    query += "IdIncidencia = NULL";
                }
            }
            if (entity.IsPropertyChanged(OTMColumn.IdTipoTratamiento))
            {
                if (!string.IsNullOrEmpty(query))
                {
                    query += ",";
                }
                if (entity.IdTipoTratamiento != null)
                {
                    query += string.Format("IdTipoTratamiento = {0}", entity.IdTipoTratamiento);
                }
                else
                {
                    query += "IdTipoTratamiento = NULL";
                }
            }

            // Nothing to propagate when the query is still empty.
            if (!string.IsNullOrEmpty(query))
            {
                QueryService.ExecuteNonQuery(string.Format("UPDATE ParteOTM SET {0} WHERE IdOTM = {1}",
                    query, entity.IdOTM));
            }
        }

        /// <summary>
        /// Validates and normalises TipoRecurrencia before a save. An existing order whose
        /// recurrence type changed may not be a non-series order that already has generated rows,
        /// and may not be switched to Exception or Ocurrence. The if/else chain then derives the
        /// type from EsSerie, the state and the start date, and DuranteElDia is cleared for orders
        /// that have started, finished or are awaiting review.
        /// </summary>
        private void CalculaTipoRecurrencia(OTM entity)
        {
            // New orders skip both checks, so a new order may arrive with any recurrence type.
            if (!entity.IsNew && entity.IsPropertyChanged(OTMColumn.TipoRecurrencia))
            {
                // Counts the rows whose IdOtmSerie is this order; any such row blocks the change.
                if (!entity.EsSerie && QueryService.ExecuteScalar<int>(string.Format("SELECT COALESCE(COUNT(IdOTM), 0) FROM OTM WHERE IdOtmSerie = {0}", entity.IdOTM)) > 0)
                {
                    throw new Exception(string.Format("No puede cambiar una {0} que ha generado {1}", "tarea programada", "órdenes de trabajo"));
                }
                // Checks the new value; these two types may not be set by editing an existing
                // order.
                if (entity.TipoRecurrencia == (int)TipoRecurrencia.Exception || entity.TipoRecurrencia == (int)TipoRecurrencia.Ocurrence)
                {
                    throw new Exception(string.Format("No puede hacer programaciones de {1} creada a partir de una {0}", "tarea programada", "órdenes de trabajo"));
                }
            }

            // The branches are tested in order, so EsSerie wins over Descartada, and a Descartada
            // non-series order becomes Ocurrence even if it was an Exception.
            if (entity.EsSerie)
            {
                entity.TipoRecurrencia = (int)TipoRecurrencia.Master;
            }
            else if (entity.EstadoOT == (int)EstadoOT.Descartada)
            {
                // A discarded order keeps the Ocurrence type whatever its date, so the date checks
                // below never apply to it.
                entity.TipoRecurrencia = (int)TipoRecurrencia.Ocurrence;
            }
            else if (entity.TipoRecurrencia == (int)TipoRecurrencia.Master)
            {
                // A non-series order cannot keep the Master type and becomes NotRecurring.
                entity.TipoRecurrencia = (int)TipoRecurrencia.NotRecurring;
            }
            else if ((entity.TipoRecurrencia == (int)TipoRecurrencia.Exception) && IsFechaRecurrencia(entity, entity.FechaInicio.GetValueOrDefault()))
            {
                entity.TipoRecurrencia = (int)TipoRecurrencia.Ocurrence;
            }
            else if ((entity.TipoRecurrencia == (int)TipoRecurrencia.Ocurrence) && !IsFechaRecurrencia(entity, entity.FechaInicio.GetValueOrDefault()))
            {
                // The reverse case: an Ocurrence whose start no longer matches its recurrence date
                // becomes an Exception.
                entity.TipoRecurrencia = (int)TipoRecurrencia.Exception;
            }

            // The comparison with true also handles a null DuranteElDia, which is left unchanged.
            if (!entity.EsSerie && entity.DuranteElDia == true)
            {
                if (entity.EstadoOT == (int)EstadoOT.EnCurso || (entity.EstadoOT == (int)EstadoOT.Finalizada) || (entity.EstadoOT == (int)EstadoOT.PendienteRevision))
                {
                    entity.DuranteElDia = false;
                }
            }
        }

        /// <summary>
        /// For linear orders with loaded lines, sets Duracion to the largest person-line length in
        /// hours, Unidades plus Delay. Every line is validated first and an invalid one throws with
        /// its Error text. With no person lines the duration becomes 0; unloaded lines or
        /// non-linear orders leave Duracion untouched.
        /// </summary>
        private void CalculaOTM(OTM entity)
        {
            if (entity.EsLineal)
            {
                if (entity.LineaOTMCollection.IsLoaded)
                {
                    // The running maximum starts at 0, so lines with negative lengths never lower
                    // it below zero.
                    decimal oldDuration = 0;
                    foreach (LineaOTM lineaOTM in entity.LineaOTMCollection)
                    {
                        // Invalid lines abort the save even when they are not person lines.
                        if (!lineaOTM.IsValid)
                            throw new Exception(lineaOTM.Error);

                        if (lineaOTM.IdTipoRecurso == (int)TipoRecurso.Persona)
                        {
                            // Delay is added in the line's own unit before conversion. Example:
                            // Unidades 30 and Delay 15 in minutes give 0.75 hours.
                            decimal duracion = ConversionUnidadesService.GetQuantity(lineaOTM.Unidades + lineaOTM.Delay, lineaOTM.IdUnidadBase, "h");
                            if (entity.EsLineal && oldDuration < duracion)
                            {
                                oldDuration = duracion;
                            }
                        }
                    }
                    // Repeats the outer EsLineal test, so this branch always assigns when reached.
                    if (entity.EsLineal)
                        entity.Duracion = oldDuration;
                }
            }
        }

        /// <summary>
        /// Uses the task's own start as the exception date. FechaInicio must be set, because the
        /// two-argument overload reads newDate.Value.
        /// </summary>
        public OTM CreateException(OTM tarea)
        {
            return CreateException(tarea, tarea.FechaInicio);
        }

        /// <summary>
        /// Builds an unsaved Exception copy of a series for newDate. The copy points back through
        /// IdOTMSerie, gets a new IdOTM, loses the series' child orders and schedule links, and
        /// takes copies of the lines marked as new. The source task is not modified apart from
        /// loading its lines.
        /// </summary>
        public OTM CreateException(OTM tarea, DateTime? newDate)
        {
            // Lines are loaded first so the copy carries them.
            if (!tarea.LineaOTMCollection.IsLoaded)
            {
                this.DeepLoad(tarea, false, DeepLoadType.IncludeChildren, typeof(TList<LineaOTM>));
            }
            // Copy duplicates the loaded task, including its lines, so the loop below can re-point
            // them.
            OTM nueva = tarea.Copy();
            nueva.IsNew = true;
            // At this point the copy still holds the source IdOTM, so this stores the series id;
            // the new id is assigned later by SetDefaultValue, and that order matters.
            nueva.IdOTMSerie = nueva.IdOTM;
            nueva.EsSerie = false;
            nueva.TipoRecurrencia = (int)TipoRecurrencia.Exception;
            // With exactly one Laborable schedule, the exception's recurrence date is the series
            // start; otherwise it keeps the series' recurrence date. An empty schedule list
            // short-circuits the test and takes the second value.
            nueva.FechaInicioRecurrencia = (tarea.Programaciones.Count == 1) && ((Programacion)tarea.Programaciones[0]).Laborable ? tarea.FechaInicio : tarea.FechaInicioRecurrencia;
            nueva.FechaInicio = newDate;
            // Example: a start at 08:00 with Duracion 2.5 gives a FechaFin of 10:30. A null
            // newDate throws here.
            nueva.FechaFin = newDate.Value.AddHours((double)tarea.Duracion);
            // The four clears stop the exception from carrying the series' generated orders, child
            // orders and schedule links into its own save.
            nueva.OTMCollectionGetByIdOTMSerie.Clear();
            nueva.OTMCollectionGetByIdOTMPadre.Clear();
            nueva.ProgramacionOTMCollection.Clear();
            nueva.IdProgramacionProgramacionCollection_From_ProgramacionOTM.Clear();
            // Gives the copy a fresh IdOTM, which the loop below copies into each line.
            AppService.SetDefaultValue(nueva, "IdOTM");
            // Only IdOTM and IsNew change on the lines, so each copied line keeps its IdLineaOTM
            // value; GetProjectTask relies on this to find a line by its original id.
            foreach (LineaOTM oLinea in nueva.LineaOTMCollection)
            {
                oLinea.IdOTM = nueva.IdOTM;
                oLinea.IsNew = true;
            }
            return nueva;
        }

        /// <summary>
        /// Loads an order by id and, only when it is a Master series, turns it into an Exception
        /// for fechaRecurrencia, optionally adding a stored line first. A missing order returns
        /// null; an order that is not Master is returned unchanged as the stored order, not as an
        /// exception.
        /// </summary>
        public OTM CreateException(long idOTM, long? idLineaOTM, DateTime fechaRecurrencia)
        {
            OTM tarea = null;
            tarea = GetByIdOTM(idOTM);

            if ((tarea != null) && (tarea.TipoRecurrencia == (int)TipoRecurrencia.Master))
            {
                // The recurrence date is set on the loaded series before copying, so the exception
                // inherits it unless the single-Laborable rule replaces it with the series start.
                tarea.FechaInicioRecurrencia = fechaRecurrencia;
                if (idLineaOTM.HasValue)
                {
                    // The extra line is appended to the series' line collection before the copy,
                    // so the exception includes it.
                    tarea.LineaOTMCollection.Add(LineaOTMService.Instance.GetByIdLineaOTM(idLineaOTM.Value));
                }
                tarea = CreateException(tarea, fechaRecurrencia);
            }
            return tarea;
        }

        /// <summary>
        /// Builds an in-memory Ocurrence of a series for one date. Values are copied from the
        /// source, the schedule list is copied into a new TList that shares the same Programacion
        /// objects, and, for non-linear orders, each line's units are recalculated from the
        /// calendar for that day. Duracion becomes the longest line in hours. Nothing is saved.
        /// </summary>
        protected OTM GeneraOcurrencia(OTM source, DateTime fecha, DateTime fechaProgramada, Programacion progamacion = null)
        {
            OTM nueva = new OTM();
            EntityUtil.CopyEntityValues(source, nueva);
            TList<Programacion> programacions = new TList<Programacion>();
            // A new list is built so that later edits to the occurrence's schedule collection do
            // not change the source's list.
            foreach (Programacion item in source.IdProgramacionProgramacionCollection_From_ProgramacionOTM)
            {
                programacions.Add(item);
            }
            nueva.IdProgramacionProgramacionCollection_From_ProgramacionOTM = programacions;
            // Reads as: with a schedule, Laborable uses the real date and otherwise the programmed
            // date; without a schedule it always uses fechaProgramada.
            nueva.FechaInicioRecurrencia = progamacion != null ? progamacion.Laborable ? fecha : fechaProgramada : fechaProgramada;
            nueva.FechaInicio = fecha;
            nueva.TipoRecurrencia = (int)TipoRecurrencia.Ocurrence;
            nueva.MargenValido = source.MargenValido;
            nueva.IdUnidadBase = source.IdUnidadBase;

            if (!nueva.EsLineal)
            {
                // With lines, the duration starts at 0 and becomes the longest line; without lines
                // the copied duration is kept.
                decimal duracion = nueva.LineaOTMCollection.Count > 0 ? 0 : nueva.Duracion;

                foreach (LineaOTM item in nueva.LineaOTMCollection)
                {
                    // ObtieneDuracion returns hours for that day, which are converted into the
                    // line's unit. Example: 3 calendar hours on a line measured in minutes set
                    // Unidades to 180.
                    item.Unidades = ConversionUnidadesService.GetQuantity(CalendarioService.Instance.ObtieneDuracion(item, fecha, fecha), "h", item.IdUnidadBase);
                    // Converts back to hours only for the comparison, so 180 minutes count as 3.
                    decimal horas = ConversionUnidadesService.GetQuantity(item.Unidades, item.IdUnidadBase, "h");
                    if (horas > duracion)
                    {
                        duracion = horas;
                    }
                }
                nueva.Duracion = duracion;
            }

            // Linear orders keep their copied Duracion, so their end is simply the start plus
            // those hours.
            nueva.FechaFin = fecha.AddHours((double)nueva.Duracion);

            return nueva;
        }

        /// <summary>
        /// Calcula la tarea del día informado a partir de la origen
        /// </summary>
        /// <param name="tareas"></param>
        /// <param name="original"></param>
        /// <param name="inicio"></param>
        /// <returns></returns>
        public ITask CreaTarea(List<ITask> tareas, OTM original, DateTime inicio, DateTime fechaProgramada, bool festivo, Programacion programacion)
        {
            // Passes no department, so the exceptions loaded for the series are not filtered by
            // department.
            return CreaTarea(tareas, original, inicio, fechaProgramada, festivo, programacion, null);
        }

        /// <summary>
        /// Returns the task for one scheduled day and appends it to tareas. When stored exceptions
        /// of the series fall on that day, all of them are appended and removed from the series'
        /// cached list, and the first is returned. On a holiday, a task already in tareas with the
        /// same recurrence date is reused. Otherwise a new occurrence is generated and appended.
        /// </summary>
        public ITask CreaTarea(List<ITask> tareas, OTM original, DateTime inicio, DateTime fechaProgramada, bool festivo, Programacion programacion, string idDepartamento)
        {
            OTM tarea = null;

            // Exceptions are loaded once per series and cached on the original, so repeated calls
            // for other days reuse the same list.
            if (!original.OTMCollectionGetByIdOTMSerie.IsLoaded)
            {
                original.OTMCollectionGetByIdOTMSerie = ObtieneExcepciones(original.IdOTM, idDepartamento);
            }

            // Linear tasks match to the minute: a recurrence at 08:30 matches inicio 08:30 on that
            // day but not 09:00. Non-linear tasks match any time on the same date.
            TList<OTM> excepciones = original.OTMCollectionGetByIdOTMSerie.FindAll(match => 
                match.FechaInicioRecurrencia != null && ((match.EsLineal && match.FechaInicioRecurrencia.Value.ToString("yyyyMMddHHmm") == inicio.ToString("yyyyMMddHHmm")) ||
                                        (!match.EsLineal && match.FechaInicioRecurrencia.Value.Date == inicio.Date)));

            if (excepciones.Count > 0)
            {
                // Every matching exception is appended, but only the first is returned.
                tarea = excepciones[0];
                foreach (var task in excepciones)
                {
                    // The asset entity is loaded only when the id is set and the source is still
                    // missing.
                    if (task.IdActivoSource == null)
                    {
                        if ((task.IdActivo != null))
                            task.IdActivoSource = ActivoService.Instance.GetByIdActivo(task.IdActivo.Value);
                    }
                    if (!task.LineaOTMCollection.IsLoaded)
                    {
                        task.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(task.IdOTM);
                    }
                    // Exceptions inherit the series' validity margin and unit, which the delay and
                    // warning filters compare against.
                    task.MargenValido = original.MargenValido;
                    task.IdUnidadBase = original.IdUnidadBase;
                    // Adding to tareas and removing from the cached collection may change the
                    // entity's EntityState, so the state seen before those calls is restored
                    // afterwards.
                    EntityState oldstate;
                    if (tareas.Count > 0)
                    {
                        ITask anterior = tareas[tareas.Count - 1];
                        task.Anterior = anterior;
                        anterior.Siguiente = task;
                    }

                    oldstate = task.EntityState;
                    tareas.Add(task);

                    // Removing the exception from the cache stops later calls for this series from
                    // matching it again.
                    original.OTMCollectionGetByIdOTMSerie.Remove(task);
                    task.EntityState = oldstate;
                }
            }
            else
            {
                // The holiday search covers every task already in tareas, not only those of this
                // series, and uses the same date rule as the exception match.
                if (festivo)
                {
                    // A match that is not an OTM yields null through the as-cast, and a new
                    // occurrence is then generated.
                    List<ITask> festividades = tareas.FindAll(match =>
                        match.FechaInicioRecurrencia != null && ((match.EsLineal && match.FechaInicioRecurrencia.Value.ToString("yyyyMMddHHmm") == inicio.ToString("yyyyMMddHHmm")) ||
                                        (!match.EsLineal && match.FechaInicioRecurrencia.Value.Date == inicio.Date)));

                    //si es festivo solo creamos la tarea una vez y la metemos en la lista
                    if (festividades.Count > 0)
                        tarea = festividades[0] as OTM;
                }
                // Reached when there was no exception and no reusable holiday task.
                if (tarea == null)
                {
                    //creamos la tarea y la añadimos a la lista de tareas
                    tarea = GeneraOcurrencia(original, inicio, fechaProgramada, programacion);
                    // Links the new task after the current last element, so Anterior and Siguiente
                    // follow the order in which tasks are appended.
                    if (tareas.Count > 0)
                    {
                        ITask anterior = tareas[tareas.Count - 1];
                        tarea.Anterior = anterior;
                        anterior.Siguiente = tarea;
                    }
                    tareas.Add(tarea);
                }
            }
            return tarea;
        }

        public ITask ExpandeOcurrencia(ITask original, DateTime inicio, DateTime fechaProgramada)
        {
            // Non-OTM tasks cannot be expanded and give null.
            if (!(original is OTM)) return null;
            OTM nueva = GeneraOcurrencia(original as OTM, inicio, fechaProgramada);
            // Generated without a schedule, so its recurrence date is fechaProgramada. It is then
            // marked Master rather than Ocurrence.
            nueva.TipoRecurrencia = (int)TipoRecurrencia.Master;

            return nueva;
        }

        protected TList<OTM> ObtieneExcepciones(long idSerie)
        {
            // The following overloads narrow the department and date filters down to the
            // four-argument query.
            return ObtieneExcepciones(idSerie, null);
        }

        protected TList<OTM> ObtieneExcepciones(long idSerie, string idDepartamento)
        {
            return ObtieneExcepciones(null, null, idSerie, idDepartamento);
        }

        protected TList<OTM> ObtieneExcepciones(DateTime? inicio, DateTime? fin, long idSerie)
        {
            return ObtieneExcepciones(inicio, fin, idSerie, null);
        }
        
        /// <summary>
        /// Queries the stored Exception rows of a series. With a department, an exception qualifies
        /// when it belongs to that department or has a line in it. Optional bounds limit
        /// FechaInicio, both ends inclusive.
        /// </summary>
        protected TList<OTM> ObtieneExcepciones(DateTime? inicio, DateTime? fin, long idSerie, string idDepartamento)
        {
            OTMQuery filter = new OTMQuery();

            filter.AppendEquals(OTMColumn.IdOTMSerie, idSerie.ToString());
            filter.AppendEquals(OTMColumn.TipoRecurrencia, ((int)TipoRecurrencia.Exception).ToString());
            if (!string.IsNullOrEmpty(idDepartamento))
            {
                // The group puts the department alternatives in parentheses, so the OR does not
                // escape the series and type conditions.
                filter.BeginGroup(SqlUtil.AND);
                filter.AppendEquals(string.Empty, OTMColumn.IdDepartamento, idDepartamento);
                // Sin independizar la tarea porque la tarea todavía incluye al departamento por lo que aquí no entran.
                filter.AppendInQuery("OR", OTMColumn.IdOTM, 
                    string.Format(@"SELECT l.IdOTM FROM LineaOTM l inner join OTM o ON o.IdOTM = l.IdOTM
WHERE l.IdDepartamento='{0}' AND IdOTMSerie={1} AND TipoRecurrencia={2:d}", EscapeSql(idDepartamento), idSerie, TipoRecurrencia.Exception));
                filter.EndGroup();
            }
            if (inicio != null)
            {
                // DateTime.ToString() formats the bound with the current culture.
                filter.AppendGreaterThanOrEqual(OTMColumn.FechaInicio, inicio.Value.ToString());
            }
            if (fin != null)
            {
                filter.AppendLessThanOrEqual(OTMColumn.FechaInicio, fin.Value.ToString());
            }
            return Find(filter);
        }

        protected bool IsFechaRecurrencia(OTM otm, DateTime inicio)
        {
            // Uses the same date rule as the exception matching in CreaTarea: exact minute for
            // linear orders, same date otherwise. A null FechaInicioRecurrencia never matches.
            return (otm.FechaInicioRecurrencia != null) && ((otm.EsLineal && otm.FechaInicioRecurrencia.Value.ToString("yyyyMMddHHmm") == inicio.ToString("yyyyMMddHHmm")) ||
                                        (!otm.EsLineal && otm.FechaInicioRecurrencia.Value.Date == inicio.Date));         
        }

        /// <summary>
        /// Derives states between the order and its lines. A finished existing order whose
        /// PorcentajeCompletado changed marks every line Finalizada. Otherwise person lines drive
        /// the order: any EnCurso line makes it EnCurso, and else any Pendiente line makes it
        /// Planificada unless it is Incompleta.
        /// </summary>
        private void UpdateStatesOTM(OTM entity)
        {
            bool migrar = false;
            bool encurso = false;
            bool planificada = false;
            // Only an existing Finalizada order whose completion percentage changed takes the
            // marking path.
            if (entity.EstadoOT == (int)EstadoOT.Finalizada && !entity.IsNew && entity.IsPropertyChanged(OTMColumn.PorcentajeCompletado))
            {
                migrar = true;
            }

            // Lines are loaded only for the marking path; the state path works on whatever is
            // already loaded.
            if (migrar && !entity.LineaOTMCollection.IsLoaded)
            {
                this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, typeof(TList<LineaOTM>));
            }
            // In the marking path every line is set, not only person lines.
            foreach (LineaOTM item in entity.LineaOTMCollection)
            {
                if (migrar)
                {
                    item.EstadoLineaOTM = (int)EstadoLineaOTM.Finalizada;
                    continue;
                }
                if (item.IdTipoRecurso == (int)TipoRecurso.Persona)
                {
                    planificada |= item.EstadoLineaOTM == (int)EstadoLineaOTM.Pendiente;
                    encurso |= item.EstadoLineaOTM == (int)EstadoLineaOTM.EnCurso;
                }
            }
            // Order state is derived only when the lines were loaded, so an unloaded collection
            // leaves EstadoOT alone.
            if (!migrar && entity.LineaOTMCollection.IsLoaded)
            {
                if (encurso)
                {
                    entity.EstadoOT = (int)EstadoOT.EnCurso;
                }
                else if (planificada && entity.EstadoOT != (int)EstadoOT.Incompleta)
                {
                    entity.EstadoOT = (int)EstadoOT.Planificada;
                }
            }
        }

        /// <summary>
        /// Sets the position in memory only; persisting it needs a later Save.
        /// </summary>
        public void UpdateOrden(OTM entity, int index)
        {
            entity.Orden = index;
        }

        /// <summary>
        /// MAX over a single IdOTM is that order's own FechaInicio. A missing order or a null date
        /// comes back as null, because DBNull is not a DateTime.
        /// </summary>
        public DateTime? ObtieneFechaUltimaTarea(long idOTM)
        {
            string query = string.Format(@"SELECT MAX(FechaInicio) FROM OTM WHERE IdOTM = {0}",
                idOTM);

            return QueryService.ExecuteScalar(query) as DateTime?;
        }
        
        /// <summary>
        /// Returns the latest start among the rows generated from this series, or null when it has
        /// none.
        /// </summary>
        public DateTime? ObtieneFechaUltimaProgramacion(long idOTM)
        {
            string query = string.Format(@"select MAX(FechaInicio) from otm where IdOTMserie = {0}",
            idOTM);

            return QueryService.ExecuteScalar(query) as DateTime?;
        }

        #region Misc Methods
        /// <summary>
        /// Builds the copy without saving it.
        /// </summary>
        public OTM CreaOT(OTM tarea)
        {
            return CreaOT(tarea, false);
        }

        /// <summary>
        /// Builds a new order from a task: a fresh entity from AppService.Create gets the task's
        /// values and one new line per task line. Lines are loaded through a separate
        /// LineaOTMService instance when needed. It is saved through the singleton only when save
        /// is true.
        /// </summary>
        public OTM CreaOT(OTM tarea, bool save)
        {
            OTM nuevaOT = AppService.Create<OTM>();

            // The dates are copied explicitly after the general value copy.
            EntityUtil.CopyEntityValues(tarea, nuevaOT);
            nuevaOT.FechaInicio = tarea.FechaInicio;
            nuevaOT.FechaFin = tarea.FechaFin;

            if (!tarea.LineaOTMCollection.IsLoaded)
            {
                tarea.LineaOTMCollection = new LineaOTMService().GetByIdOTM(tarea.IdOTM);
            }

            foreach (LineaOTM originalLineaOT in tarea.LineaOTMCollection)
            {
                LineaOTM nuevaLineaOT = AppService.Create<LineaOTM>();

                // Order values are copied first and line values second, so for fields present in
                // both, the line's value wins.
                EntityUtil.CopyEntityValues(nuevaOT, nuevaLineaOT);
                EntityUtil.CopyEntityValues(originalLineaOT, nuevaLineaOT);

                nuevaOT.LineaOTMCollection.Add(nuevaLineaOT);
            }
            if (save)
            {
                Instance.Save(nuevaOT);
            }
            return nuevaOT;
        }

        public OTM CreaOT(LineaOTM linea)
        {
            return CreaOT(linea, false);
        }

        /// <summary>
        /// Builds a single-line order from a line. The header comes from the line's loaded source
        /// order, or from a lookup by IdOTM, and is overlaid with the line's values. Both dates are
        /// set to today at midnight. It is saved only when save is true.
        /// </summary>
        public OTM CreaOT(LineaOTM linea, bool save)
        {
            OTM ot = AppService.Create<OTM>();
            // The loaded source avoids a query; the lookup runs only when IdOTMSource is null.
            OTM nuevaOT = linea.IdOTMSource ?? GetByIdOTM(linea.IdOTM);
            EntityUtil.CopyEntityValues(nuevaOT, ot);
            EntityUtil.CopyEntityValues(linea, ot);
            // DateTime.Today has no time part, so start and end are the same instant.
            ot.FechaInicio = DateTime.Today;
            ot.FechaFin = DateTime.Today;

            LineaOTM nuevaLinea = AppService.Create<LineaOTM>();

            // The new line takes the new order's values first and the original line's values
            // second.
            EntityUtil.CopyEntityValues(ot, nuevaLinea);
            EntityUtil.CopyEntityValues(linea, nuevaLinea);

            ot.LineaOTMCollection.Add(nuevaLinea);

            if (save)
            {
                Instance.Save(ot);
            }
            return ot;
        }

        /// <summary>
        /// Obtiene en formato DataTable el gráfico de gantt por otm filtrado
        /// </summary>
        /// <param name="filtro">Filtro SQL</param>
        /// <returns>Dataset con la información del gráfico Gantt</returns>
        public DataSet GetGanttData(string filtro)
        {
            // Links each order to its root through NodePath. For a path such as \12\34\, CHARINDEX
            // finds the second backslash at position 4, so SUBSTRING(path, 2, 2) yields 12, which
            // is compared with the root's IdOTM as text. Rows are ordered by path, then Orden,
            // then IdOTM, so children follow their parents.
            string queryRaiz = @"SELECT Raiz.Tarea as Series, o.Tarea, o.FechaInicio, o.FechaFin, o.IdOTM, o.IdOTMDependencias, cast(o.PorcentajeCompletado as int) PorcentajeCompletado, dbo.GetOTMResources(o.IdOTM) Recursos, 'Tarea ' + cast(o.IdOTM as nvarchar(9)) Label
FROM OTM o
left join OTM Raiz on cast(raiz.idotm as nvarchar(9)) = SUBSTRING(o.nodepath, 2, CHARINDEX('\', o.nodepath,2)-2)
order by o.Nodepath, o.Orden, o.IdOTM";
            // The caller's filter is extended to exclude depth-0 rows, so the roots themselves are
            // not plotted as tasks.
            DataSet ds = QueryService.ExecuteQuery(queryRaiz, string.Format("{0} AND o.NodeDepth > 0", filtro));
            if (ds != null)
            {
                // Making IdOTM the primary key lets callers find a row with Rows.Find; it requires
                // IdOTM to be unique in the result.
                ds.Tables[0].PrimaryKey = new DataColumn[]{ds.Tables[0].Columns["IdOTM"]};            
            }

            return ds;            
        }

        public DataSet GetGanttResourcesData(string filtro)
        {
            // Returns one row per line with IdTipoRecurso 0; lines without an employee are
            // labelled 'Sin Asignar'.
            StringBuilder strSQL = new StringBuilder(
                @"SELECT o.IdOTM, CASE WHEN l.IdEmpleado IS NULL THEN 'Sin Asignar' ELSE Nombre + ' ' + COALESCE(Apellidos, '') END As Empleado, o.FechaInicio, o.FechaFin, IdLineaOTM
                    FROM OTM o
                    INNER JOIN LineaOTM l ON l.IdOTM = o.IdOTM
                    LEFT JOIN Empleados ON Empleados.IdEmpleado = l.IdEmpleado
                    WHERE l.IdTipoRecurso = 0");
            // The filter is appended as raw SQL after AND.
            if (!string.IsNullOrEmpty(filtro))
            {
                strSQL.AppendFormat(" AND {0}", filtro);
            }

            return QueryService.ExecuteQuery(strSQL.ToString());
        }

        /// <summary>
        /// Copies a stored line from another order into otm in memory and marks otm Changed, so a
        /// later Save inserts it. A missing line or a line already belonging to otm leaves otm
        /// unchanged.
        /// </summary>
        public OTM CopiaLineaOTM(OTM otm, long idLine)
        {
            LineaOTM lineaOTM = Obvobex.Altrix.Services.LineaOTMService.Instance.GetByIdLineaOTM(idLine);
            if (lineaOTM != null && lineaOTM.IdOTM != otm.IdOTM)
            {
                // The copy keeps the source line's values except IdOTM and IsNew.
                LineaOTM nuevaLineaOTM = lineaOTM.Copy();
                nuevaLineaOTM.IdOTM = otm.IdOTM;
                nuevaLineaOTM.IsNew = true;
                otm.LineaOTMCollection.Add(nuevaLineaOTM);
                otm.EntityState = EntityState.Changed;
            }
            return otm;
        }

        /// <summary>
        /// Saves one copy of the line per asset in the list; an empty list saves a single copy
        /// without an asset. Returns true when at least one copy was saved; assets that are models
        /// are skipped and return false.
        /// </summary>
        public bool CopiaLineaOTM(LineaOTM linea, List<Activo> lista)
        {
            bool res = false;
            if (lista.Count == 0)
            {
                // A null asset makes the private overload skip the asset assignment.
                return CopiaLineaOTM(linea, (Activo)null);
            }
            foreach (Activo activo in lista)
            {
                res |= CopiaLineaOTM(linea, activo);
            }
            return res;
        }

        private bool CopiaLineaOTM(LineaOTM linea, Activo activo)
        {
            // Model assets are templates and get no line.
            if (activo != null && activo.EsModelo) return false;

            LineaOTM nuevaLineaOTM = AppService.Create<LineaOTM>();
            // Keeps the id generated by AppService.Create, because the value copy below would
            // overwrite it with the source line's id.
            long lastId = nuevaLineaOTM.IdLineaOTM;
            EntityUtil.CopyEntityValues(linea, nuevaLineaOTM);
            nuevaLineaOTM.IsNew = true;
            nuevaLineaOTM.IdLineaOTM = lastId;
            if (activo != null)
            {
                nuevaLineaOTM.IdActivo = activo.IdActivo;
            }
            // Unlike the in-memory overload, each copy is saved immediately and separately.
            LineaOTMService.Instance.Save(nuevaLineaOTM);
            return true;
        }

        /// <summary>
        /// Creates and saves an order for an incidencia from process data. Building the order from
        /// the template happens outside the transaction; the incidencia, project, treatment, state
        /// and priority are applied inside it before Save. A null incidencia throws.
        /// </summary>
        public OTM Generate(OrderActivityData processData, Incidencia incidencia)
        {
            OTM tarea = InternalGenerateActivity(processData);
            using (AxTransaction scope = new AxTransaction())
            {
                tarea.IdIncidencia = incidencia.IdIncidencia;
                tarea.IdProyecto = incidencia.IdProyecto;
                tarea.IdTipoTratamiento = processData.IdTipoTratamiento;
                tarea.EstadoOT = processData.EstadoOT;
                tarea.IdPrioridad = processData.IdPrioridad;
                // When neither the template nor the work lines gave a department, the current
                // user's employee record supplies it.
                if (string.IsNullOrEmpty(tarea.IdDepartamento) && !string.IsNullOrEmpty(AltrixContext.Current.IdEmpleado))
                {
                    tarea.IdDepartamento = QueryService.ExecuteScalar<string>("Empleados", "IdDepartamento", AltrixContext.Current.IdEmpleado);
                }

                // Goes through this service's Save override, so all the save-time recalculations
                // run within this transaction.
                this.Save(tarea);

                scope.Complete();
            }
            return tarea;
        }

        /// <summary>
        /// Copies the template order and applies the process data. Work lines with positive units
        /// go to TrabajoCollection and material lines with positive units go to MaterialCollection;
        /// lines with zero or negative units are dropped. Each new line takes the template's values
        /// first and then the item's.
        /// </summary>
        OTM InternalGenerateActivity(OrderActivityData processData)
        {
            OTM order = processData.OrdenTrabajo.Copy();
            order.FechaInicio = processData.FechaInicio;
            order.FechaFin = processData.FechaFin;
            order.Tarea = processData.Tarea;
            order.DescripcionTarea = processData.DescripcionTarea;
            order.IdTipoTratamiento = processData.IdTipoTratamiento;
            order.IdTipoTarea = processData.IdTipoTarea;

            foreach (LineaOTM item in processData.Trabajos)
            {
                if (item.Unidades > 0)
                {
                    // The first work line with units fills an empty department; later lines do not
                    // override it.
                    if (string.IsNullOrEmpty(order.IdDepartamento))
                        order.IdDepartamento = item.IdDepartamento;

                    LineaOTM lineaOT = AppService.Create<LineaOTM>();
                    EntityUtil.CopyEntityValues(processData.OrdenTrabajo, lineaOT);
                    EntityUtil.CopyEntityValues(item, lineaOT);
                    order.TrabajoCollection.Add(lineaOT);
                }
            }
            foreach (LineaOTM item in processData.Materiales)
            {
                if (item.Unidades > 0)
                {
                    LineaOTM lineaOT = AppService.Create<LineaOTM>();
                    EntityUtil.CopyEntityValues(processData.OrdenTrabajo, lineaOT);
                    EntityUtil.CopyEntityValues(item, lineaOT);
                    // A material without a warehouse takes the article's warehouse, but only for
                    // stock-controlled articles.
                    if (!lineaOT.IdSysAlmacen.HasValue && !string.IsNullOrEmpty(lineaOT.IdArticulo))
                    {
                        Articulos art = ArticulosService.Instance.GetByIdArticulo(lineaOT.IdArticulo);
                        if (art != null && art.ControlStock)
                            lineaOT.IdSysAlmacen = art.IdSysAlmacen;
                    }
                    order.MaterialCollection.Add(lineaOT);
                }
            }

            return order;
        }

        /// <summary>
        /// True when the incidencia has at least one order whose treatment type has the given
        /// TipoTareaMantenimiento. The inner join leaves out orders without a treatment type.
        /// </summary>
        public bool TieneTareas(long idIncidencia, int tipoTarea)
        {
            int contadorConsultas = QueryService.ExecuteScalar<int>(string.Format(
@"SELECT COUNT(*) FROM OTM INNER JOIN TipoTratamiento tt on tt.idtipotratamiento = otm.idtipotratamiento and tt.TipoTareaMantenimiento = {1}
                WHERE IdIncidencia={0}", idIncidencia, tipoTarea));
            return contadorConsultas > 0;
        }

        /// <summary>
        /// Decides whether an order is locked by the state of its incidencia. Preventive orders are
        /// read-only once the incidencia is DesaprobadaDefinitivo, and corrective-action orders
        /// once EstadoAccionCorrectiva is DesaprobadaNO. Orders missing either id, or of another
        /// maintenance type, are editable. Source entities are loaded on demand and cached on the
        /// order.
        /// </summary>
        public bool EsReadOnlyPorIncidencia(OTM entity)
        {
            if (entity.IdIncidencia != null && entity.IdTipoTratamiento != null)
            {
                if (entity.IdIncidenciaSource == null)
                    entity.IdIncidenciaSource = IncidenciaService.Instance.GetByIdIncidencia(entity.IdIncidencia.Value);
                if (entity.IdTipoTratamientoSource == null)
                    entity.IdTipoTratamientoSource = TipoTratamientoService.Instance.GetByIdTipoTratamiento(entity.IdTipoTratamiento.Value);
                if (entity.IdTipoTratamientoSource.TipoTareaMantenimiento == (int)TipoTareaMantenimiento.Preventiva)
                {
                    return entity.IdIncidenciaSource.EstadoIncidencia == (int)EstadoIncidencia.DesaprobadaDefinitivo;
                }
                else if (entity.IdTipoTratamientoSource.TipoTareaMantenimiento == (int)TipoTareaMantenimiento.AccionCorrectiva)
                {
                    return entity.IdIncidenciaSource.EstadoAccionCorrectiva == (int)EstadoAccionCorrectiva.DesaprobadaNO;
                }
            }

            return false;
        }

        public DataTable GetOTMDependientes(OTM otm)
        {
            // A null order yields null, not an empty table.
            if (otm == null) return null;

            // Finds unfinished orders of the same project whose IdOTMDependencias lists otm.IdOTM.
            // The four LIKE patterns cover the id in the middle, at the start, at the end and
            // alone; for id 7 they match "3;7;9", "7;9", "3;7" and "7", but not "17;9". The left
            // join yields one row per line, or one row with null line columns.
            string queryRaiz = @"select lineaotm.idotm, lineaotm.idempleado, lineaotm.idcargo, lineaotm.idcategoriaprofesional, idotmdependencias, tarea from otm " +
                               @" left join lineaotm on otm.idotm = lineaotm.idotm where idproyecto = '" + EscapeSql(otm.IdProyecto) + "' and estadoot <> '" + (int)EstadoOT.Finalizada + "' and (idotmdependencias like '%;" + otm.IdOTM + ";%' or idotmdependencias like '" + otm.IdOTM + ";%' or idotmdependencias like '%;" + otm.IdOTM + "' or idotmdependencias like '" + otm.IdOTM + "')";

            DataSet ds = ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, queryRaiz);

            return ds.Tables[0];
        }

        /// <summary>
        /// An empty filter falls back to the plain project lookup; otherwise the filter text is
        /// wrapped in parentheses and combined with the project id.
        /// </summary>
        public TList<OTM> GetByIdProyecto(string idProyecto, string filter)
        {
            if (string.IsNullOrEmpty(filter)) return GetByIdProyecto(idProyecto);

            string extraFilter = string.Format("IdProyecto='{0}' AND ({1})", EscapeSql(idProyecto), filter);
            // The as-cast gives null if Search returns a list of another type.
            return Search(extraFilter) as TList<OTM>;
        }

        /// <summary>
        /// Finds orders related to a branch of the organisation tree: orders with a line on a node
        /// under nodePath, or whose own node is under it. Both subqueries match NodePath by text
        /// prefix.
        /// </summary>
        public TList<OTM> GetByNodePathRecursive(string nodePath)
        {
            OTMQuery filter = new OTMQuery();
            
            string inQuery = string.Format(
            @"select idotm from 
lineaotm inner join organizacionactivo oa on oa.idnode = lineaotm.idnode
	where nodepath like '{0}%'", EscapeSql(nodePath));
            filter.AppendInQuery(OTMColumn.IdOTM, inQuery);

            inQuery = string.Format(
            @"select idnode from organizacionactivo oa
	where nodepath like '{0}%'", EscapeSql(nodePath));

            filter.AppendInQuery(SqlUtil.OR, OTMColumn.IdNode, inQuery);

            return Find(filter);
        }

        public TList<OTM> GetByIdProyectoOrderedTree(string idProyecto)
        {
            // Only orders outside any series take part in the tree.
            TList<OTM> lista = GetByIdProyecto(idProyecto, "IdOTMSerie IS NULL");
            // Flattens the hierarchy built from IdOTM and IdOTMPadre, ordered by Orden within each
            // level.
            TList<OTM> flatten = Obvobex.Altrix.Model.Utilities.HierarchyBuilder.GetTypedFlattenedList<OTM>(lista, "IdOTM", "IdOTMPadre", "OTMCollection", "Orden");

            // All lines of the project are fetched in one query and distributed below, instead of
            // one query per order.
            TList<LineaOTM> lineasOTM = LineaOTMService.Instance.GetByIdProyecto(idProyecto);

            foreach (OTM otm in flatten)
            {
                otm.LineaOTMCollection = lineasOTM.FindAll("IdOTM", otm.IdOTM);
            }

            return flatten;
        }

        /// <summary>
        /// Builds an unsaved exception of a series for one date, with one line's units set from
        /// hours. For non-linear orders the other lines are recalculated from the calendar, and the
        /// duration and end become the longest line. Throws when the line id is not among the
        /// copied lines; a missing order throws earlier.
        /// </summary>
        public OTM GetProjectTask(long idOTM, long idLineaOTM, decimal unidades, DateTime fechaRecurrencia)
        {
            OTM tarea = null;
            tarea = GetByIdOTM(idOTM);
            // Set on the loaded series before copying, so the exception carries this recurrence
            // date.
            tarea.FechaInicioRecurrencia = fechaRecurrencia;
            OTM ot = CreateException(tarea, fechaRecurrencia);
            bool found = false;
            decimal duracion = 0;
            // Linear walk: lines before the match are skipped, the matching one is set and the
            // loop stops, so the duration is not touched. Non-linear walk: every line's hours feed
            // the maximum.
            foreach(LineaOTM lot in ot.LineaOTMCollection)
            {
                if (lot.IdLineaOTM == idLineaOTM)
                {
                    //el recurso lo recibimos en horas
                    lot.Unidades = ConversionUnidadesService.GetQuantity(unidades,"h", lot.IdUnidadBase);
                    found = true;
                    // For linear orders the loop ends at the match, before the hours comparison.
                    if (ot.EsLineal)
                        break;
                }
                else if (ot.EsLineal)
                    continue;
                else
                    lot.Unidades = ConversionUnidadesService.GetQuantity(CalendarioService.Instance.ObtieneDuracion(lot, fechaRecurrencia, fechaRecurrencia), "h", lot.IdUnidadBase);
                decimal horas = ConversionUnidadesService.GetQuantity(lot.Unidades, lot.IdUnidadBase, "h");
                if (horas > duracion)
                    duracion = horas;
            }
            // Linear orders keep the copied duration and the end set by CreateException.
            if (!ot.EsLineal && ot.LineaOTMCollection.Count > 0)
            {
                ot.Duracion = duracion;
                ot.FechaFin = fechaRecurrencia.AddHours((double)duracion);
            }
            if (!found)
                throw new Exception("El recurso proporcionado no es válido");
            return ot;
        }

        public DataTable ObtieneTareasProyecto(string idProyecto)
        {
            // Lists the distinct series ids with the series name. Orders that belong to no series
            // add a row with a null IdTarea.
            string query = @"select distinct o.IdOtmSerie IdTarea, t.tarea
                from OTM o
                left join otm t on o.idotmserie = t.idotm";

            if (!string.IsNullOrEmpty(idProyecto))
                query = query + @" where o.idproyecto = '" + EscapeSql(idProyecto) + "'";

            DataSet ds = ConnectionScope.Current.DataProvider.ExecuteDataSet(CommandType.Text, query);
            return ds.Tables[0];
        }
        
        public DataSet ObtieneOTMsWizard(long idIncidencia)
        {
            // The filter is passed as raw text to the stored OTM query.
            return this.ObtieneOTMsWizard("idincidencia = " + idIncidencia.ToString());
        }

        public DataSet ObtieneOTMsWizard(LineaOTM linea)
        {
            return ObtieneOTMsWizardByIdOTM(linea.IdOTM);
        }

        public DataSet ObtieneOTMsWizardByIdOTM(long idOTM)
        {
            return ObtieneOTMsWizard("OTM.IdOTM = " + idOTM.ToString());
        }

       private DataSet ObtieneOTMsWizard(string filter)
        {
            // ToString on a string returns it unchanged.
            DataSet ds = ConsultaService.Instance.Execute((int)IdConsulta.OTM, filter.ToString());
            return ds;
        }

        /// <summary>
        /// Returns non-recurring orders that belong to no series and start within the range,
        /// limited to states from Planificada upward by number or Descartada. A node narrows the
        /// result to that node or, with nodeRecursive, to its subtree.
        /// </summary>
        public List<ITask> ObtieneTareasFijas(DateTime start, DateTime end, int? idNodo, bool nodeRecursive = false)
        {
            // FILTRO
            var filter = new OTMQuery();
            // Both bounds are inclusive and formatted with the current culture.
            filter.AppendGreaterThanOrEqual(OTMColumn.FechaInicio, start.ToString());
            filter.AppendLessThanOrEqual(OTMColumn.FechaInicio, end.ToString());
            filter.AppendEquals(OTMColumn.TipoRecurrencia, TipoRecurrencia.NotRecurring.ToString("d"));
            filter.AppendIsNull(OTMColumn.IdOTMSerie);
            // La tarea fija no tiene que estar desacoplada
            filter.BeginGroup();
            // The group keeps the OR between the two state tests from mixing with the other
            // conditions.
            filter.AppendGreaterThanOrEqual(string.Empty, OTMColumn.EstadoOT, EstadoOT.Planificada.ToString("d"));
            filter.AppendEquals("OR", OTMColumn.EstadoOT, EstadoOT.Descartada.ToString("d"));
            filter.EndGroup();

            if (idNodo.HasValue)
            {
                if (!nodeRecursive)
                {
                    filter.AppendEquals(OTMColumn.IdNode, idNodo.ToString());
                }
                else
                {
                    // A node and all nodes whose NodePath starts with the root's NodePath, the
                    // root included.
                    filter.AppendInQuery(OTMColumn.IdNode, string.Format(@"
SELECT nodos.IdNode FROM OrganizacionActivo nodos inner join OrganizacionActivo nodoroot on nodos.NodePath like nodoroot.NodePath+'%'
WHERE nodoroot.IdNode={0}", idNodo));
                }
            }

            TList<OTM> otms = Find(filter);
            List<ITask> oReturn = new List<ITask>();
            // Converts the typed list into the ITask list that callers merge with generated tasks.
            otms.ForEach(action => oReturn.Add(action));

            return oReturn;
        }

        public DataSet ObtieneOTMsFijas(DateTime start, DateTime end, string filter)
        {
            // Appends conditions to the stored OTMFijas query: orders outside any series that
            // start between the two days. The third format argument has no placeholder in the
            // text.
            Consulta cons = ConsultaService.Instance.GetByIdConsulta((int)IdConsulta.OTMFijas);
            // Style 112 renders the start as yyyyMMdd, so the comparison is by whole day and
            // includes every hour of the end day.
            cons.QuerySql += String.Format(
            @" AND
(
	IdOTMSerie IS NULL
)
and (convert(nvarchar(8),fechainicio,112)>={0:yyyyMMdd} and convert(nvarchar(8),fechainicio,112)<={1:yyyyMMdd})
", start, end, (int)TipoRecurrencia.Exception);
            DataSet ds = ConsultaService.Instance.Execute(cons, filter);
            return ds;
        }

        public DataSet ObtieneLineasOTMsFijas(DateTime start, DateTime end, string filter)
        {
            // Returns person lines (IdTipoRecurso 0) of non-series orders outside any series that
            // start within the days of the range, or that are Incompleta whatever their date. The
            // derived table exposes IdTarea and NodoPath, so the caller's filter can use those
            // names.
            string query = string.Format(@"SELECT IdOTM, IdTarea, IdEmpleado, IdProveedor, IdNode, NodoPath FROM (
SELECT LineaOTM.IdOTM, coalesce(OTM.IdOTMSerie, OTM.IdOTM) IdTarea, LineaOTM.IdEmpleado, LineaOTM.IdProveedor, LineaOTM.IdTipoRecurso,
	LineaOTM.IdCargo, LineaOTM.IdCategoriaProfesional,
    OTM.EsSerie, OTM.FechaInicioRecurrencia, OTM.FechaInicio, OTM.EstadoOT, OTM.IdOTMSerie, OTM.IdDepartamento, OTM.TipoRecurrencia, 
    OTM.IdNode, OrganizacionActivo.NodePath as NodoPath
FROM OTM
INNER JOIN LineaOTM ON LineaOTM.IdOTM = OTM.IdOTM
LEFT JOIN OrganizacionActivo ON OrganizacionActivo.IdNode = OTM.IdNode
) Lineas
WHERE IdTipoRecurso = 0 AND EsSerie = 0 AND
(
	IdOTMSerie IS NULL
) 
AND (
    (convert( char(8), FechaInicio, 112) >= {0:yyyyMMdd} AND convert( char(8), FechaInicio, 112) <= {1:yyyyMMdd}) OR
    EstadoOT={3}
)", start, end, (int)TipoRecurrencia.Exception, (int)EstadoOT.Incompleta);
            // The caller's filter is passed to ExecuteQuery alongside the query.
            DataSet ds = QueryService.ExecuteQuery(query, filter);
 
            return ds;
        }

        /// <summary>
        /// Carga en la lista de tareas pasada como parámetro todas las tareas aceptadas o iniciadas (no descartadas o completadas)
        /// </summary>
        /// <param name="inicio"></param>
        /// <param name="fin"></param>
        /// <param name="idProyecto"></param>
        /// <returns></returns>
        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, string idProyecto)
        {
            // Collects the generated tasks of every top-level order in one project, or, when no
            // project is given, in every project whose EstadoProyecto is at most EnCurso.
            List<ITask> tareas = new List<ITask>();
            OTMQuery filter = new OTMQuery(true); // Independizar siempre para pillar sólo las tareas "maestras"
            filter.AppendIsNull(OTMColumn.IdOTMSerie);
            if (string.IsNullOrEmpty(idProyecto))
            {
                filter.AppendInQuery(OTMColumn.IdProyecto, string.Format("SELECT IdProyecto FROM Proyecto WHERE EstadoProyecto <= {0}",
                    EstadoProyecto.EnCurso.ToString("d")));
            }
            else
            {
                filter.AppendEquals(OTMColumn.IdProyecto, idProyecto);
            }
            
            TList<OTM> list = Find(filter);
            foreach (OTM original in list)
            {
                // Each order goes through the per-task expansion with no warning or delay filter.
                tareas.AddRange(ObtieneTareas(original, inicio, fin, false, false, null, null, null));
            }
            return tareas;
        }

        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, string idEmpleado, int? idPlan, string idDepartamento)
        {
            // Defaults to including locked tasks.
            return ObtieneTareas(inicio, fin, idEmpleado, idPlan, idDepartamento, true);
        }
        
        /// <summary>
        /// Expands the scheduled series selected by employee, plan and department. All schedules
        /// and schedule links are loaded once and indexed by IdOTM, so the per-task expansion needs
        /// no schedule query per series.
        /// </summary>
        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, string idEmpleado, int? idPlan, string idDepartamento, bool showLocked)
        {
            TList<OTM> list = ObtieneTareasProgramadas(inicio, fin, idEmpleado, idPlan, idDepartamento, showLocked);

            List<ITask> result = new List<ITask>();

            // Loads every schedule, not only those of the selected series.
            TList<Programacion> allProgramacions = ProgramacionService.Instance.GetAll();
            TList<ProgramacionOTM> allProgramacionOTMs = ProgramacionOTMService.Instance.GetAll();
            // Maps an IdOTM to its schedules; orders without links are absent and are queried
            // separately later.
            Dictionary<long, TList<Programacion>> dictProgramacionOTM = new Dictionary<long, TList<Programacion>>();

            foreach (ProgramacionOTM potm in allProgramacionOTMs)
            {
                // A linear search per link row; links whose schedule is missing are skipped.
                Programacion p = allProgramacions.Find(delegate(Programacion prog) { return prog.IdProgramacion == potm.IdProgramacion; });

                if (p != null)
                {
                    if (!dictProgramacionOTM.ContainsKey(potm.IdOTM))
                    {
                        dictProgramacionOTM[potm.IdOTM] = new TList<Programacion>();
                    }
                    dictProgramacionOTM[potm.IdOTM].Add(p);
                }
            }

            // Only the source lists are emptied; the dictionary keeps its references to the
            // schedules.
            allProgramacions.Clear();
            allProgramacionOTMs.Clear();

            foreach (OTM original in list)
            {
                // The department also filters the exceptions appended to each series.
                result.AddRange(ObtieneTareas(original, inicio, fin, idDepartamento, false, false, null, null, null, dictProgramacionOTM));                
            }

            return result;
        }

        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin)
        {
            return ObtieneTareas(inicio, fin, true);
        }

        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, bool showLocked)
        {
            // A null department array means a single pass without a department filter.
            return ObtieneTareas(inicio, fin, (string[])null, showLocked);
        }

        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, string[] departamentos)
        {
            return ObtieneTareas(inicio, fin, departamentos, true);
        }

        /// <summary>
        /// The do-while runs at least once. A null array gives one pass with no department, an
        /// array gives one pass per department with the results concatenated, and an empty array
        /// throws on its first element.
        /// </summary>
        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, string[] departamentos, bool showLocked)
        {
            List<ITask> oReturn = new List<ITask>();

            int i = 0;
            do
            {
                oReturn.AddRange(ObtieneTareas(inicio, fin, null, null, departamentos != null ? departamentos[i] : null, showLocked));
            }
            while (departamentos != null && ++i < departamentos.Length);

            return oReturn;
        }

        public TList<OTM> ObtieneOcurrencias(DateTime inicio, DateTime fin, long? idTarea = null)
        {
            // Queries all occurrences in the range, optionally of one series.
            return ObtieneOcurrencias(inicio, fin, idTarea, null, null, false, null);
        }

        /// <summary>
        /// Returns the stored Ocurrence rows of series whose start lies between 00:00:00 of
        /// inicio's day and 23:59:59 of fin's day. They can be limited to one task, one node or a
        /// node subtree, and an extra caller filter.
        /// </summary>
        public TList<OTM> ObtieneOcurrencias(DateTime inicio, DateTime fin, long? idTarea, int? idActivo, int? idNode, bool nodeRecursive, string filter)
        {
            string strFilter = string.Format(@"IdOTMSerie IS NOT NULL AND TipoRecurrencia={2} AND FechaInicio BETWEEN '{0:yyyyMMdd 00:00:00}' AND '{1:yyyyMMdd 23:59:59}'", inicio, fin, (int)TipoRecurrencia.Ocurrence);
            if (idTarea != null)
            {
                // The COALESCE expression counts the series id, or the order's own id when it has
                // none, as its task.
                strFilter += " AND coalesce(idotmserie,idotm)=" + idTarea;
            }
            if (idNode != null)
            {
                if (!nodeRecursive)
                {
                    strFilter += " AND IdNode=" + idNode;
                }
                else
                {
                    // Same subtree rule as elsewhere: the node and every node whose path starts
                    // with its path.
                    strFilter += string.Format(@" AND IdNode IN (
SELECT nodos.IdNode FROM OrganizacionActivo nodos inner join OrganizacionActivo nodoroot on nodos.NodePath like nodoroot.NodePath+'%'
WHERE nodoroot.IdNode={0})", idNode);
                }
            }
            if (!string.IsNullOrEmpty(filter))
            {
                // The whole caller filter is lower-cased, quoted values included, and every
                // "idtarea" becomes the COALESCE expression. Example: "IdTarea = 5" turns into
                // "coalesce(idotmserie,idotm) = 5".
                strFilter = "(" + strFilter + ") AND (" + filter.ToLower().Replace("idtarea", "coalesce(idotmserie,idotm)") + ")";
            }

            TList<OTM> lista = Instance.Search(strFilter) as TList<OTM>;
            return lista;
        }

        public TList<OTM> ObtieneExcepciones(DateTime inicio, DateTime fin, string filter)
        {
            // Same shape as ObtieneOcurrencias, but for Exception rows and with only the date
            // range and caller filter.
            string strFilter = string.Format(@"IdOTMSerie IS NOT NULL AND TipoRecurrencia={2} AND FechaInicio BETWEEN '{0:yyyyMMdd 00:00:00}' AND '{1:yyyyMMdd 23:59:59}'", inicio, fin, (int)TipoRecurrencia.Exception);
            if (!string.IsNullOrEmpty(filter))
            {
                strFilter = "(" + strFilter + ") AND (" + filter.ToLower().Replace("idtarea", "coalesce(idotmserie,idotm)") + ")";
            }

            TList<OTM> lista = Instance.Search(strFilter) as TList<OTM>;
            return lista;
        }

        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, long? idTarea, bool aviso= false, bool retraso = false, decimal? margenValido = null, string idUnidadBase = null, int? idProgramacion = null)
        {
            // Forwards with no asset, node or departments.
            return ObtieneTareas(inicio, fin, idTarea, null, null, false, null, aviso, retraso, margenValido, idUnidadBase, idProgramacion);
        }

        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, long? idTarea, int? idActivo)
        {
            return ObtieneTareas(inicio, fin, idTarea, idActivo, null, false, null, false, false, null, null, null);
        }
        
        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, long? idTarea, int? idActivo, string[] departamentos)
        {
            return ObtieneTareas(inicio, fin, idTarea, idActivo, null, false, departamentos, false, false, null, null, null);
        }

        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, long? idTarea, int? idActivo, int? idNode, bool nodeRecursive,
            string[] departamentos, bool aviso, bool retraso, decimal? margenValido, string idUnidadBase, int? idProgramacion)
        {
            // Fixes showLocked to true.
            return this.ObtieneTareas(inicio, fin, idTarea, idActivo, idNode, nodeRecursive, departamentos, true, aviso, retraso, margenValido, idUnidadBase, idProgramacion);
        }
        
        public List<ITask> ObtieneTareas(DateTime inicio, DateTime fin, long? idTarea, int? idActivo, int? idNode, bool nodeRecursive, string[] departamentos, bool showLocked, bool aviso, bool retraso, decimal? margenValido, string idUnidadBase, int? idProgramacion)
        {
            // With no task, asset or node, the request becomes the department-wide expansion.
            if (idTarea == null && idActivo == null && idNode == null)
            {
                return ObtieneTareas(inicio, fin, departamentos, showLocked);
            }

            List<ITask> result = new List<ITask>();

            // An asset takes precedence over a node, and a node over a plain task id.
            if (idActivo != null)
            {
                result.AddRange(ObtieneTareasActivos(inicio, fin, idTarea, idActivo.Value, departamentos));
            }
            else if (idNode != null)
            {
                result.AddRange(ObtieneTareasNodos(inicio, fin, idTarea, idNode.Value, nodeRecursive, departamentos, showLocked));
            }
            else
            {
                // es una tarea
                OTM original = this.GetByIdOTM(idTarea.Value);
                // A missing task gives a null order, which the per-task expansion turns into an
                // empty list.
                result.AddRange(ObtieneTareas(original, inicio, fin, aviso, retraso, margenValido, idUnidadBase, idProgramacion));
            }
            
            return result;
        }

        private List<ITask> ObtieneTareasActivos(DateTime inicio, DateTime fin, long? idTarea, int idActivo, string[] departamentos)
        {
            List<ITask> result = new List<ITask>();
            // Loaded once and attached to every task of the asset below.
            Activo a = ActivoService.Instance.GetByIdActivo(idActivo);
            var list = ObtieneTareasActivo(idActivo, idTarea, null, null, true);
            foreach (OTM tarea in list)
            {
                tarea.IdActivo = idActivo;
                tarea.IdActivoSource = a;
                // Reset after assigning the asset, so the assignment leaves the task marked
                // Unchanged.
                tarea.EntityState = EntityState.Unchanged;
                // Without departments every task is kept; otherwise the department must match
                // case-insensitively, with a null department compared as empty text.
                bool add = departamentos == null;
                if (!add)
                {
                    foreach (string d in departamentos)
                    {
                        if (d.ToUpper() == (tarea.IdDepartamento ?? "").ToUpper())
                        {
                            add = true;
                            break;
                        }
                    }
                }
                if (add)
                    result.AddRange(ObtieneTareas(tarea, inicio, fin, false, false, null, null, null));
            }
            return result;
        }

        private List<ITask> ObtieneTareasNodos(DateTime inicio, DateTime fin, long? idTarea, int idNodo, bool nodeRecursive, string[] departamentos, bool showLocked)
        {
            List<ITask> result = new List<ITask>();
            OrganizacionActivo a = null;
            OTMQuery filter = new OTMQuery();
            // A single node is loaded once and shared; a subtree search loads each task's node
            // separately below.
            if (!nodeRecursive)
            {
                filter.AppendEquals(OTMColumn.IdNode, idNodo.ToString());
                a = OrganizacionActivoService.Instance.GetByIdNode(idNodo);
            }
            else
            {
                filter.AppendInQuery(OTMColumn.IdNode, string.Format(@"
SELECT nodos.IdNode FROM OrganizacionActivo nodos inner join OrganizacionActivo nodoroot on nodos.NodePath like nodoroot.NodePath+'%'
WHERE nodoroot.IdNode={0}", idNodo));
            }

            if (idTarea.HasValue)
            {
                filter.AppendEquals(OTMColumn.IdOTM, idTarea.Value.ToString());
            }
            else
            {
                // Without a task id, only series are expanded, and locked ones only when
                // showLocked is true.
                filter.AppendEquals(OTMColumn.EsSerie, "1");
                if (!showLocked)
                {
                    filter.AppendEquals(OTMColumn.Bloqueado, "0");
                }
            }

            if (departamentos != null && departamentos.Length > 0)
            {
                // The departments are joined with commas for the IN condition.
                filter.AppendIn(OTMColumn.IdDepartamento, string.Join(",", departamentos));
            }

            TList<OTM> list = Find(filter);
            foreach (OTM tarea in list)
            {
                tarea.IdNodeSource = a ?? (tarea.IdNode.HasValue? OrganizacionActivoService.Instance.GetByIdNode(tarea.IdNode.Value) : null);
                tarea.EntityState = EntityState.Unchanged;
                // Uses the plain per-task expansion, so no warning or delay filter applies here.
                result.AddRange(ObtieneTareas(tarea, inicio, fin));
            }
            return result;
        }

        /// <summary>
        /// Splits a dependency list on ';'. The pieces are returned as split, spaces and empty
        /// entries included; null input gives null.
        /// </summary>
        public string[] splitDependencias(string dependencias)
        {
            if (dependencias == null) return null;
            string[] arValores = dependencias.Split(';');

            for (int iIndex = 0; iIndex < arValores.Length; iIndex++)
            {
                string s = arValores[iIndex].Trim();
            }
            return arValores;
        }

        public string ValidaDependencias(OTM otm)
        {
            if (otm == null) return null;
            string idOtm = System.Convert.ToString(otm.IdOTM);
            // IdProyecto is converted with ToString before the project comparison.
            string result = ValidaDependencias(idOtm, otm.IdOTMDependencias, otm.IdProyecto.ToString());
            return result;
        }
        
        /// <summary>
        /// Returns the entries of a ';' list that are not ids of other orders in the same project,
        /// joined with commas, or null when all are valid or the list is null. Example: "3; 7;x"
        /// with only 3 stored gives "7,x". Blank entries are ignored, non-numeric entries are
        /// always reported, and the order's own id is reported because the query excludes it.
        /// </summary>
        public string ValidaDependencias(string idOtm, string dependencias, string idproyecto)
        {
            if (dependencias == null) return null;
            string[] arValores = dependencias.Split(';');
            string otmsEnDependencias = null;
            
            for (int iIndex = 0; iIndex < arValores.Length; iIndex++)
            {
                string s = arValores[iIndex].Trim();
                long valor;
                // Only trimmed numeric entries go into the IN list, e.g. "3, 7".
                if (!string.IsNullOrEmpty(s) && long.TryParse(s, out valor))
                {
                    if (otmsEnDependencias == null)
                    {
                        otmsEnDependencias = s;
                    }
                    else
                    {
                        otmsEnDependencias = otmsEnDependencias + ", " + s;
                    }
                }
            }

            DataSet ds = null;
            // No query runs when there are no numeric entries.
            if (!string.IsNullOrEmpty(otmsEnDependencias))
            {
                ds = QueryService.ExecuteQuery("SELECT IdOTM FROM OTM WHERE IdOTM IN(" + otmsEnDependencias + ") AND IdOTM <> " + idOtm + " AND IdProyecto = '" + EscapeSql(idproyecto) + "'");
            }

            string valoresErroneos = null;
            int tamano = 0;
            if (ds != null)
            {
                tamano = ds.Tables[0].Rows.Count;
            }

            foreach (string pieza in arValores)
            {
                string val = pieza.Trim();
                bool encontrado = false;
                long valor;
                // The dataset is read only for entries that parse as numbers, and any such entry
                // also made the query run, so ds is set whenever it is read.
                if (long.TryParse(val, out valor))
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        if (val == dr["IdOTM"].ToString())
                        {
                            encontrado = true;
                            break;
                        }
                    }
                if (!encontrado && val.Length > 0)
                {
                    if (valoresErroneos == null)
                    {
                        valoresErroneos = val;
                    }
                    else
                    {
                        valoresErroneos = valoresErroneos + "," + val;
                    }
                }
            }
            return valoresErroneos;
        }

        public List<ITask> ObtieneTareasConAviso(DateTime? fecha)
        {
            List<ITask> result = new List<ITask>();
            // A missing date means today; a given date keeps its time part.
            DateTime fechaValida = fecha.GetValueOrDefault(DateTime.Today);

            // Selects series with AvisoPrevio whose schedule is active on the date shifted forward
            // by its DiasAvisoPrevio. The join yields one row per qualifying schedule, so a series
            // with two such schedules is expanded twice.
            DataSet ds = QueryService.ExecuteQuery(@"select p.fechainicio, p.fechafin, OTM.IdOTM, P.DiasAvisoPrevio
FROM OTM inner join ProgramacionOTM po ON po.IdOTM=OTM.IdOTM
inner join Programacion p on p.IdProgramacion=po.IdProgramacion",
                string.Format(@"esserie=1 and AvisoPrevio=1 
and (p.FechaInicio IS NULL OR p.FechaInicio <= DATEADD(D, P.DiasAvisoPrevio, '{0}'))
and (p.FechaFIN IS NULL OR p.FechaFin >=DATEADD(D, P.DiasAvisoPrevio, '{0}'))", 
fechaValida.ToString("yyyyMMdd")));

            DateTime fechaAviso ;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The as-cast gives null unless the column holds an int, and null counts as zero
                // days.
                int? diasAvisoPrevio = dr["DiasAvisoPrevio"] as int?;
                fechaAviso = fechaValida.AddDays(diasAvisoPrevio.GetValueOrDefault(0));

                // Expands the task for the whole day of the warning date, 00:00 to 23:59. The
                // fourth argument is the aviso flag set to false, so every schedule of the task is
                // expanded.
                result.AddRange(ObtieneTareas(fechaAviso.Date, fechaAviso.Date.AddDays(1).AddMinutes(-1),
                    dr["IdOTM"] as long?, false));
            }

            return result;
        }

        public List<ITask> ObtieneTareasConRetraso(DateTime? fecha)
        {
            List<ITask> result = new List<ITask>();
            // A missing date means today, as in the warning query.
            DateTime fechaValida = fecha.GetValueOrDefault(DateTime.Today);

            // Selects series whose schedule is active on the date, with the schedule's margin and
            // unit.
            DataSet ds = QueryService.ExecuteQuery(@"select p.fechainicio, p.fechafin, OTM.IdOTM, p.MargenValido, p.IdUnidadBase
FROM OTM inner join ProgramacionOTM po ON po.IdOTM=OTM.IdOTM
inner join Programacion p on p.IdProgramacion=po.IdProgramacion",
                string.Format(@"esserie=1
and (p.FechaInicio IS NULL OR p.FechaInicio <= '{0}')
and (p.FechaFIN IS NULL OR p.FechaFin >='{0}')",
fechaValida.ToString("yyyyMMdd")));

            DateTime fechaRetraso;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The margin is negated so the date moves back in time; a null margin counts as
                // zero.
                decimal margen = -(dr["MargenValido"] as decimal? ?? 0);

                // Units are compared as exact text: DIA, h, min and s; any other unit leaves the
                // date unshifted. The cast to int truncates, so a 1.5 h margin moves one hour.
                if(dr["IdUnidadBase"].ToString() == "DIA")
                {
                    fechaRetraso = fechaValida.AddDays((int)margen);
                }
                else if (dr["IdUnidadBase"].ToString() == "h")
                {
                    fechaRetraso = fechaValida.AddHours((int)margen);
                }
                else if (dr["IdUnidadBase"].ToString() == "min")
                {
                    fechaRetraso = fechaValida.AddMinutes((int)margen);
                }
                else if (dr["IdUnidadBase"].ToString() == "s")
                {
                    fechaRetraso = fechaValida.AddSeconds((int)margen);
                }
                else
                {
                    fechaRetraso = fechaValida;
                }


                // Expands the day before the shifted date. Example: a margin of 2 DIA from today
                // covers the whole day three days ago, from 00:00:00 to 23:59:59.
                result.AddRange(ObtieneTareas(fechaRetraso.Date.AddDays(-1), fechaRetraso.Date.AddSeconds(-1),
                    dr["IdOTM"] as long?, false, false));
            }

            return result;
        }

        public List<ITask> ObtieneTareas(OTM tarea, DateTime inicio, DateTime fin)
        {
            // No warning or delay filter and no department.
            return ObtieneTareas(tarea, inicio, fin, false, false, null, null, null);
        }

        public List<ITask> ObtieneTareas(OTM tarea, DateTime inicio, DateTime fin, bool aviso, bool retraso, decimal? margenValido, string idUnidadBase, int? idProgramacion)
        {
            // Same expansion without department filtering or a schedule cache.
            return ObtieneTareas(tarea, inicio, fin, null, aviso, retraso, margenValido, idUnidadBase, idProgramacion, null);
        }

        public List<ITask> ObtieneTareas(OTM tarea, DateTime inicio, DateTime fin, string idDepartamento, bool aviso, bool retraso, decimal? margenValido, string idUnidadBase, int? idProgramacion)
        {
            return ObtieneTareas(tarea, inicio, fin, idDepartamento, aviso, retraso, margenValido, idUnidadBase, idProgramacion, null);
        }

        /// <summary>
        /// Expands one task over a date range. Schedules come from the shared dictionary or a
        /// query, a non-linear task without schedules gets a daily one, and each allowed schedule
        /// is expanded by ProgramacionService. The stored exceptions starting within the range are
        /// then appended. A linear task without schedules is returned as itself; a null task gives
        /// an empty list.
        /// </summary>
        public List<ITask> ObtieneTareas(OTM tarea, DateTime inicio, DateTime fin, string idDepartamento, bool aviso, bool retraso, decimal? margenValido, string idUnidadBase, int? idProgramacion, Dictionary<long, TList<Programacion>> programaciones)
        {
            List<ITask> lista = new List<ITask>();
            if (tarea == null) return lista;

            // Loaded schedules are kept; otherwise the dictionary is tried first and the database
            // second.
            if (!tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM.IsLoaded)
            {
                TList<Programacion> value;
                if (programaciones != null && programaciones.TryGetValue(tarea.IdOTM, out value))
                {
                    tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM = value;
                }
                else
                {
                    tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM = ProgramacionService.Instance.GetByIdOTMFromProgramacionOTM(tarea.IdOTM);
                }
            }
            // The daily schedule is added to the in-memory collection only.
            if (tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM.Count == 0 && !tarea.EsLineal)
            {
                tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM.Add(ProgramacionService.Instance.CreaProgramacionDiaria(tarea));
            }

            if (tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM.Count > 0)
            {
                // Lines and exceptions are reloaded on every call, replacing any collections
                // already on the task.
                tarea.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(tarea.IdOTM);
                tarea.OTMCollectionGetByIdOTMSerie = ObtieneExcepciones(tarea.IdOTM, idDepartamento);
                foreach (Programacion programacion in tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM)
                {
                    // AND binds tighter than OR. A schedule is used for the warning run when it
                    // has AvisoPrevio and is the requested one; for the delay run when it is the
                    // requested one with a positive margin equal to margenValido and the same
                    // unit, ignoring case; and always when both flags are off.
                    if (aviso && programacion.AvisoPrevio && idProgramacion != null && programacion.IdProgramacion == idProgramacion.Value
                        || (retraso && idProgramacion != null && programacion.IdProgramacion == idProgramacion.Value && programacion.MargenValido > 0 && margenValido != null && programacion.MargenValido == margenValido.Value && !string.IsNullOrEmpty(idUnidadBase) && programacion.IdUnidadBase.ToUpper().Equals(idUnidadBase.ToUpper())
                        ) || (!aviso && !retraso))
                    {
                        lista.AddRange(ProgramacionService.Instance.ObtieneTareas(tarea, programacion, inicio, fin));
                    }
                }
                
                //Gestion de excepciones
                foreach (OTM ex in tarea.OTMCollectionGetByIdOTMSerie)
                {
                    // Exceptions are compared by whole day, both ends inclusive; they must have a
                    // FechaInicio.
                    if (ex.FechaInicio.Value.Date < inicio.Date) continue;
                    if (ex.FechaInicio.Value.Date > fin.Date) continue;

                    if (ex.IdActivoSource == null)
                    {
                        if ((ex.IdActivo != null))
                            ex.IdActivoSource = ActivoService.Instance.GetByIdActivo(ex.IdActivo.Value);
                    }
                    if (!ex.LineaOTMCollection.IsLoaded)
                    {
                        ex.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(ex.IdOTM);
                    }
                    ex.MargenValido = tarea.MargenValido;
                    ex.IdUnidadBase = tarea.IdUnidadBase;
                    // Exceptions come after all generated occurrences and are chained after the
                    // last one, so the Anterior and Siguiente links follow append order, not date
                    // order.
                    if (lista.Count > 0)
                    {
                        ITask anterior = lista[lista.Count - 1];
                        ex.Anterior = anterior;
                        anterior.Siguiente = ex;
                    }

                    lista.Add(ex);
                }
            }
            else
            {
                // Without schedules the stored task itself is the result.
                lista.Add(tarea);
            }
            return lista;
        }

        public TList<OTM> ObtieneTareasProgramacion(DateTime inicio, DateTime fin, long? idTarea = null)
        {
            // All departments, locked tasks included.
            return ObtieneTareasProgramacion(inicio, fin, idTarea, null, null, null, true);
        }

        /// <summary>
        /// Expands tasks and replaces each generated occurrence with the stored exception for the
        /// same series and recurrence date, when there is one. Each result gets its lines and a
        /// PorcentajeCompletado equal to the mean of its lines, e.g. 50 and 100 give 75; with no
        /// lines it is 0.
        /// </summary>
        public TList<OTM> ObtieneTareasProgramacion(DateTime inicio, DateTime fin, long? idTarea, string idEmpleado, int? idPlan, string idDepartamento, bool showLocked = true)
        {
            List<ITask> lista = null;
            if (idTarea != null)
            {
                // A single-element array; with a null department it holds null, which gives one
                // unfiltered pass.
                lista = ExpandeTareas(inicio, fin, idTarea, new string[] { idDepartamento }, showLocked);
            }
            else
            {
                lista = ExpandeTareas(inicio, fin, idEmpleado, idPlan, idDepartamento, showLocked);
            }
            TList<OTM> otms = new TList<OTM>();
            foreach (ITask item in lista)
            {
                OTM otm = item as OTM;

                // One query per generated item, matching the recurrence timestamp to the second.
                TList<OTM> excepcion = Search("IdOTMSerie=" + item.IdTarea +
                    " AND FechaInicioRecurrencia='" + item.FechaInicioRecurrencia.Value.ToString("yyyyMMdd HH:mm:ss") +"'") as TList<OTM>;
                // Further requires the stored recurrence date to fall on the generated task's
                // start day.
                OTM found = excepcion.Find(delegate(OTM match) { return ((match.IdOTMSerie == item.IdTarea) && (match.FechaInicioRecurrencia != null && match.FechaInicioRecurrencia.Value.Date == item.FechaInicio.Value.Date)); });
                if (found != null)
                {
                    otm = found;
                }
                else
                {
                    // The generated object is tagged with its series id in memory.
                    otm.IdOTMSerie = item.IdTarea;
                }
                if(!otm.LineaOTMCollection.IsLoaded)
                    otm.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(otm.IdOTM);
                decimal suma = 0;
                foreach (LineaOTM lot in otm.LineaOTMCollection)
                {
                    suma += lot.PorcentajeCompletado;
                }
                // The average overwrites the value in memory only; nothing is saved.
                otm.PorcentajeCompletado = otm.LineaOTMCollection.Count > 0 ? suma / otm.LineaOTMCollection.Count : 0;
                otms.Add(otm);
            }
            return otms;
        }

        public List<ITask> ExpandeTareas(DateTime inicio, DateTime fin, long? idTarea = null)
        {
            // Locked tasks included by default.
            return ExpandeTareas(inicio, fin, idTarea, true);
        }

        public List<ITask> ExpandeTareas(DateTime inicio, DateTime fin, bool showLocked)
        {
            return ExpandeTareas(inicio, fin, null, showLocked);
        }

        public List<ITask> ExpandeTareas(DateTime inicio, DateTime fin, long? idTarea, bool showLocked)
        {
            return ExpandeTareas(inicio, fin, idTarea, (string[])null, showLocked);
        }

        public List<ITask> ExpandeTareas(DateTime inicio, DateTime fin, long? idTarea, string[] departamentos)
        {
            return ExpandeTareas(inicio, fin, idTarea, departamentos, true);
        }

        public List<ITask> ExpandeTareas(DateTime inicio, DateTime fin, long? idTarea, string[] departamentos, bool showLocked)
        {
            // A task id expands just that task; otherwise each department is expanded with the
            // same do-while rule as ObtieneTareas.
            List<ITask> result = new List<ITask>();
            if (idTarea != null)
            {
                OTM original = this.GetByIdOTM(idTarea.Value);
                result.AddRange(ExpandeTareas(original, inicio, fin));
            }
            else
            {
                int i = 0;
                do
                {
                    result.AddRange(ExpandeTareas(inicio, fin, null, null, departamentos != null ? departamentos[i] : null, showLocked));
                }
                while (departamentos != null && ++i < departamentos.Length);
            }
            return result;
        }

        public List<ITask> ExpandeTareas(DateTime inicio, DateTime fin, string idEmpleado, int? idPlan, string idDepartamento, bool showLocked)
        {
            // ObtieneTareasProgramadas selects the series; each is expanded without exceptions.
            TList<OTM> list = ObtieneTareasProgramadas(inicio, fin, idEmpleado, idPlan, idDepartamento, showLocked);
            List<ITask> result = new List<ITask>();
            foreach (OTM original in list)
            {
                result.AddRange(ExpandeTareas(original, inicio, fin));
            }
            return result;
        }

        /// <summary>
        /// Like the per-task ObtieneTareas but through ProgramacionService.ExpandeTareas. It loads
        /// no lines or exceptions, and a non-linear task without schedules gets the daily one.
        /// </summary>
        public List<ITask> ExpandeTareas(OTM tarea, DateTime inicio, DateTime fin)
        {
            List<ITask> lista = new List<ITask>();
            if (tarea == null) return lista;

            if(!tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM.IsLoaded)
                tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM = ProgramacionService.Instance.GetByIdOTMFromProgramacionOTM(tarea.IdOTM);
            if (tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM.Count == 0 && !tarea.EsLineal)
            {
                tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM.Add(ProgramacionService.Instance.CreaProgramacionDiaria(tarea));
            }

            if (tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM.Count > 0)
            {
                foreach (Programacion programacion in tarea.IdProgramacionProgramacionCollection_From_ProgramacionOTM)
                {
                    lista.AddRange(ProgramacionService.Instance.ExpandeTareas(tarea, programacion, inicio, fin));
                }
            }
            else
            {
                lista.Add(tarea);
            }
            return lista;
        }

        /// <summary>
        /// Lists every series with the names of its type, operation, node and asset for the wizard.
        /// </summary>
        public DataSet ObtieneTareasWizard()
        {
            string query = @"select idotm Id, TipoTarea, Tarea, EstadoOT Estado, DescripcionTarea Descripcion, Operacion, Path Nodo, Activo,
		        FechaInicio, FechaFin
            from otm
            left join operacion on operacion.idoperacion = otm.idoperacion
            left join organizacionactivo on organizacionactivo.idNode = otm.idNode
            left join activo on activo.idactivo = otm.idactivo
            left join tipotarea on tipotarea.idtipotarea = otm.idtipotarea where otm.EsSerie = 1";
            
            DataSet ds = QueryService.ExecuteQuery(query);
           
            return ds;
        }

        /// <summary>
        /// Obtiene las tareas calculadas aplicando horarios y festivos en un rango de fechas
        /// </summary>
        /// <param name="inicio">fecha inicio</param>
        /// <param name="fin">fecha fin</param>
        /// <param name="idPlan">opcional</param>
        /// <param name="idEmpleado">trabajador</param>
        /// <param name="idDepartamento">departamento</param>
        /// <param name="onlyWithItems">solo devolver dias con items</param>
        /// <returns>DateRangeDataTable&lt;TaskDayInfo&gt; con información de la tarea en el periodo calculado. Column idEmpleado solo es informado cuando
        /// se le pasa el parámetro.
        /// </returns>
        public DateRangeDataTable<Mantaining.TaskDayInfo> GetCalculatedTasksInDateRange(DateTime inicio, DateTime fin, int? idPlan, string idEmpleado, string idDepartamento, bool onlyWithItems, bool onlyWithEmployees, bool onlyFromTask)
        {
            // Builds a planning grid with one row per plan, task, line node and line operation,
            // and one column per day. Day cells collect stored orders, partes and calculated
            // tasks. The grid can then be pruned to rows with content or rows with an employee.
            // Timings of each phase are logged.
            string filtroLineaOTM = string.Empty;
            string filtroOTM = string.Empty;
            string filtroTaskOTM = string.Empty;
            // Line filter: ends on or after inicio's day and starts between inicio 00:00 and fin
            // 23:59. It is re-targeted to orders and partes by replacing the alias prefix.
            filtroLineaOTM += String.Format(" l.FechaFin >= '{0:yyyyMMdd 00:00}'", inicio);
            filtroLineaOTM += String.Format(" AND l.FechaInicio >= '{0:yyyyMMdd 00:00:00}'", inicio);
            filtroLineaOTM += String.Format(" AND l.FechaInicio <= '{0:yyyyMMdd 23:59}'", fin);
            // filtroOTM fragments start with AND, so they can follow any WHERE condition.
            if (idPlan.HasValue)
                filtroOTM += String.Format(" AND t.IdPlan = {0}", idPlan);
            if(!String.IsNullOrEmpty(idEmpleado))
                filtroOTM += String.Format(" AND ( l.IdEmpleado IS NULL OR l.IdEmpleado = '{0}' )", EscapeSql(idEmpleado));

            if (!String.IsNullOrEmpty(idDepartamento))
                filtroOTM += String.Format(" AND ( t.IdDepartamento = '{0}' )", EscapeSql(idDepartamento));

            if (onlyFromTask)
                filtroTaskOTM = String.Format(" AND ( t.IdOTMSerie IS NOT NULL)", idDepartamento);

            DateTime time1, time2;
            time1 = DateTime.Now;
            // Expands tasks through one day past fin, using the employee, plan and department
            // overload.
            IList<ITask> tasks = ObtieneTareas(inicio.Date, fin.Date.AddDays(1), idEmpleado, idPlan, idDepartamento);
            time2 = DateTime.Now;

            AltrixApp.Logger.InfoFormat("{0} ({1}): {2}ms.", "GetCalculatedTasksInDateRange", "ObtieneTareas", (time2 - time1).TotalMilliseconds);

            // Three result sets. Set 0 holds the person lines of series, which define the grid
            // rows. Set 1 holds stored non-series orders in range, optionally only those generated
            // from a series. Set 2 holds partes in range, whose IdTarea is the series id, the
            // order itself when it is a series, or null.
            string sql = String.Format(@"
SELECT 
    l.IdLineaOTM, t.IdOTM IdTarea, t.Tarea, t.IdPlan, t.IdNode, t.IdOperacion, t.DescripcionTarea, t.IdDepartamento,
    occ.IdNode as CIdNode, COALESCE(occ.NodeTag, occ.Nombre) as CNode,
	l.IdNode as LIdNode, l.IdActivo as LIdActivo, l.IdOperacion as LIdOperacion, olc.IdNode as LCIdNode, 
    p.[Plan], COALESCE(oc.NodeTag, oc.Nombre) as Node, at.Activo, opc.Operacion, t.FrecuenciaTarea, 
    COALESCE(ol.NodeTag, ol.Nombre) as LNode, al.Activo as LActivo, opl.Operacion as LOperacion, COALESCE(olc.NodeTag, olc.Nombre) as LCNode, 
    l.IdEmpleado, e.Nombre + ' ' + COALESCE(e.Apellidos, '') as Empleado,
	l.ObservacionesLinea LObservaciones, l.IdCargo, c.Cargo, l.IdProveedor, pr.RazonSocial NombreProveedor
FROM OTM t
INNER JOIN LineaOTM l ON l.IdOTM = t.IdOTM
LEFT JOIN [Plan] p ON p.IdPlan = t.IdPlan
LEFT JOIN OrganizacionActivo oc ON oc.IdNode = t.IdNode
LEFT JOIN OrganizacionActivo occ ON occ.IdNode = dbo.GetConsolidatedNode(t.IdNode)
LEFT JOIN Activo at ON at.Idactivo = t.IdActivo
LEFT JOIN Operacion opc ON opc.IdOperacion = t.IdOperacion
LEFT JOIN OrganizacionActivo ol ON ol.IdNode = l.IdNode
LEFT JOIN OrganizacionActivo olc ON olc.IdNode = dbo.GetConsolidatedNode(l.IdNode)
LEFT JOIN Activo al ON al.Idactivo = l.IdActivo
LEFT JOIN Operacion opl ON opl.IdOperacion = l.IdOperacion
LEFT JOIN Empleados e ON e.IdEmpleado = l.IdEmpleado
LEFT JOIN Cargos c ON c.IdCargo = l.IdCargo
LEFT JOIN Proveedor pr ON pr.IdProveedor = l.IdProveedor
LEFT JOIN Unidades u ON u.IdUnidadBase = l.IdUnidadBase
WHERE t.EsSerie = 1 AND l.IdTipoRecurso = 0 {2}
ORDER BY [Plan], Node, opc.Operacion, LNode, LOperacion;
SELECT  
t.IdOTMSerie IdTarea, t.IdOTM, l.IdLineaOTM, t.EstadoOT, t.IdPlan, t.IdNode, COALESCE(oc.NodeTag, oc.Nombre) as Node, 
	t.IdActivo, at.Activo, l.IdActivo as LIdActivo, al.Activo as LActivo, t.IdOperacion, opc.Operacion, 
	l.IdNode as LIdNode, COALESCE(ol.NodeTag, ol.Nombre) as LNode, l.IdOperacion as LIdOperacion, opl.Operacion as LOperacion, 
	l.IdEmpleado, e.Nombre + ' ' + COALESCE(e.Apellidos, '') as Empleado, l.IdCargo, c.Cargo, l.IdProveedor, pr.RazonSocial NombreProveedor, 
	t.FechaInicio, l.ObservacionesLinea
FROM OTM t
INNER JOIN LineaOTM l ON t.IdOTM = l.IdOTM
LEFT JOIN OrganizacionActivo oc ON oc.IdNode = t.IdNode
LEFT JOIN OrganizacionActivo ol ON ol.IdNode = l.IdNode
LEFT JOIN Activo at ON at.Idactivo = t.IdActivo
LEFT JOIN Activo al ON al.Idactivo = l.IdActivo
LEFT JOIN Operacion opc ON opc.IdOperacion = t.IdOperacion
LEFT JOIN Operacion opl ON opl.IdOperacion = l.IdOperacion
LEFT JOIN Empleados e ON e.IdEmpleado = l.IdEmpleado
LEFT JOIN Cargos c ON c.IdCargo = l.IdCargo
LEFT JOIN Proveedor pr ON pr.IdProveedor = l.IdProveedor
LEFT JOIN Unidades u ON u.IdUnidadBase = l.IdUnidadBase
WHERE t.EsSerie = 0 AND IdTipoRecurso = 0 AND 
{1} {2}{4}
SELECT  
    CASE	WHEN t.IdOTMSerie IS NOT NULL THEN t.IdOTMSerie
			WHEN t.EsSerie = 1 THEN p.IdOTM
			ELSE NULL
    END IdTarea, 
    p.IdParteOT, coalesce(p.ResultadoParte, 0) ResultadoParte, p.IdOTM, p.IdLineaOTM, t.IdPlan, 
	p.IdNode, COALESCE(oc.NodeTag, oc.Nombre) as Node, p.IdNode as LIdNode, COALESCE(oc.NodeTag, oc.Nombre) as LNode, 
	p.IdActivo, at.Activo, p.IdActivo as LIdActivo, at.Activo as LActivo, 
	p.IdOperacion, opc.Operacion, p.IdOperacion as LIdOperacion, opc.Operacion as LOperacion, 
	p.IdEmpleado, e.Nombre + ' ' + COALESCE(e.Apellidos, '') as Empleado, p.IdCargo, c.Cargo, pr.IdProveedor, pr.RazonSocial NombreProveedor, 
    p.FechaInicio, 
    p.ObservacionesParte as ObservacionesLinea
FROM ParteOTM p
LEFT JOIN otm t ON t.IdOTM = p.IdOTM
LEFT JOIN OrganizacionActivo oc ON oc.IdNode = p.IdNode
LEFT JOIN Activo at ON at.Idactivo = p.IdActivo
LEFT JOIN Operacion opc ON opc.IdOperacion = p.IdOperacion
LEFT JOIN Empleados e ON e.IdEmpleado = p.IdEmpleado
LEFT JOIN Cargos c ON c.IdCargo = p.IdCargo
LEFT JOIN Proveedor pr ON pr.IdSysEmpresa = p.IdSysEmpresa
LEFT JOIN Unidades u ON u.IdUnidadBase = p.IdUnidadBase
WHERE {0} {3}{4}",
    filtroLineaOTM.Replace("l.", "p."),
    filtroLineaOTM.Replace("l.", "t."),
    filtroOTM,
    filtroOTM.Replace("l.", "p."),
    (onlyFromTask ? " AND ( t.IdOTMSerie IS NOT NULL)" : string.Empty)
    );

            time1 = DateTime.Now;
            DataSet ds = QueryService.ExecuteQuery(sql);
            time2 = DateTime.Now;
            AltrixApp.Logger.InfoFormat("{0} ({1}): {2}ms.", "GetCalculatedTasksInDateRange", "ExecuteQuery", (time2 - time1).TotalMilliseconds);
            
            time1 = DateTime.Now;
            // Rows are keyed by IdPlan, IdTarea, LIdNode and LIdOperacion from the first result
            // set.
            DateRangeDataTable<Mantaining.TaskDayInfo> result = new DateRangeDataTable<Mantaining.TaskDayInfo>(
                ds.Tables[0], "IdPlan", "IdTarea", "LIdNode", "LIdOperacion");

            time2 = DateTime.Now;
            AltrixApp.Logger.InfoFormat("{0} ({1}): {2}ms.", "GetCalculatedTasksInDateRange", "new DateRangeDataTable", (time2 - time1).TotalMilliseconds);
            // Adds the day columns from inicio to fin.
            result.AddDateRange(inicio, fin);
            // Marks every row Unchanged, so the onlyWithItems pass can drop the rows nobody wrote
            // to afterwards.
            result.AcceptChanges();
            time1 = DateTime.Now;

            // Stored orders are added to their day cell, creating the cell when needed.
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                var info = AddInfo(result, row);
                // The direct casts need the exact column types, bigint for IdTarea and int for
                // EstadoOT, or they throw InvalidCastException.
                info.AddOT(info.Date, Convert.ToInt64(row["IdOTM"]), Convert.ToInt64(row["IdLineaOTM"]), row["IdTarea"] == DBNull.Value ? (long?)null : (long?)row["IdTarea"], (EstadoOT)row["EstadoOT"]);
            }

            foreach (DataRow row in ds.Tables[2].Rows)
            {
                var info = AddInfo(result, row);
                // ResultadoParte is already coalesced to 0 in SQL, so its null branch does not
                // trigger for this query.
                info.AddActivity(info.Date, Convert.ToInt64(row["IdParteOT"]), row["IdOTM"] == DBNull.Value ? (long?)null : (long?)row["IdOTM"], row["IdLineaOTM"] == DBNull.Value ? (long?)null : (long?)row["IdLineaOTM"], row["ResultadoParte"] == DBNull.Value ? (int?)null : (int?)row["ResultadoParte"]);
            }

            time2 = DateTime.Now;
            AltrixApp.Logger.InfoFormat("{0} ({1}): {2}ms.", "GetCalculatedTasksInDateRange", "for tables", (time2 - time1).TotalMilliseconds);

            //tareas fijas
            string filtroOTMFijos = "l.IdTipoRecurso=0 AND t.esserie=1 AND t.idotmserie is null " + filtroOTM; //Carga en todos los casos puesto que las fijas se pueden meter en cualquier plan y no queda en la tabla del plan
            // Sorted by IdOTM so the inner loop below can stop once it passes the task's id.
            ds = QueryService.ExecuteQuery(@"
SELECT l.idotm, l.idlineaotm, l.idnode, l.idoperacion
FROM lineaotm l inner join otm t on t.idotm=l.idotm ORDER BY l.IdOTM", filtroOTMFijos);

            // Tasks starting before inicio's day or after midnight of the day after fin are
            // skipped; a task exactly at that midnight is kept.
            DateTime finTareas = fin.AddDays(1);
            time1 = DateTime.Now;
            foreach (ITask item in tasks)
            {
                OTM task = (OTM)item;
                if (task.FechaInicio.Value.Date < inicio.Date || task.FechaInicio.Value > finTareas.Date)
                    continue;

                // Rows with smaller ids are passed over until the match; the first larger id ends
                // the scan.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (task.IdOTM == Convert.ToInt64(row["IdOTM"]))
                    {
                        int? idNode = row["IdNode"] != DBNull.Value ? (int?)row["IdNode"] : null;
                        int? idOperacion = row["IdOperacion"] != DBNull.Value ? (int?)row["IdOperacion"] : null;
                        // The key takes the line's node and operation, so each line lands on the
                        // grid row for its node and operation.
                        object[] keyValues = new object[] { task.IdPlan, task.IdOTM, idNode, idOperacion };
                        Mantaining.TaskDayInfo info = result.GetValue(keyValues, task.FechaInicio.Value);
                        if (info == null)
                        {
                            info = new Mantaining.TaskDayInfo(task.FechaInicio.Value);
                            result.SetValue(keyValues, task.FechaInicio.Value, info, null);
                        }

                        // Each task appears at most once per day cell, even when several of its
                        // lines map to the same row.
                        if (!info.Items.Exists(delegate(Mantaining.TaskDayInfo.TaskDayInfoItem match) { return match.ItemType == Mantaining.TaskDayInfo.TaskDayInfoTypeEnum.Task && match.IdTask == task.IdOTM; }))
                        {
                            info.AddTask(task.FechaInicio.Value, task.IdOTM, Convert.ToInt64(row["IdLineaOTM"]));
                        }
                    }
                    else if (task.IdOTM < Convert.ToInt64(row["IdOTM"]))
                    {
                        break;
                    }
                }
            }
            time2 = DateTime.Now;
            AltrixApp.Logger.InfoFormat("{0} ({1}): {2}ms.", "GetCalculatedTasksInDateRange", "for Tasks", (time2 - time1).TotalMilliseconds);

            // The index advances only when a row is kept, because removing a row shifts the later
            // ones down.
            if (onlyWithItems)
            {
                int index = 0;
                while (index < result.Rows.Count)
                {
                    DataRow dataRow = result.Rows[index];
                    if (dataRow.RowState == DataRowState.Unchanged)
                    {
                        result.Rows.Remove(dataRow);
                    }
                    else
                    {
                        index++;
                    }
                }
            }

            // Rows without an employee, including those with a DBNull value, are removed; the same
            // index rule applies.
            if (onlyWithEmployees)
            {
                int index = 0;
                string empleado = null;
                while (index < result.Rows.Count)
                {
                    DataRow dataRow = result.Rows[index];
                    empleado = dataRow["idEmpleado"] as string;
                    if (string.IsNullOrEmpty(empleado))
                    {
                        result.Rows.Remove(dataRow);
                    }
                    else
                    {
                        index++;
                    }
                }
            }

            return result;
        }

        Mantaining.TaskDayInfo AddInfo(DateRangeDataTable<Mantaining.TaskDayInfo> table, DataRow row)
        {
            // Builds the same four-part key used by the grid from a row of result set 1 or 2.
            object[] keyValues = new object[] { row["IdPlan"], row["IdTarea"], row["LIdNode"], row["LIdOperacion"] };
            Mantaining.TaskDayInfo info = table.GetValue(keyValues, (DateTime)row["FechaInicio"]);
            if (info == null)
            {
                info = new Mantaining.TaskDayInfo((DateTime)row["FechaInicio"]);
                // When SetValue reports the cell was not placed and the row has no task, AddRow
                // creates a separate grid row for it. With a task, the info is returned without
                // being stored.
                bool added = table.SetValue(keyValues, (DateTime)row["FechaInicio"], info, row["ObservacionesLinea"]);
                if (!added && row["IdTarea"] == DBNull.Value)
                {
                    AddRow(table, keyValues, row, info, "ObservacionesLinea");
                }
            }

            return info;
        }

        void AddRow(DateRangeDataTable<Mantaining.TaskDayInfo> table, object[] keyValues, DataRow row, Mantaining.TaskDayInfo info, string observacionesProperty)
        {
            // Adds a grid row for a stored order or parte with no task and labels it as
            // maintenance without a task. Every other column present in both tables is copied,
            // except the four key columns.
            DataRow dr = table.AddRow(keyValues, (DateTime)row["FechaInicio"], info, row[observacionesProperty]);
            dr["Tarea"] = "Mto. Correctivo o Preventivo sin tarea";
            foreach (DataColumn col in row.Table.Columns)
            {
                if (col.ColumnName == "IdPlan" || col.ColumnName == "IdTarea" || col.ColumnName == "LIdNode" || col.ColumnName == "LIdOperacion")
                    continue;
                if(dr.Table.Columns.Contains(col.ColumnName))
                    dr[col.ColumnName] = row[col.ColumnName];
            }
        }

        public void SaveSimulatedTasks(long idJob, DateTime start, DateTime end)
        {
            AltrixApp.Logger.DebugFormat("{0}: SaveSimulatedTasks START({1}, {2}, {3})", DateTime.Now, idJob, start, end);
            // Previous results of the job are deleted first, so each run replaces them.
            QueryService.ExecuteNonQuery("DELETE FROM Job_TareaMantenimiento WHERE IdJob = " + idJob.ToString());

            // Expansion starts two days before start; occurrences that start before start are then
            // dropped.
            var doc = start.AddDays(-2);
            AltrixApp.Logger.DebugFormat("{0}: SaveSimulatedTasks GO ExpandeTareas({1}, {2})", DateTime.Now, doc, end);
            var tasks = this.ExpandeTareas(doc, end);

            AltrixApp.Logger.DebugFormat("{0}: SaveSimulatedTasks LOOP for {1} tasks", DateTime.Now, tasks.Count);
            foreach (OTM task in tasks)
            {
                if (task.FechaInicio.Value.Date < start.Date) continue;
                JobTareaMantenimiento tarea = new JobTareaMantenimiento();
                EntityUtil.CopyEntityValues(task, tarea);
                // The cast to int wraps in an unchecked context for ids above Int32.MaxValue.
                tarea.IdTarea = (int)task.IdOTM;
                tarea.FechaInicioTarea = task.FechaInicio.GetValueOrDefault();
                tarea.FechaFinTarea = task.FechaFin.GetValueOrDefault();
                tarea.IdJob = idJob;
                // A failed insert is logged and the loop continues with the next task.
                try
                {
                    JobTareaMantenimientoService.Instance.Insert(tarea);
                }
                catch (Exception ex)
                {
                    AltrixApp.Logger.Debug(task, ex);
                }
            }

            AltrixApp.Logger.DebugFormat("{0}: SaveSimulatedTasks END {0}", DateTime.Now);
        }

        public OTM PlanificaOT(long idOTM, DateTime fechaInicio, bool duranteElDia)
        {
            // Sets state and dates in memory only; a missing order gives null, and saving is left
            // to the caller.
            OTM otm = GetByIdOTM(idOTM);
            if (otm != null)
            {
                otm.EstadoOT = (int)EstadoOT.Planificada;
                otm.FechaInicio = fechaInicio;
                // The end is the start plus Duracion in hours.
                otm.FechaFin = fechaInicio.AddHours((double)otm.Duracion);
                otm.DuranteElDia = duranteElDia;
            }
                            
            return otm;
        }

        public OTM DescartarOT(long idOTM)
        {
            // Uses the default observation "No indicado" and no employee.
            return DescartarOT(idOTM, "No indicado", null);
        }

        public OTM DescartarOT(long idOTM, string observaciones, string idEmpleado)
        {
            return DescartarOT(GetByIdOTM(idOTM), observaciones, idEmpleado);
        }

        public OTM DescartarOT(OTM otm)
        {
            return DescartarOT(otm, "No indicado", null);
        }
        
        /// <summary>
        /// Marks an order Descartada and records a ParteOTM for it. A recurring top-level order is
        /// discarded through a new exception for its start date rather than the series itself.
        /// Finished or already discarded orders throw. Save then turns the discarded non-series
        /// order's recurrence type into Ocurrence.
        /// </summary>
        public OTM DescartarOT(OTM otm, string observaciones, string idEmpleado)
        {
            OTM otmToSave = otm;
            // A null order throws before any check.
            if (otm == null)
            {
                throw new Exception("Debe indicar una órden de trabajo válida");
            }

            if (otm.IdOTMSerie == null && otm.TipoRecurrencia != (int)TipoRecurrencia.NotRecurring)
            {
                // Built from the order's own FechaInicio, so that date must be set.
                otmToSave = OTMService.Instance.CreateException(otm);
            }

            // The state check reads the original order, not the exception copy.
            if (otm.EstadoOT == (int)EstadoOT.Finalizada || otm.EstadoOT == (int)EstadoOT.Descartada)
            {
                throw new Exception("No se puede descartar una OT ya finalizada o descartada");
            }

            otmToSave.EstadoOT = (int)EstadoOT.Descartada;
            // A non-series target is saved directly; a series target is replaced by a further
            // exception, and that new object is what gets saved.
            OTMService.Instance.Save(!otmToSave.EsSerie ? otmToSave : OTMService.Instance.CreateException(otmToSave));

            // The parte starts and ends at the current time and names the discarded task.
            ParteOTM parteOT = AppService.Create<ParteOTM>();
            parteOT.FechaInicio = DateTime.Now;
            parteOT.FechaFin = parteOT.FechaInicio;
            parteOT.Tarea = string.Format("Descartar tarea : {0}-{1}", otmToSave.IdTarea, otmToSave.Tarea);
            parteOT.ObservacionesParte = observaciones;
            if (!string.IsNullOrEmpty(idEmpleado))
            {
                Empleados emp = EmpleadosService.Instance.GetByIdEmpleado(idEmpleado);
                // Copies only the listed employee fields onto the parte.
                EntityUtil.CopyEntityValues(emp, parteOT, "IdEmpleado", "IdDepartamento", "NombreCompleto=Recurso", "IdCargo", "IdCategoriaProfesional");
            }
            // Links the parte to otmToSave, the object returned to the caller.
            parteOT.IdOTM = otmToSave.IdOTM;

            Obvobex.Altrix.Services.ParteOTMService.Instance.Save(parteOT);

            return otmToSave;
        }

        public List<ITask> GetEmployeeTasks(DateTime initialDate, DateTime finalDate, string idEmpleado, string idDepartamento)
        {
            List<ITask> resultOTM = new List<ITask>();
            
            List<ITask> tareas = new List<ITask>(); 
            
            // Expands scheduled tasks for the employee and department, with locked tasks excluded.
            tareas = ObtieneTareas(initialDate, finalDate, idEmpleado, null, idDepartamento,false);
            foreach (ITask task in tareas)
            {
                // Generated Exceptions are skipped here; stored exceptions are added from their
                // own query below.
                if (task.TipoRecurrencia != (int)TipoRecurrencia.Exception)
                {
                    // One query per task for stored occurrences of its series in the range.
                    TList<OTM> excepciones = ObtieneOcurrencias(initialDate, finalDate, task.IdTarea);
                       
                    OTM found = excepciones.Find(delegate(OTM match) { 

                    if (match.IdOTMSerie == task.IdTarea)
                    {
                        if (match.FechaInicioRecurrencia != null)
                        {
                            // The generated task must have a FechaInicioRecurrencia for this
                            // comparison.
                            if ((match.FechaInicioRecurrencia.Value.Date == task.FechaInicioRecurrencia.Value.Date ))
                            {
                                return true;
                            }
                        }
                    }
                     return false;
                    });

                    if (found != null)
                    {
                        // With an employee, a stored occurrence is used only when one of its lines
                        // is assigned to that employee.
                        if (!string.IsNullOrEmpty(idEmpleado))
                        {
                            if (!found.LineaOTMCollection.IsLoaded)
                                found.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(found.IdOTM);
                            
                            LineaOTM finder = found.LineaOTMCollection.Find(delegate(LineaOTM match) { return !string.IsNullOrEmpty(match.IdEmpleado) && match.IdEmpleado.Equals(idEmpleado); });
                            if (finder != null)
                                resultOTM.Add(found);
                        }
                        else
                        {
                            resultOTM.Add(found);
                        }
                    }
                    else
                    {
                        // Without a stored occurrence the generated task is added as is, with no
                        // employee line check.
                        resultOTM.Add(task);
                    }
                }
            }

            // Stored exceptions in the range, optionally limited to the department, are added when
            // they have the employee's line or when no employee is given.
            TList<OTM> excepLista = ObtieneExcepciones(initialDate, finalDate, string.IsNullOrEmpty(idDepartamento) ? null : "IdDepartamento ='" + EscapeSql(idDepartamento) + "'");
            foreach (OTM otm in excepLista)
            {
                if (!string.IsNullOrEmpty(idEmpleado))
                {
                    if (!otm.LineaOTMCollection.IsLoaded)
                        otm.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(otm.IdOTM);

                    LineaOTM finder = otm.LineaOTMCollection.Find(delegate(LineaOTM match) { return !string.IsNullOrEmpty(match.IdEmpleado) && match.IdEmpleado.Equals(idEmpleado); });
                    
                    // Contains relies on the entity's Equals to avoid duplicates.
                    if (finder != null && !resultOTM.Contains(otm))
                        resultOTM.Add(otm);
                }
                else if (!resultOTM.Contains(otm))
                    resultOTM.Add(otm);
            }

            // Stored occurrences are filtered the same way as the exceptions.
            TList<OTM> ocurrencias = ObtieneOcurrencias(initialDate, finalDate, null, null, null, false, string.IsNullOrEmpty(idDepartamento) ? null : "IdDepartamento ='" + EscapeSql(idDepartamento) + "'");
            foreach (OTM otm in ocurrencias)
            {
                if (!string.IsNullOrEmpty(idEmpleado))
                {
                    if (!otm.LineaOTMCollection.IsLoaded)
                        otm.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(otm.IdOTM);

                    LineaOTM finder = otm.LineaOTMCollection.Find(delegate(LineaOTM match) { return !string.IsNullOrEmpty(match.IdEmpleado) && match.IdEmpleado.Equals(idEmpleado); });

                    if (finder != null && !resultOTM.Contains(otm))
                        resultOTM.Add(otm);
                }
                else if (!resultOTM.Contains(otm))
                    resultOTM.Add(otm);
            }

            // Fixed tasks for all nodes are filtered here by employee line or, without an
            // employee, by department.
            List<ITask> tareasFijas = ObtieneTareasFijas(initialDate, finalDate, null, false);

            foreach (ITask task in tareasFijas)
            {
                OTM otm = task as OTM;
                if (!string.IsNullOrEmpty(idEmpleado))
                {
                    if (!otm.LineaOTMCollection.IsLoaded)
                        otm.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(otm.IdOTM);

                    LineaOTM finder = otm.LineaOTMCollection.Find(delegate(LineaOTM match) { return !string.IsNullOrEmpty(match.IdEmpleado) && match.IdEmpleado.Equals(idEmpleado); });

                    if (finder != null && !resultOTM.Contains(otm))
                        resultOTM.Add(otm);
                }
                else if(!string.IsNullOrEmpty(idDepartamento))
                {
                    // Department match is exact and case-sensitive here.
                    if (!string.IsNullOrEmpty(otm.IdDepartamento) && otm.IdDepartamento.Equals(idDepartamento) && !resultOTM.Contains(otm))
                        resultOTM.Add(otm);
                }else if (!resultOTM.Contains(otm))
                        resultOTM.Add(otm);
            }

            // Ensures every returned order has its lines loaded.
            foreach (ITask task in resultOTM)
            {
                OTM otm = task as OTM;
                if (!otm.LineaOTMCollection.IsLoaded)
                    otm.LineaOTMCollection = LineaOTMService.Instance.GetByIdOTM(otm.IdOTM);
            }

            return resultOTM;
        }

        /// <summary>
        /// Propagates line changes of a non-series order to the orders generated from it. Each
        /// deleted line is removed from the exceptions, and each new person line is copied into
        /// every exception and sized from the calendar on the exception's day. Each exception is
        /// then saved.
        /// </summary>
        public void UpdateProjectTasksExceptions(OTM entity)
        {
            // Series return at once.
            if (entity.EsSerie)
            {
                return;
            }
            // Loaded once and cached on the entity.
            if (!entity.OTMCollectionGetByIdOTMSerie.IsLoaded)
            
            {
                entity.OTMCollectionGetByIdOTMSerie = ObtieneExcepciones(entity.IdOTM);
            }
            // With no exceptions there is nothing to update.
            if (entity.OTMCollectionGetByIdOTMSerie.Count == 0)
            {
                return;
            }

            // Only new person lines are copied; other new lines stay on the order only.
            TList<LineaOTM> newItems = entity.LineaOTMCollection.FindAll(match => match.IsNew && match.IdTipoRecurso == (int)TipoRecurso.Persona);
            // The method stops when no person line was added and no line was removed.
            if (newItems.Count == 0 
                && entity.LineaOTMCollection.DeletedItems.Count == 0)
            {
                return;
            }

            foreach (OTM excepcion in entity.OTMCollectionGetByIdOTMSerie)
            {
                // Runs inside the exception loop, so each deleted line is passed to
                // DeleteResourceException once per exception.
                foreach (LineaOTM item in entity.LineaOTMCollection.DeletedItems)
                {
                    Obvobex.Altrix.Services.LineaOTMService.Instance.DeleteResourceException(item);
                }
                foreach (LineaOTM item in newItems)
                {
                    LineaOTM nueva = item.Copy();
                    nueva.IsNew = true;
                    nueva.IdOTM = excepcion.IdOTM;
                    // Units are calculated only for exceptions starting within the order's start
                    // and end days, both inclusive; others get 0. Both order dates must be set.
                    if (excepcion.FechaInicio.Value.Date >= entity.FechaInicio.Value.Date && excepcion.FechaInicio.Value.Date <= entity.FechaFin.Value.Date)
                    {
                        // The calendar duration for that single day, in hours, converted to the
                        // line's unit.
                        decimal unidades = CalendarioService.Instance.ObtieneDuracion(item, excepcion.FechaInicio.Value, excepcion.FechaInicio.Value);
                        nueva.Unidades = ConversionUnidadesService.GetQuantity(unidades, "h", nueva.IdUnidadBase);
                    }
                    else
                        nueva.Unidades = 0;
                    excepcion.LineaOTMCollection.Add(nueva);
                }
                excepcion.EntityState = EntityState.Changed;
                // A nested Save inside the caller's transaction, which reruns the save steps for
                // the exception.
                Instance.Save(excepcion);
            }
        }

        public void UpdateDatesFromDuration(OTM item, Calendario general)
        {
            // A null item is ignored.
            if (item == null) return;

            // A missing start defaults to now.
            if (item.FechaInicio == null)
            {
                item.FechaInicio = DateTime.Now;
            }

            if (item.EsLineal)
            {
                // Linear orders end Duracion hours after the start.
                item.FechaFin = item.FechaInicio.Value.AddHours((double)item.Duracion);
            }
            else
            {
                // Non-linear orders use the calendar from the start's date, so working time
                // decides the end.
                item.FechaFin = CalendarioService.Instance.ObtieneFechaFin(general, item.FechaInicio.Value.Date, item.Duracion); 
            }
        }

        public void UpdateDurationFromDates(OTM item, Calendario general)
        {
            if (item == null) return;

            // Missing dates default to now, so both missing give a duration of zero.
            if (item.FechaInicio == null)
            {
                item.FechaInicio = DateTime.Now;
            }
            if (item.FechaFin == null)
            {
                item.FechaFin = DateTime.Now;
            }

            if (item.EsLineal)
            {
                decimal duracion = 0;
                // Example: two days apart gives 48 hours. There is no lower bound, so an end
                // before the start gives a negative duration.
                duracion = (decimal)item.FechaFin.Value.Subtract(item.FechaInicio.Value).TotalHours;
                // Durations above 9999 are capped at 9999.
                duracion = duracion <= 9999 ? duracion : 9999;
                item.Duracion = duracion;
            }
            else
            {
                decimal duracion = 0;
                // The calendar counts working time between the two dates, time of day ignored.
                duracion = CalendarioService.Instance.ObtieneDuracion(general, item.FechaInicio.Value.Date, item.FechaFin.Value.Date);
                duracion = duracion <= 9999 ? duracion : 9999;
                item.Duracion = duracion;
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal. Null stays
            // null, which string.Format writes as empty text, e.g. '' for a null project.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region Singleton
        /// <summary>
        /// Returns an instance of the service.
        /// </summary>
        public static OTMService Instance
		{
			get
			{
                // The instance is created on first access and reused afterwards; there is no lock
                // around the creation.
                if (instance == null)
                    instance = new OTMService();

                return instance;
			}
		}
		#endregion
	}
	#endregion
	
}
