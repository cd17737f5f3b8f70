/*
 * Serializable concrete entity that adds nothing beyond what PaisesBase provides.
 */
namespace Obvobex.Altrix.Model {
    using System;

    [Serializable]
    [System.CLSCompliant(true)]
    public class Paises : PaisesBase {
        public Paises() {
        }
    }
}
