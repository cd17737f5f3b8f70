using System;
using System.Security.Principal;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// A business logic component that is intented to be used when managing LineaCosteIncidencia objects.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaCosteIncidenciaService : LineaCosteIncidenciaServiceBase
	{
		/// <summary>
		/// Holds the single shared instance, created on first access to Instance.
		/// </summary>
		static LineaCosteIncidenciaService instance = null;
		
		/// <summary>
		/// 	Returns the singleton instance of the LineaCosteIncidenciaService class.
		/// </summary>
		public static new LineaCosteIncidenciaService Instance
		{
			get
			{ 
				// Created lazily: the first read builds the service and later reads return that
				// same object.
				if ((LineaCosteIncidenciaService.instance == null))
				{
					LineaCosteIncidenciaService.instance = new LineaCosteIncidenciaService();
				}
				
				return LineaCosteIncidenciaService.instance; 
			}
		}
	}
}
