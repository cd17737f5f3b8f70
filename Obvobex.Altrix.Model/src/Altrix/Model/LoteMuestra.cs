/*
 * Serializable concrete entity deriving from LoteMuestraBase, adding only a parameterless
 * constructor.
 */
namespace Obvobex.Altrix.Model
{
    using System;

    [Serializable()]
    [CLSCompliant(true)]
    public class LoteMuestra : LoteMuestraBase
    {
        public LoteMuestra()
        {
        }
	}
}
