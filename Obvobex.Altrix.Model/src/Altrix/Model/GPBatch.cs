/*
 * A public, serializable concrete type over GPBatchBase that adds only a parameterless
 * constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
    [CLSCompliant(true)]
    [Serializable()]
    public class GPBatch : GPBatchBase
    {
        public GPBatch(){ }
    }
}
