#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Represents the Service class for the GPEspecie domain model.
    /// </summary>
    /// <remarks>
    /// This class is derived from a base class defining the service layer methods for the GPEspecie domain model.<br/>
    /// You can customize the service layer by adding new methods or override existing ones.
    /// </remarks>
    /// <seealso cref="GPEspecieService"/> 
    [CLSCompliant(true)]
    public class GPEspecieService : GPEspecieServiceBase
    {
        #region Singleton

        private static GPEspecieService instance = null;
        public static GPEspecieService Instance
        {
            // The lazy creation has no lock, so two threads calling at the same time may each
            // create an instance, and only one of them is kept.
            get { return instance ?? (instance = new GPEspecieService()); }
        }

        #endregion
    } // end class
} // end namespace
