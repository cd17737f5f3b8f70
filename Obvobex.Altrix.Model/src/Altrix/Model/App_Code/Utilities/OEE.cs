using System.Collections.Generic;


namespace Obvobex.Altrix.Model.App_Code.Utilities
{
    /// <summary>
    /// Holds the inputs of an OEE calculation for one node and derives availability, performance
    /// and quality from them. Every ratio returns 0 instead of dividing by zero.
    /// </summary>
    public class OEE
    {
        public decimal avaliableTime = 0;
        public decimal activeOFTime = 0;
        public decimal runTime = 0;

        public string nodeName;

        public decimal idealPerformance;
        public decimal idealProduction;
        public decimal totalProduction;

        decimal faultyProduction;

        // Control de errores
        private bool hasQuality = false;

        List<string> errors;
        List<string> warnings;

        /// <summary>
        /// Quality only counts once AddFaultyProduction has been called. Without it the total is
        /// availability times performance. For example, 0.9 * 0.8 gives 0.72; with quality 0.95 it
        /// gives 0.684.
        /// </summary>
        public decimal OEETotal()
        {
            if (hasQuality)
                return OEEA() * OEEP() * OEEQ();
            else
                return OEEA() * OEEP();
        }

        /// <summary>
        /// Availability = (Tiempo disponible – tiempo de parada) / Tiempo Disponible
        /// </summary>
        /// <returns></returns>
        public decimal OEEA()
        {
            // runTime over avaliableTime, so both must be in the same unit. For example, 420 / 480
            // gives 0.875.
            return avaliableTime == 0 ? 0 : runTime / avaliableTime;
        }        
        /// <summary>
        /// Performance = (Unidades * Tiempo Ideal por Unidad) / Disponibilidad
        /// </summary>
        /// <returns></returns>
        public decimal OEEP()
        {
            // A nonzero idealProduction takes priority, and the ratio is plain units over ideal
            // units. The idealPerformance path is only used when idealProduction is 0.
            if (idealProduction != 0)
                return totalProduction / idealProduction;
            // Divides runTime by 60 and treats 1 / idealPerformance as units per that period. For
            // example, idealPerformance 0.5, 100 units and runTime 120 give (2 * 100) / 2 = 100.
            return (runTime != 0 && idealPerformance != 0) ? (1 / idealPerformance * totalProduction) / (runTime / 60) : 0;
        }
        /// <summary>
        /// Quality = Unidades Buenas / Total Unidades
        /// </summary>
        /// <returns></returns>
        public decimal OEEQ()
        {
            // Good units over total units. For example, (200 - 10) / 200 gives 0.95. When no
            // faulty units are added, this returns 1 as long as production is nonzero.
            return totalProduction == 0 ? 0 : (totalProduction - faultyProduction) / totalProduction;
        }
        /// <summary>
        /// Añade un error a la lista de errores del calculo del OEE
        /// </summary>
        /// <param name="errorMessage">Error</param>
        public void AddError(string errorMessage)
        {
            if (errors == null) errors = new List<string>();
            errors.Add(errorMessage);
        }
        /// <summary>
        /// Retorna la lista de error del calculo del OEE
        /// </summary>
        /// <returns>Lista de Errores</returns>
        public List<string> GetErrors()
        {
            // Returns null, not an empty list, until the first AddError call.
            return errors;
        }
        /// <summary>
        /// Añade un aviso a la lista de avisos del calculo del OEE
        /// </summary>
        /// <param name="warnMessage"></param>
        public void AddWarning(string warnMessage)
        {
            if(warnings==null) warnings = new List<string>();
            warnings.Add(warnMessage);
        }
        /// <summary>
        /// Retorna la lista de avisos del calculo del OEE
        /// </summary>
        /// <returns>Lista de avisos</returns>
        public List<string> GetWarnings()
        {
            return warnings;
        }
        /// <summary>
        /// Adds faulty produced units and marks this instance as having quality data
        /// </summary>
        public void AddFaultyProduction(decimal units)
        {
            hasQuality = true;
            faultyProduction += units;           
        }
        /// <summary>
        /// Gets the faulty produced units
        /// </summary>
        /// <returns></returns>
        public decimal GetFaultyProduction()
        {
            return faultyProduction;
        }
        /// <summary>
        /// Gets if this instance has errors
        /// </summary>
        /// <returns></returns>
        public bool HasErrors()
        {
            // The list is created only by AddError, so a non-null list means at least one error
            // was added.
            return errors != null;
        }
        /// <summary>
        /// Gets if this instance has warnings
        /// </summary>
        /// <returns></returns>
        public bool HasWarnings()
        {
            return warnings != null;
        }
        public bool HasQuality()
        {
            return hasQuality;
        }

        /// <summary>
        /// Builds an anonymous snapshot that includes the computed ratios. The values are read at
        /// call time, so later changes to the fields are not reflected.
        /// </summary>
        public object WebObject()
        {
            return new
            {
                OEETotal = OEETotal(),
                OEEA = OEEA(),
                OEEP = OEEP(),
                OEEQ = OEEQ(),

                avaliableTime = avaliableTime,
                activeOFTime = activeOFTime,
                runTime = runTime,
                nodeName = nodeName,
                idealPerformance = idealPerformance,
                idealProduction = idealProduction,
                totalProduction = totalProduction,
                faultyProduction = faultyProduction,

                // Control de errores
                hasQuality = hasQuality,
                errors = errors,
                warnings = warnings

            };
        }
    }
}
