/*
 * Keeps one shared RevisionPresupuestoService, created on first use of Instance, that carries the
 * behaviour of RevisionPresupuestoServiceBase.
 */
using System;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Class CLSCompliant for RevisionPresupuestoService class.
	///</summary>
	[CLSCompliant(true)]
	public class RevisionPresupuestoService : RevisionPresupuestoServiceBase
	{
		private static RevisionPresupuestoService instance;

		public static RevisionPresupuestoService Instance { 
			get {
				// The first read creates the object; every later read returns that same one.
				if (instance == null) {
					instance = new RevisionPresupuestoService();
				}
				return instance;  
			}
		}
	}
}
