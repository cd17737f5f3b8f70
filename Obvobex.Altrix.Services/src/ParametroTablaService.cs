using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the service class for the <see cref="ParametroTabla"/> domain model.
	///</summary>
	[CLSCompliant(true)]
	public class ParametroTablaService : ParametroTablaServiceBase
	{
		/// <summary>
		/// One shared instance per process, created on first use through Instance.
		/// </summary>
		private static ParametroTablaService instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroTablaService"/> class.
		/// </summary>
		public ParametroTablaService()
		{
		}

		/// <summary>
		/// An explicit static constructor stops the runtime from running type initialisation early
		/// through beforefieldinit.
		/// </summary>
		static ParametroTablaService()
		{
		}

		/// <summary>
		/// Gets the instance of this class.
		/// </summary>
		public static ParametroTablaService Instance
		{
			get
			{
				// The null check and assignment are not locked, so two threads calling at once can
				// each build an instance and one of them is lost.
				if(instance == null)
				{
					instance = new ParametroTablaService();
				}
				return instance;
			}
		}
	}
} // end namespace
