using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Shared single instance of the data service derived from <see cref="TipoParametroServiceBase"/>.
	/// </summary>	
	[CLSCompliant(true)]
	public class TipoParametroService : TipoParametroServiceBase
	{
	    /// <summary>
	    /// Lazily created and not locked: two threads that first read Instance at the same time can
	    /// each build an instance, and one of them is then replaced.
	    /// </summary>
	    private static TipoParametroService instance;

	    /// <summary>
	    /// The constructor is public, so other instances can still be created apart from the shared
	    /// one.
	    /// </summary>
	    public TipoParametroService()
	    {
	    }

	    public static TipoParametroService Instance
	    {
	        get
	        {
	            if (instance == null)
	            {
	                instance = new TipoParametroService();
	            }

	            return instance;
	        }
	    }
	}
} // end namespace
