/*
 * Concrete, serializable subclass of IncotermBase that adds only a parameterless constructor.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
    [Serializable, CLSCompliant(true)]
    public class Incoterm : IncotermBase
    {
        #region Constructors
        public Incoterm() : base() { }
        #endregion Constructors
    }
}
