/*
 * Serializable GPOperacionGranulacion entity that adds only a public parameterless constructor to
 * its base.
 */
using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
    public class GPOperacionGranulacion : GPOperacionGranulacionBase
	{
        public GPOperacionGranulacion()
		{
        }
    }
}
