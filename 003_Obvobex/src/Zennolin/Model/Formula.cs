using System;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Logic;
using Obvobex.Zennolin.Model.Exceptions;

namespace Obvobex.Zennolin.Model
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
