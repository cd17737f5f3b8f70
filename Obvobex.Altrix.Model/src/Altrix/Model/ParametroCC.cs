/*
 * Serializable entity class that takes all its members from ParametroCCBase and adds only a
 * parameterless constructor.
 */
namespace Obvobex.Altrix.Model 
{
	using System;

	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametroCC: ParametroCCBase
	{
		public ParametroCC() : base()
		{

		}
	}
}
