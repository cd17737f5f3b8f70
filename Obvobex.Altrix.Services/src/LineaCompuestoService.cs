/*
 * Gives out one shared LineaCompuestoService, created the first time Instance is read.
 */
using System;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// LineaCompuestoService
	/// </summary>
    [CLSCompliant(true)]
	public class LineaCompuestoService : LineaCompuestoServiceBase
	{
        private static LineaCompuestoService instance;
        static LineaCompuestoService() { }
        public LineaCompuestoService() { }
        /// <summary>
        /// Later reads return that same object, but the public constructor can still create
        /// separate instances.
        /// </summary>
        public static LineaCompuestoService Instance { get { if (instance == null) instance = new LineaCompuestoService(); return instance; } }
    } // end class
}
