/*
 * Provides one lazily created IndicadoresNCService through a static property, so callers share a
 * single object whose behavior comes from IndicadoresNCServiceBase.
 */
using System;

using Obvobex.Altrix.Model;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary> 
	/// 	Encapsulates access to the IndicadoresNC records via Service Class
	/// </summary>
	[CLSCompliant(true)]
	public class IndicadoresNCService : IndicadoresNCServiceBase
	{
        /// <summary>
        /// Stays null until Instance is first read; every later read returns that same object.
        /// </summary>
        private static IndicadoresNCService instance = null;
        public static IndicadoresNCService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new IndicadoresNCService();
                }
                return instance;
            }
        }
	}
}
