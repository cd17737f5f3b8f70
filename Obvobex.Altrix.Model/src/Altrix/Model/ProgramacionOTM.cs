/*
 * Concrete entity over ProgramacionOTMBase, adding only a parameterless constructor.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[CLSCompliant(true)]
	public class ProgramacionOTM : ProgramacionOTMBase 
	{
		public ProgramacionOTM() : base() { }
	}
}
