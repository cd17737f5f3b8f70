/*
 * Exposes one shared CuentasContablesArticulosService through Instance, created on first read,
 * while the public constructor still allows separate instances; its data operations are inherited
 * from the base class.
 */
#region Using directives

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides basic CRUD operations for CuentasContablesArticulos entity
	/// </summary>
	[CLSCompliant(true)]
	public class CuentasContablesArticulosService : CuentasContablesArticulosServiceBase
	{
		private static CuentasContablesArticulosService instance;
		public CuentasContablesArticulosService() : base() { }

        static CuentasContablesArticulosService()
        {
   
        }


        public static CuentasContablesArticulosService Instance
        {
            get
            {
                // The first read creates the instance, and later reads return the same object from
                // the static field.
                if (instance == null)
                    instance = new CuentasContablesArticulosService(); 
                return instance;
            }
        }   
	} // end class
} // end namespace
