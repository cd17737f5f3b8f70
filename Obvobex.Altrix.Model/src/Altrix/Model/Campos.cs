using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;



namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This class is the entity class for the Campos object.
    ///	Table: Campos
    ///	Primary Key: Campo, IdSysRelObject
    /// </summary>
    [CLSCompliant(true)]
    [Serializable]
    public class Campos :	CamposBase
    {
        /// <summary>
        /// Hand-written subclass of CamposBase; the mapped behaviour lives in the base class.
        /// </summary>
        public Campos()
            : base()
        {
        }
	}
}
