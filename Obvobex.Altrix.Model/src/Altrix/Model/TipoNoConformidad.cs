using System;

using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This class represent a type of noncomformity.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class TipoNoConformidad : TipoNoConformidadBase
	{
        /// <summary>
        /// This constructor creates an empty object.
        /// </summary>
        public TipoNoConformidad() { }
    }
}
