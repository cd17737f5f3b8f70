/*
 * Gives the generated GPIncompatibilidad service one shared instance that is created when first
 * requested, and adds no behaviour of its own.
 */
using System;

using Obvobex.Altrix;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the Service class for the <see cref="GPIncompatibilidad"/> domain Entity.
	/// </summary>
	[CLSCompliant(true)]
	public class GPIncompatibilidadService : GPIncompatibilidadServiceBase
	{
        private static GPIncompatibilidadService instance;

        public GPIncompatibilidadService()
            : base() { }
        
	    public static GPIncompatibilidadService Instance
        {
            get
            {
                // The first read builds the instance, and later reads return that same object.
                if (instance == null)
                    instance = new GPIncompatibilidadService();
                return instance;
            }
        }
	}
} // end namespace
