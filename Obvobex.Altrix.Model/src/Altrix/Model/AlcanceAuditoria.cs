#region using

using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An object representation of the 'AlcanceAuditoria' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class AlcanceAuditoria : AlcanceAuditoriaBase
	{
		/// <summary>
		/// Concrete entity type; all state and behaviour live in AlcanceAuditoriaBase.
		/// </summary>
		public AlcanceAuditoria() : base()
		{
		}				
	}
}
