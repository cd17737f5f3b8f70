 #region Using Directives
using System;

using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
#endregion


namespace Obvobex.Altrix.Services
{
	///<summary>
	/// This is a Service base class that provides the business logic methods for the TipoGravedad entity.
	///</summary>
	[CLSCompliant(true)]
	public class TipoGravedadService : TipoGravedadServiceBase
	{
		/// <summary>
		/// One shared instance per AppDomain, created lazily by Instance.
		/// </summary>
		private static TipoGravedadService instance;

		/// <summary>
		/// Initializes a new instance of the TipoGravedadService class.
		/// </summary>
		public TipoGravedadService()
		{
		}

		/// <summary>
		/// Gets the shared instance of the TipoGravedadService, creating it on first use.
		/// </summary>
		public static TipoGravedadService Instance
		{
			get
			{
				// This check is not locked, so two threads racing on first use can each create an
				// instance; whichever assignment comes last becomes the one kept.
				if (instance == null)
				{
					instance = new TipoGravedadService();
				}
				return instance;
			}
		}

		/// <summary>
		/// An explicit static constructor drops beforefieldinit, so static initialization happens
		/// on first access to the type.
		/// </summary>
		static TipoGravedadService()
		{
		}
	}
}
