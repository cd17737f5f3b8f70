/*
 * Turns entities of type T into scheduler appointments for a date range and writes moved
 * appointments back. Load builds a day-range filter on the begin field, adds any "filter"
 * parameter and the cached authorization filter, then fetches rows from a query when idConsulta is
 * set or from T's entity service otherwise. CreateAppointment converts each row. Open and DoAction
 * build a form command from findKey. UpdateItem copies appointment times onto the entity and saves
 * it. Every constructor funnels into the seven-argument one, which makes the mapper read-only
 * unless an overload overrides that.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Core.Commands;

using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Core.Services;
using System.Data;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Lite.UI.ScheduleMappers
{
    public class SchedulerBaseMapper<T> : ISchedulerAppointmentMapping where T : IEntity
    {
        protected string name;
        protected string beginDateField;
        protected string endDateField;
        protected string formId;
        protected int? idTabla;
        protected string subject;
        protected string findKey;
        protected bool active;
        protected CommandParameters parameters;
        protected bool readOnly;
        protected int? idConsulta;
        /// <summary>
        /// Returned unchanged by ContextMenuGUI; a subclass can assign its own value before that
        /// property is read.
        /// </summary>
        protected string contextMenuGUI = "2703";

        private string entityAuthorizationFilter = null;
		private string sqlAuthorizationFilter = null;
        /// <summary>
        /// Separate flags let a null result be cached too, so the lookup runs at most once per
        /// instance even when no filter applies.
        /// </summary>
        private bool authFilterSearched = false;
        private bool sqlAuthFilterSearched = false;

        public SchedulerBaseMapper( string name, 
                                    string beginDateField, 
                                    string endDateField, 
                                    string subject, 
                                    int? idTabla,
                                    string formId, 
                                    string findKey )
        {
            this.name           = name;
            this.beginDateField = beginDateField;
            // With no end field, the end falls back to the begin field, so appointments are
            // zero-length and UpdateItem skips the second write.
            this.endDateField   = endDateField ?? beginDateField;
            this.subject        = subject;
            this.formId         = formId;
            this.findKey        = findKey;
            // Read-only is the default; it ends up as Appointment.Locked.
            this.readOnly       = true;
            this.idTabla        = idTabla;
        }
        public SchedulerBaseMapper(string name,
                                    string beginDateField,
                                    string endDateField,
                                    string subject,
                                    string formId,
                                    string findKey ) : this (name,
                                                                beginDateField,
                                                                endDateField,
                                                                subject,
                                                                null,
                                                                formId,
                                                                findKey)
        { 
        }
        public SchedulerBaseMapper(string name,
                                    string beginDateField,
                                    string endDateField,
                                    string subject,
                                    string formId,
                                    string findKey,
                                    bool readOnly) : this(name,
                                                                beginDateField,
                                                                endDateField,
                                                                subject,
                                                                null,
                                                                formId,
                                                                findKey,
                                                                readOnly)
        { 
        }
        /// <summary>
        /// Of the chained overloads, only this one and the one it is chained from change readOnly;
        /// the query overloads without a readOnly argument pass true.
        /// </summary>
        public SchedulerBaseMapper(string name,
                                    string beginDateField,
                                    string endDateField,
                                    string subject,
                                    int? idTabla,
                                    string formId,
                                    string findKey,
                                    bool readOnly) : this(  name,
                                                            beginDateField,
                                                            endDateField,
                                                            subject,
                                                            idTabla,
                                                            formId,
                                                            findKey
                                                        )
        {
            this.readOnly = readOnly;
        }
        public SchedulerBaseMapper(string name,
                                    string beginDateField,
                                    string endDateField,
                                    string subject,
                                    int? idTabla,
                                    string formId,
                                    string findKey,
                                    int idConsulta) : this(name,
                                                            beginDateField,
                                                            endDateField,
                                                            subject,
                                                            idTabla,
                                                            formId,
                                                            findKey,
                                                            true,
                                                            idConsulta)
        {
        }

        public SchedulerBaseMapper(string name,
                                    string beginDateField,
                                    string endDateField,
                                    string subject,
                                    string formId,
                                    string findKey,
                                    int idConsulta) : this(name,
                                                            beginDateField,
                                                            endDateField,
                                                            subject,
                                                            formId,
                                                            findKey,
                                                            true,
                                                            idConsulta)
        {
        }

        public SchedulerBaseMapper(string name,
                                    string beginDateField,
                                    string endDateField,
                                    string subject,
                                    string formId,
                                    string findKey,
                                    bool readOnly,
                                    int idConsulta) : this(name,
                                                            beginDateField,
                                                            endDateField,
                                                            subject,
                                                            null,
                                                            formId,
                                                            findKey,
                                                            readOnly,
                                                            idConsulta)
        {
        }
        /// <summary>
        /// Every overload taking idConsulta ends here; once idConsulta is set, Load reads rows from
        /// the query instead of the entity service.
        /// </summary>
        public SchedulerBaseMapper(string name,
                                    string beginDateField,
                                    string endDateField,
                                    string subject,
                                    int? idTabla,
                                    string formId,
                                    string findKey,
                                    bool readOnly,
                                    int idConsulta) : this( name,
                                                            beginDateField,
                                                            endDateField,
                                                            subject,
                                                            idTabla,
                                                            formId,
                                                            findKey,
                                                            readOnly)
        {
            this.idConsulta = idConsulta;
        }

        public virtual string Name 
        {
            // Falls back to T's type name; SchedulerMappersList sorts mappers by this value.
            get { return name ?? typeof(T).Name; }
        }

        protected string EntityAuthorizationFilter
        {
            get
            {
                if (!authFilterSearched)
                {
                    // Needs both a registered authorization service and a table id; otherwise the
                    // cached filter stays null and no restriction is applied.
                    if (AltrixApp.Services.Get<IAuthorizationService>() != null && idTabla != null)
                        entityAuthorizationFilter = EntityDataUtil.GetFilterExpression( null, AltrixApp.Services.Get<IAuthorizationService>().AuthorizationFilter((long)idTabla.Value));
                    authFilterSearched = true;
                }
                return entityAuthorizationFilter;
            }
        }
        protected string SQLAuthorizationFilter
        {
            get
            {  
                if (!sqlAuthFilterSearched)
                {
                    // Depends on the entity filter above, so reading this property triggers that
                    // lookup first; the entity expression is translated to SQL against T.
                    if (!string.IsNullOrEmpty(EntityAuthorizationFilter))
                        sqlAuthorizationFilter = EntityDataUtil.GetSQLFilterExpression(typeof(T), EntityAuthorizationFilter);
                    sqlAuthFilterSearched = true;
                }
                return sqlAuthorizationFilter;
            }
        }

        public virtual List<Appointment> Load(DateTime start, DateTime end)
        {
            List<Appointment> appointments = new List<Appointment>();
            // The date part of the begin column, formatted as yyyyMMdd with style 112, is compared
            // with start and end in the same format. Times are ignored and both end days are
            // included. Only the begin field is tested, so an item that starts before start is not
            // loaded even if it ends inside the range.
            string filter = string.Format("convert( char(8), {0}, 112) >= {1:yyyyMMdd} AND convert( char(8), {0}, 112) <= {2:yyyyMMdd}", beginDateField, start, end);
            IEnumerable items = null;

            if (parameters != null)
            {
                // A "filter" parameter is wrapped in parentheses and ANDed in, so its own OR
                // clauses cannot widen the date range.
                string paramFilter = parameters.GetParameter("filter");
                if (paramFilter != null)
                    filter = "(" + filter + ") AND (" + paramFilter + ")";
            }

            // The authorization restriction is ANDed last, around everything built so far.
            if (!string.IsNullOrEmpty(SQLAuthorizationFilter))
                filter = "(" + filter + ") AND (" + SQLAuthorizationFilter + ")";

			if (idConsulta != null)
            {
                // Query path: only the first result table is used, and enumerating its DefaultView
                // yields DataRowView objects, not entities.
                DataSet ds = ConsultaService.Instance.Execute(idConsulta.Value, filter);
                items = ds.Tables[0].DefaultView;
            }
            else
            {
                // Entity path: the service is found by T's type name, so T's name must match a
                // registered business service.
                IEntityServiceModel serviciocliente = BusinessServiceLocator.GetService(typeof(T).Name);
                items = serviciocliente.Search(filter, null);
            }

            foreach (object obj in items)
            {
                Appointment appointment = CreateAppointment(obj);
                // Rows without a begin date produce null and are left out of the result.
                if (appointment != null)
                    appointments.Add(appointment);
            }
            return appointments;
        }
        
        protected virtual Appointment CreateAppointment(object item)
        {
            double m = 0;
            // Only the part after the first dot is used as the property name, so "X.FechaEntrega"
            // is read as "FechaEntrega". A dot at position 0 is not stripped because the test is >
            // 0.
            int idx_bf = beginDateField.IndexOf(".");
            int idx_ef = endDateField != null ? endDateField.IndexOf(".") : -1;
            string bf = idx_bf > 0 ? beginDateField.Substring(idx_bf + 1) : beginDateField;
            string df = idx_ef > 0 ? endDateField.Substring(idx_ef + 1) : endDateField;
            // The begin value must be a DateTime or null; null means the row gets no appointment.
            DateTime? bft = (DateTime?)item.GetPropertyValue(bf);
            if (bft == null) return null;
            object dft = item.GetPropertyValue(df);
            DateTime finalDate = bft.Value;
            // A DateTime end is used as is. Any other non-null value is read as hours, so a
            // Duracion of 2.5 gives begin plus 2h30m. A null end leaves a zero-length appointment
            // at begin.
            if (dft != null)
            {
                if (dft is DateTime)
                {
                    finalDate = (DateTime)dft;
                }
                else
                {
                    m = Convert.ToDouble(dft);
                    finalDate = bft.Value.AddHours(m);
                }

            }
            
            Appointment appointment = new Appointment(bft.Value, finalDate);
            // Placeholders in braces are filled from the row, so "Ped. {IdPedido}" becomes the
            // prefix followed by that row's IdPedido.
            appointment.Subject = EntityDataUtil.ParseExpressionText(subject, item);
            appointment.Locked = readOnly;
            // The source row or entity is kept on the appointment so it can be handed back to
            // Open, DoAction or UpdateItem.
            appointment.Tag = item;
            return appointment;
        }

        public virtual Appointment CreateSingleAppointment(object item)
        {
            return CreateAppointment(item);
        }

        public virtual bool Open(object item)
        {
            return InternalOpen(item, false);
        }
        /// <summary>
        /// The findKey template is expanded for the item, and every '=' in the result, including
        /// any inside values, becomes ':', giving for example "IdSysPedido:15" as the filter
        /// argument. Unless newWindow is set, dialog and card flags are appended. It always returns
        /// false.
        /// </summary>
        public bool InternalOpen(object item, bool newWindow)
        {
            string filter = EntityDataUtil.GetFilterExpression(item, findKey).Replace("=", ":");
            string url = string.Format("sys://FormCommand?id={0}&filter={1}{2}", formId, filter, newWindow ? "" : "&dialog=true&card=true");
            AltrixUI.ExecuteCommand(url);
            return false;
        }

        public virtual bool UpdateItem(AppointmenChangeAction action, Appointment appointment, object item)
        {
            // Query rows are not entities, so the entity is looked up again through findKey. With
            // no match, false is returned and nothing is saved; with several matches, the first is
            // used.
            IEntity entity = item as IEntity;
            if (entity == null)
            {
                string filter = EntityDataUtil.GetFilterExpression(item, findKey);
                IList registros = BusinessServiceLocator.GetService(typeof(T).Name).Search(filter, null);
                if (registros == null || registros.Count == 0) return false;
                entity = registros[0] as IEntity;
            }

            // The begin field gets the same dot stripping as in CreateAppointment.
            entity.SetPropertyValue(beginDateField.IndexOf(".") > 0 ? beginDateField.Substring(beginDateField.IndexOf(".") + 1) : beginDateField, appointment.StartDateTime);

            try
            {
                // The end field is written only when it differs from the begin field, and under
                // its full name without dot stripping. An exception here is logged, and the entity
                // is still saved with the new begin time.
                if (endDateField != beginDateField)
                    entity.SetPropertyValue(endDateField, appointment.EndDateTime);
            }
            catch (Exception x)
            {
                AltrixApp.Logger.Error(x.Message, x);
            }
            BusinessServiceLocator.GetService(typeof(T).Name).SaveEntity(entity);
            // Returns false on every path, including after a successful save.
            return false;
        }

        /// <summary>
        /// GetMappers sets this to true for mappers requested by name; on this class it starts
        /// false.
        /// </summary>
        public virtual bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public virtual string ContextMenuGUI
        {
            get { return contextMenuGUI; }
        }

        /// <summary>
        /// Only "Open" and "OpenNewWindow" are handled; any other action returns false without
        /// doing anything.
        /// </summary>
        public virtual bool DoAction(string action, object item)
        {
            switch (action)
            {
                case "Open":
                    return InternalOpen(item, false);
                case "OpenNewWindow":
                    return InternalOpen(item, true);
            }
            return false;
        }

        /// <summary>
        /// The "filter" entry of these parameters is merged into Load's filter; it is read on every
        /// Load call.
        /// </summary>
        public virtual CommandParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public virtual bool IsVisible(object item, List<string> employees)
        {
            // Delegates with no providers list.
            return IsVisible(item, employees, null);
        }

        public virtual bool IsVisible(object item, List<string> employees, List<string> providers)
        {
            // The base mapper shows every item whatever the employee or provider lists hold.
            return true;
        }
    }
}
