/*
 * A serializable ObjetoNoConformidad entity that adds nothing to its base class.
 */
using System;

namespace Obvobex.Altrix.Model {
    [Serializable]
    [System.CLSCompliant(true)]
    public class ObjetoNoConformidad: ObjetoNoConformidadBase {

		public ObjetoNoConformidad() {}
	}
}
