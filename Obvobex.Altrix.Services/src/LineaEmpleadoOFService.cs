using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services
{
	#region LineaEmpleadoOFService
	/// <summary>
	///    The service layer for the <see cref="LineaEmpleadoOF"/> class.
	///</summary>
	[CLSCompliant(true)]
	public class LineaEmpleadoOFService : LineaEmpleadoOFServiceBase
	{
		/// <summary>
		/// Shared by every caller for the life of the process and created lazily on first use.
		/// </summary>
		private static LineaEmpleadoOFService instance = null;


		///<summary>
		///   Returns the singleton instance of the LineaEmpleadoOF service. 
		///</summary>
		public static LineaEmpleadoOFService Instance
		{
			get
			{
				// The check and the assignment are not locked, so two threads that arrive first at
				// once can each build an instance, and one of them is then replaced.
				if (instance == null)
					{
					   instance = new LineaEmpleadoOFService();
					}
					return instance;
			}
		}
	}
	#endregion
}
