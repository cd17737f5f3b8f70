using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	#region NoConformidadService

	/// <summary>
	/// The NoConformidade service layer class responsible for providing the data access operations with the NoConformidade object.
	/// </summary>	
	[CLSCompliant(true)]
	public class NoConformidadService : NoConformidadServiceBase
	{
	    /// <summary>
	    /// A lazily created shared instance used by every caller of Instance.
	    /// </summary>
	    private static NoConformidadService instance;

        public static NoConformidadService Instance
        {
            get
            {
                // The null check and the assignment are not locked, so two threads arriving at
                // once can each create an instance and the last write wins.
                if (instance == null) { instance = new NoConformidadService(); }
                return instance;
            }
        }
	}
	#endregion NoConformidadService
}
