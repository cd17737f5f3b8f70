/*
 * Gives callers one shared rule service object that is created on first use and gets all its data
 * access from the base service class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;

using System.Xml.Serialization;

#region Obvobex.Altrix.Services

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'SGAReglas' table.
	///</summary>
	[CLSCompliant(true)]
	public class SGAReglasService : SGAReglasServiceBase
	{
	    /// <summary>
	    /// Stays null until Instance is first read; later reads return the object stored here.
	    /// </summary>
	    private static SGAReglasService instance = null;

		///<summary>
		///</summary>
        public SGAReglasService()
		{
		}
		
		///<summary>
		///</summary>
        public static SGAReglasService Instance
		{
			get 
			{ 
			    if (instance == null)
			    {
			        // Built only on the first read.
			        instance = new SGAReglasService();
			    }
			    return instance;
			}
		}
	}
}
#endregion
