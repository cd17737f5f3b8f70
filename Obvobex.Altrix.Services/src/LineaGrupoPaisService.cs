#region Using Directives

using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// The DataRepository for LineaGrupoPais services
	/// </summary>
	[CLSCompliant(true)]
	public class LineaGrupoPaisService : LineaGrupoPaisServiceBase
	{
		// singleton instance
		private static LineaGrupoPaisService instance;
		
		/// <summary>
		/// Default constructor
		/// </summary>	
		public LineaGrupoPaisService()
		{
		}

		/// <summary>
		/// Static singleton instance
		/// </summary>	
        public static LineaGrupoPaisService Instance
        {
            // The instance is created on first access and the same one is returned on every later
            // access through this property. Nothing prevents other code from creating further
            // instances with the public constructor.
            get
            {
                if (instance == null)
				{	
                    instance = new LineaGrupoPaisService();
				}
                
                return instance;
            }
        }

	}
	
} // end namespace
