/*
 * Concrete entity type; construction runs only the base constructor, giving fresh field data in
 * the Added state.
 */
using System;
namespace Obvobex.Altrix.Model
{
	[System.CLSCompliant(true)]
	[Serializable]
	public class ValorCampo : ValorCampoBase
	{
		#region Constructors
		public ValorCampo() :base()
		{
		}
		#endregion
	}
}
