/*
 * Concrete Importacion entity adding checklist and IEntity contracts to ImportacionBase.
 */
using System;

namespace Obvobex.Altrix.Model
{
[Serializable]
[System.CLSCompliant(true)]
public class Importacion : ImportacionBase, IHasCheckList, IEntity
{
	#region Constructors

	public Importacion()
	{
	}

	#endregion
}
}
