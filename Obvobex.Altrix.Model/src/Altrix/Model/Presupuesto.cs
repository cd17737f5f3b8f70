/*
 * Serializable, CLS-compliant Presupuesto type whose only own member is a parameterless
 * constructor.
 */
namespace Obvobex.Altrix.Model
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Presupuesto
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class Presupuesto : PresupuestoBase
    {
        /// <summary>
        /// A public parameterless constructor lets serializers such as XmlSerializer create
        /// instances.
        /// </summary>
        public Presupuesto()
        { }
    }
}
