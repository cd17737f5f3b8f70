using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entidad FormulaEntity
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class Formula : FormulaBase, IHasCheckList, IEntity
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Formula()
		{
		}
	}//Formula
}
