/*
 * Describes any object that can be priced from a rate: an optional rate key, employee,
 * professional category, cost price, unit and currency.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITarifable {
        System.Nullable<System.Int64> IdTarifa {
            get; set;
        }
        System.String IdEmpleado {
            get; set;
        }
        System.String IdCategoriaProfesional {
            get; set;
        }
        decimal PrecioCoste {
            get; set;
        }
        System.String IdUnidadPrecio {
            get; set;
        }
        System.String IdMoneda {
            get; set;
        }
        /// <summary>
        /// Read-only, so the implementer supplies or computes this date and callers cannot set it
        /// through this interface.
        /// </summary>
        System.DateTime FechaTarifa {
            get;
        }
    }
}
