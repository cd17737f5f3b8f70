using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The default implementation of the <see cref="ILineaGrupoPropiedadesService"/> interface that provides the default mechanism 
	/// for execution of methods that is defined in the service. This functionality is accessed through the service layer.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaGrupoPropiedadesService : LineaGrupoPropiedadesServiceBase
	{
	    #region Singleton
	
		/// <summary>
		/// The lazy getter below has no locking, so two threads can race and each create an
		/// instance; the last one assigned is kept.
		/// </summary>
		static LineaGrupoPropiedadesService instance;

		/// <summary>
		/// Gets the single instance of the service.
		/// </summary>
		/// <value></value>
		public static LineaGrupoPropiedadesService Instance
		{
			get
			{
				// Created on first access, then reused for the life of the AppDomain.
				if (instance == null)
				{
					instance = new Obvobex.Altrix.Services.LineaGrupoPropiedadesService();
				}
				return instance;
			}
		}

		#endregion

	}
}
