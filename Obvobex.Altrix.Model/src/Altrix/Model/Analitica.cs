/*
 * Serializable, CLS-compliant entity class that adds nothing to AnaliticaBase beyond a
 * parameterless constructor.
 */
using System;


namespace Obvobex.Altrix.Model
{
	#region Analitica

	[Serializable, CLSCompliant(true)]
	public class Analitica : AnaliticaBase
	{	
		public Analitica()
		{	
		}
  }	
  #endregion
}
