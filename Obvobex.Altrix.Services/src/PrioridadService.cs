using System;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The service for Prioridad entities.
	/// </summary>
	[CLSCompliant(true)]
	public class PrioridadService : PrioridadServiceBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PrioridadService"/> class.
		/// </summary>
		public PrioridadService() : base()
		{
		}
		
		#endregion Constructors

		#region global instance

		/// <summary>
		/// One instance is shared by every caller of Instance after it is first created.
		/// </summary>
		private static PrioridadService instance = null;

		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>The instance.</value>
		public static PrioridadService Instance {
			get
			{
				// The instance is created on the first read of this property, not when the type
				// loads.
				if (null == instance)
					instance = new PrioridadService();
				
				return instance;
			}
		}
		#endregion
	}
}
