/*
 * Declares a schedulable task with dates, a decimal duration, resources, schedules and recurrence
 * data, linked to neighbouring tasks through Anterior and Siguiente.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITask {
        System.Int64 IdTarea {
            get; set;
        }
        System.String Tarea {
            get; set;
        }
        System.Nullable<System.Int32> IdOperacion {
            get; set;
        }
        System.Nullable<System.DateTime> FechaInicio {
            get; set;
        }
        System.Nullable<System.DateTime> FechaFin {
            get; set;
        }
        decimal Duracion {
            get; set;
        }
        /// <summary>
        /// A non-generic IList with only a getter: the implementer fixes which list is returned,
        /// and its elements come back as object and need casting.
        /// </summary>
        IList Recursos {
            get;
        }
        IList Programaciones {
            get;
        }
        System.Int32 TipoRecurrencia {
            get;
        }
        System.Nullable<System.DateTime> FechaInicioRecurrencia {
            get;
        }
        decimal MargenValido {
            get; set;
        }
        System.String IdUnidadBase {
            get; set;
        }
        /// <summary>
        /// Read-only, like TipoRecurrencia and FechaInicioRecurrencia, so the implementer derives
        /// or fixes these values.
        /// </summary>
        System.Boolean EsLineal {
            get;
        }
        /// <summary>
        /// Both links are set independently, so keeping Anterior and Siguiente consistent with each
        /// other is left to the caller.
        /// </summary>
        ITask Anterior {
            get; set;
        }
        ITask Siguiente {
            get; set;
        }
    }
}
