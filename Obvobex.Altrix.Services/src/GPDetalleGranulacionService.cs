using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the DataRepository.GPDetalleGranulacionService class that is used
	/// to provide insert, update, delete, select, and search 
	/// functionality for the <see cref="GPDetalleGranulacion"/> object.
	/// </summary>
	[CLSCompliant(true)]
	public class GPDetalleGranulacionService : GPDetalleGranulacionServiceBase
	{
	    /// <summary>
	    /// This holds the shared instance and is created on the first read of Instance.
	    /// </summary>
	    private static GPDetalleGranulacionService instance;

	    static GPDetalleGranulacionService()
	    {
	    }

	    public GPDetalleGranulacionService()
	    {
	        
	    }

	    /// <summary>
	    /// The instance is created lazily with no locking, so two threads that read it at the same
	    /// moment can each create their own.
	    /// </summary>
	    public static GPDetalleGranulacionService Instance
	        => instance ?? (instance = new GPDetalleGranulacionService());
	}
}
