/*
 * Concrete serializable sales invoice stats type that adds only a public parameterless constructor
 * to SalesInvoiceStatsBase.
 */
namespace Obvobex.Altrix.Model { 
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [CLSCompliant(true)]
    public class SalesInvoiceStats : SalesInvoiceStatsBase {
        #region Constructors
        public SalesInvoiceStats() {
        }
        #endregion
    }
}
