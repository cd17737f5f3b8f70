using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Service' class for the Financiacion table.
	/// Service classes are used to query and save entities.
	/// </summary>
	[CLSCompliant(true)]
	public class FinanciacionService : FinanciacionServiceBase
	{
        /// <summary>
        /// Holds the single instance created lazily by Instance; nothing else assigns it.
        /// </summary>
        private static FinanciacionService instance;

        public FinanciacionService()
            : base()
        {
        }

        /// <summary>
        /// Returns the interest associated to given days
        /// </summary>
        /// <param name="dias">Days</param>
        /// <returns>Interest rate</returns>
        public decimal GetInteres(int dias)
        {
            //Query the table to return the corresponding interest according to the number of days
            //between two intervals
            FinanciacionQuery wheres = new FinanciacionQuery(true);
            // A row matches when DiasPrimerPago <= dias <= DiasPrimerPago2, both ends included;
            // with ranges 0-30 and 31-60, dias 30 picks the first and 31 the second.
            wheres.AppendLessThanOrEqual(FinanciacionColumn.DiasPrimerPago, dias.ToString());
            wheres.AppendGreaterThanOrEqual(FinanciacionColumn.DiasPrimerPago2, dias.ToString());

            // Find passes no order, so if ranges overlap, which matching row comes first is up to
            // the data source.
            TList<Financiacion> rates = this.Find(wheres);
            if (rates.Count > 0)
            {
                // The interest stands in the first registry of the ones found
                return rates[0].Interes;
            }
            else
            {
                // If nothing was found, we return 0
                return 0M;
            }
        }

        /// <summary>
        /// Hides the base Instance with "new", so calls through the base type do not reach this
        /// property; the null check has no locking, so two threads can each create an instance.
        /// </summary>
        public static new FinanciacionService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FinanciacionService();
                }
                return instance;
            }
        }
	}
}
