/*
 * Adds to the generated GPEspecieMedicado service a delete of every row that has a given
 * IdSysArticulo, plus one shared instance that is created when first requested.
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
	/// Represents the Service class for the <see cref="GPEspecieMedicado"/> domain Entity.
	/// </summary>
	[CLSCompliant(true)]
	public class GPEspecieMedicadoService : GPEspecieMedicadoServiceBase
	{
        private static GPEspecieMedicadoService instance;

        public GPEspecieMedicadoService()
            : base() { }

	    public bool DeleteByIdSysArticulo(long idSysArticulo)
	    {
	        // The id is a long, so the formatted text can hold only a number; for example, 42
	        // gives WHERE IdSysArticulo=42.
	        Obvobex.Altrix.Services.Utilities.QueryService.ExecuteNonQuery(
	            $"DELETE GPEspecieMedicado WHERE IdSysArticulo={idSysArticulo}");
	        // Returns true whenever the query call does not throw, however many rows were removed.
	        return true;
	    }

        public static GPEspecieMedicadoService Instance
        {
            get
            {
                if (instance == null)
                    instance = new GPEspecieMedicadoService();
                return instance;
            }
        }
    }
} // end namespace
