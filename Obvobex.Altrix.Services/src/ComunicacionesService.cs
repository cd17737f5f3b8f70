using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The Comunicaciones service layer supports business logic and data provider abstraction.
	///	This class contains services used to operate with Comunicaciones objects.
	/// </summary>
	[CLSCompliant(true)]
	public partial class ComunicacionesService : ComunicacionesServiceBase
	{
		#region Static Service

	    /// <summary>
	    /// 	Gets the Default Instance of the service (ie; the <see cref="ComunicacionesService"/> type).
	    /// </summary>
	    /// <value>The instance of the <see cref="ComunicacionesService"/>.</value>
        public static ComunicacionesService Instance
		{
            get
			{
                // The instance is created on the first read. Later reads return the same
                // ComunicacionesService.
                if (instance == null) 
				{
					instance = new ComunicacionesService();
                }

                // Every caller shares this single instance.
                return instance;
            }
        }

        private static ComunicacionesService instance = null;
        
		#endregion Static Service
	}
}
