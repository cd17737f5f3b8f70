/*
 * Exposes one shared LineaTarifaService through Instance, created on first access and reused
 * afterwards, with all behaviour coming from LineaTarifaServiceBase.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

	
namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Service for the 'LineaTarifa' table.
	///</summary>
    [CLSCompliant(true)]
	public class LineaTarifaService : Obvobex.Altrix.Services.LineaTarifaServiceBase
	{
	    /// <summary>
	    /// Null until Instance is first read, then holds the object that Instance keeps returning.
	    /// </summary>
	    static LineaTarifaService instance;

        public static LineaTarifaService Instance
        {  
            get 
            {
                if (instance == null)
	                instance = new Obvobex.Altrix.Services.LineaTarifaService();
	            return instance;
	        }
        }
	}
}
