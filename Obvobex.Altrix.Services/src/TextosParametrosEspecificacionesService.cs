/*
 * Provides one shared TextosParametrosEspecificacionesService, created on the first read of
 * Instance; the public constructor still allows separate instances, and all other behaviour is
 * inherited from the base class.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using System.DirectoryServices;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class TextosParametrosEspecificacionesService : TextosParametrosEspecificacionesServiceBase
	{
		private static TextosParametrosEspecificacionesService instance;
		
		public TextosParametrosEspecificacionesService()
		{
		}
		
		public static TextosParametrosEspecificacionesService Instance
		{
			get
			{
				// The first read creates the instance, and later reads return that same object
				// because nothing here resets the field.
				if(instance == null)
				{
					instance = new TextosParametrosEspecificacionesService();
				}
				return instance;
			}
		}	
		
	}
}
