/*
 * Gives callers one shared, lazily created object whose behaviour comes entirely from
 * ClasificacionClienteServiceBase, reached through Instance.
 */
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;


namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The class provides data to the Application.
	///</summary>
	[CLSCompliant(true)]
	public class ClasificacionClienteService : ClasificacionClienteServiceBase
	{
        private static ClasificacionClienteService instance;

	    public ClasificacionClienteService(){
		}

        public static ClasificacionClienteService Instance { 
		    get{
				// The first read of Instance creates the object and stores it in the static field;
				// later reads return that same stored object.
				if(instance == null)
				{
				    instance = new ClasificacionClienteService();
				}
				return instance; 
			}
        }

        static ClasificacionClienteService(){
		}

	}
}
