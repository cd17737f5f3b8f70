/*
 * Maps entities of type T, or rows of a stored query, to scheduler appointments and writes moved
 * appointments back. Load builds a SQL filter from the visible date range, an optional "filter"
 * parameter and an authorization filter that is built once. It then fetches items through the
 * query service when idConsulta is set, or through the entity service for T otherwise, and turns
 * each item into an Appointment that keeps it in Tag. Open and DoAction use formId and findKey to
 * open the item's form, and UpdateItem uses findKey to find and save the entity.
 */
using System;
using System.Collections.Generic;

using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using System.Collections;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.UI.ScheduleMappers
{
    public class SchedulerBaseMapper<T> : ISchedulerAppointmentMapping where T : IEntity
    {
        protected string name;
        protected string beginDateField;
        protected string endDateField;
        protected string formId;
        protected int? idTabla;

        protected string subject;
        /// <summary>
        /// Template such as "IdX={IdX}" that EntityDataUtil.GetFilterExpression fills from an item;
        /// it is used both to open the item's form and to fetch the entity again in UpdateItem.
        /// </summary>
        protected string findKey;
        protected bool active;
        protected CommandParameters parameters;
        protected bool readOnly;
        protected int? idConsulta;
        protected bool updateParameters;
        protected string contextMenuGUI = "2703";

        public SchedulerBaseMapper(string name, string beginDateField, string endDateField, string subject, int? idTabla, string formId, string findKey)
        {
            this.name = name;
            this.beginDateField = beginDateField;
            // A null end field marks a single-date item: the end field becomes the begin field, so
            // CreateAppointment gives zero-length appointments and UpdateItem writes only the
            // begin date.
            this.endDateField = endDateField ?? beginDateField;
            this.subject = subject;
            this.formId = formId;
            this.findKey = findKey;
            // Appointments are Locked by default; only the overloads that take readOnly can make
            // them editable.
            this.readOnly = true;
            this.idTabla = idTabla;

           
        }

        public SchedulerBaseMapper(string name, string beginDateField,  string endDateField, string subject, string formId, string findKey)
            : this(name, beginDateField, endDateField, subject, null, formId, findKey)
        {
        }

        public SchedulerBaseMapper(string name, string beginDateField, string endDateField, string subject, string formId, string findKey, bool readOnly)
            : this(name, beginDateField, endDateField, subject, null, formId, findKey, readOnly)
        {
        }

        public SchedulerBaseMapper(string name, string beginDateField, string endDateField, string subject, int? idTabla, string formId, string findKey, bool readOnly)
            : this(name, beginDateField, endDateField, subject, idTabla, formId, findKey)
        {
            this.readOnly = readOnly;

        }

        public SchedulerBaseMapper(string name, string beginDateField, string endDateField, string subject, int? idTabla, string formId, string findKey, int idConsulta)
            : this(name, beginDateField, endDateField, subject, idTabla, formId, findKey, true)
        {
        }

        public SchedulerBaseMapper(string name, string beginDateField,  string endDateField, string subject, string formId, string findKey, int idConsulta)
            : this(name, beginDateField, endDateField, subject, formId, findKey, true, idConsulta)
        {
        }

        public SchedulerBaseMapper(string name, string beginDateField, string endDateField, string subject, string formId, string findKey, bool readOnly, int idConsulta)
            : this(name, beginDateField, endDateField, subject, null, formId, findKey, readOnly)
        {

        }

        /// <summary>
        /// This is the only overload whose body stores idConsulta, which switches Load to the query
        /// service.
        /// </summary>
        public SchedulerBaseMapper(string name, string beginDateField, string endDateField, string subject, int? idTabla, string formId, string findKey, bool readOnly, int idConsulta) : this(name,beginDateField,endDateField,subject,idTabla,formId,findKey,readOnly)
        {
            this.idConsulta = idConsulta;
        }

        public virtual string Name
        {
            // Falls back to the entity type name; SchedulerMappersList sorts mappers by this
            // value.
            get { return name ?? typeof(T).Name;  }
        }

        private string entityAuthorizationFilter;

        protected string EntityAuthorizationFilter
        {
            get
            {
                // Computed once: the flag is set even when there is no authorization service or no
                // idTabla, so a null result is kept and never looked up again.
                if (!authFilterSearched)
                {
                    if (AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.IAuthorizationService>() != null && idTabla.HasValue)
                    {
                        entityAuthorizationFilter = EntityDataUtil.GetFilterExpression(null, AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.IAuthorizationService>().AuthorizationFilter(idTabla.Value));
                    }
                    authFilterSearched = true;
                }

                return entityAuthorizationFilter;
            }
        }


        private string sqlAuthorizationFilter;
        bool authFilterSearched;
        bool sqlAuthFilterSearched;

        protected string SQLAuthorizationFilter
        {
            get
            {
                if (!sqlAuthFilterSearched)
                {
                    // The SQL form is built from the entity filter for type T; an empty entity
                    // filter leaves it null, and Load then adds nothing.
                    if (!string.IsNullOrEmpty(EntityAuthorizationFilter))
                    {
                        this.sqlAuthorizationFilter = EntityDataUtil.GetSQLFilterExpression(typeof(T), EntityAuthorizationFilter);
                    }
                    sqlAuthFilterSearched = true;
                }
                return sqlAuthorizationFilter;
            }
        }


        public virtual List<Appointment> Load(DateTime start, DateTime end)
        {

            List<Appointment> list = new List<Appointment>();
            // Only the date part of the begin field is compared, as yyyyMMdd with both ends
            // inclusive: an item at any hour of the end day is included, and an item that starts
            // before start is left out even if it runs into the range.
            string filter=string.Format("convert( char(8), {0}, 112) >= {1:yyyyMMdd} AND convert( char(8), {0}, 112) <= {2:yyyyMMdd}", beginDateField, start, end);
            IEnumerable items = null;
            if (parameters != null)
            {
                string sfilter = parameters.GetParameter("filter");
                if (sfilter != null)
                {
                    // Each part is put in parentheses so an OR inside one cannot widen the other.
                    filter = "(" + filter + ") AND (" + sfilter + ")";
                }
            }

            if (!string.IsNullOrEmpty(this.SQLAuthorizationFilter))
            {
                filter = "(" + filter + ") AND (" + this.SQLAuthorizationFilter + ")";
             }
            
            
            // On the query path the items are DataRowView rows of the first table; otherwise they
            // are whatever the entity service's Search returns.
            if (idConsulta.HasValue)
            {
                var dataSet=Obvobex.Altrix.Services.ConsultaService.Instance.Execute(idConsulta.Value, filter);
                items = dataSet.Tables[0].DefaultView;
            }
            else
            {
                IEntityServiceModel service=Obvobex.Altrix.Common.Services.BusinessServiceLocator.GetService(typeof(T).Name);

                items=service.Search(filter, null);
            }
                
                    

            foreach (object item in items)
            {
                Appointment app = CreateAppointment(item);
                // CreateAppointment returns null for items with no begin date, and those items are
                // skipped.
                if (app != null)
                    list.Add(app);
            }

            return list;
        }

        protected virtual Appointment CreateAppointment(object item)
        {
            double duracion = 0;
            // A field may be written as "Table.Field"; only the text after the first dot names the
            // property, and a dot at index 0 leaves the name unchanged.
            int bIndex = beginDateField.IndexOf(".");
            int eIndex = endDateField != null ? endDateField.IndexOf(".") : -1;

            string beginField = bIndex > 0 ? beginDateField.Substring(bIndex +1) : beginDateField;
            string enddField = eIndex > 0 ? endDateField.Substring(eIndex + 1) : endDateField;

            var begin = (DateTime?) EntityUtil.GetPropertyValue(item,beginField);
            if (!begin.HasValue)
                return null;
            
            object td = EntityUtil.GetPropertyValue(item,enddField);
            DateTime end = begin.Value; 
            // A DateTime end value is used as is; any other non-null value counts as hours, so 1.5
            // gives begin plus 90 minutes; a null value gives a zero-length appointment.
            if (td != null)
            {
                if (td is DateTime)
                {
                    end = (DateTime)td;
                }
                else
                {
                    duracion = Convert.ToDouble(td);
                    end = begin.Value.AddHours(duracion);
                }
            }

            Appointment app = new Appointment(begin.Value, end);
            app.Subject = EntityDataUtil.ParseExpressionText(subject, item);
            app.Locked = readOnly;
            app.Tag = item;
            return app;

        }


        public virtual Appointment CreateSingleAppointment(object item)
        {
            return CreateAppointment(item);
        }

        public virtual bool Open(object item)
        {
            return InternalOpen(item, false);
        }

        public bool InternalOpen(object item, bool newWindow)
        {

            // The find key is filled from the item, and then every '=' becomes ':' for the link's
            // filter argument.
            string filterExpression = EntityDataUtil.GetFilterExpression(item, findKey).Replace("=", ":");

            // A new window leaves out the dialog and card flags that the default open adds.
            string link = string.Format("sys://FormCommand?id={0}" + "&filter={1}" + (newWindow? "": "&dialog=true&card=true"),
                formId, filterExpression);

            AltrixUI.ExecuteCommand(link);
            // Returns false in all cases.
            return false;
        }

        public virtual bool UpdateItem(Controls.AppointmenChangeAction action, Appointment appointment, object item)
        {
            // Items that are not IEntity, such as query rows, are fetched again by findKey and the
            // first match is used; if nothing matches, it returns false and saves nothing.
            IEntity entity = item as IEntity;
            if (entity == null)
            {
                string filterExpression = EntityDataUtil.GetFilterExpression(item, findKey);
                IList list = Obvobex.Altrix.Common.Services.BusinessServiceLocator.GetService(typeof(T).Name).Search(filterExpression, null);
                if (list == null || list.Count == 0)
                    return false;
                entity = list[0] as IEntity;
            }
            
            // The begin field loses its "Table." prefix as in CreateAppointment; the end field is
            // written as given.
            EntityUtil.SetPropertyValue(entity, beginDateField.IndexOf(".") > 0 ? beginDateField.Substring(beginDateField.IndexOf(".") + 1) : beginDateField, appointment.StartDateTime);
            try
            {
                // Skipped for single-date mappers, where the constructor copied the begin field
                // into the end field; an error while setting the end is logged, and the entity is
                // still saved with the new begin.
                if (endDateField != beginDateField)
                    EntityUtil.SetPropertyValue(entity, endDateField, appointment.EndDateTime);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex.Message, ex);
            }

            Obvobex.Altrix.Common.Services.BusinessServiceLocator.GetService(typeof(T).Name).SaveEntity(entity);
            // Returns false even after a successful save.
            return false;
        }

        #region IScheduleMappingProvider Members

        public virtual bool Active
        {
            get
            {
                return active;
            }
            set
            {
                active = value;
            }
        }

        public virtual string ContextMenuGUI
        {
            get { return contextMenuGUI; }
        }

        public virtual bool DoAction(string action, object item)
        {
            // Any other action string does nothing and returns false.
            switch (action)
            {
                case "Open":
                    return InternalOpen(item, false);
                case "OpenNewWindow":
                    return InternalOpen(item, true);
            }

            return false;
        }

        public virtual CommandParameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }

        }

        #endregion

        #region ISchedulerAppointmentMapping Members


        public virtual bool IsVisible(object item, List<string> employees)
        {
            return IsVisible(item, employees, null);
        }

        public virtual bool IsVisible(object item, List<string> employees, List<string> providers)
        {
            // By default every item is visible; subclasses such as ParteOTMMapper narrow this.
            return true;
        }

        #endregion

        #region ISchedulerAppointmentMapping Members


        public virtual bool UpdateParameters
        {
            get
            {
                return updateParameters;
            }
            set
            {
                updateParameters = value;
            }
        }

        #endregion
    }
}
