using System;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// An instance of this entity.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class SyncMaster : SyncMasterBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMaster"/> class.
		/// </summary>
		public SyncMaster() : base() { }
		#endregion
	} // End Of Class
}
