namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// Represents the entity object.
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public class Monedas : MonedasBase
    {           
        public Monedas()
        {
        }


        /// <summary>
        /// ISO 4217 code for the euro, for comparing against stored currency codes.
        /// </summary>
        public const string EURO = "EUR";


    }

}
