/*
 * Concrete, serializable Titulacion entity; it declares no members beyond TitulacionBase.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

	
namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class Titulacion : TitulacionBase
	{
	}
}
