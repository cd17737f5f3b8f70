/*
 * Exposes one shared LineaMailingService through Instance, created on first read, while the public
 * constructor still lets callers build separate instances.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Public service API for LineaMailing
    /// </summary>
    [CLSCompliant(true)]
    public class LineaMailingService : LineaMailingServiceBase
    {
		/// <summary>
		/// Stays null until Instance is first read; every later read returns this same object.
		/// </summary>
		private static LineaMailingService instance;
        public LineaMailingService() {}
        public static LineaMailingService Instance 
        { 
            get 
            { 
                if (instance == null)
                {
                    instance = new LineaMailingService();
                }
                return instance; 
            } 
        }
    }
}
