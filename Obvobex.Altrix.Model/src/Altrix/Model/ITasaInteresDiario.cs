/*
 * Declares one dated row of daily reference interest rates with an Int64 key: an overnight rate
 * and four Euribor terms.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
    public interface ITasaInteresDiario {
        System.Int64 IdTasaInteresDiario {
            get; set;
        }
        System.Int64 OriginalIdTasaInteresDiario {
            get; set;
        }
        System.DateTime Fecha {
            get; set;
        }
        /// <summary>
        /// Every rate is a nullable decimal, so a day can lack any of them, while Fecha is always
        /// required.
        /// </summary>
        System.Nullable<decimal> Eonia {
            get; set;
        }
        System.Nullable<decimal> Euribor1m {
            get; set;
        }
        System.Nullable<decimal> Euribor3m {
            get; set;
        }
        System.Nullable<decimal> Euribor6m {
            get; set;
        }
        System.Nullable<decimal> Euribor12m {
            get; set;
        }
        System.Object Clone();
    }
}
