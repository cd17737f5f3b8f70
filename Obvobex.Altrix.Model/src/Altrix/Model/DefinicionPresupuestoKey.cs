using System;
using System.Collections;

namespace Obvobex.Altrix.Model 
{
    /// <summary>
    /// Summary description for DefinicionPresupuestoKey.
    /// </summary>
    [Serializable]
	[CLSCompliant(true)]
    public class DefinicionPresupuestoKey : EntityKeyBase
    {
		private DefinicionPresupuestoBase _entity;

		private long _idDefinicionPresupuesto;


        /// <summary>
        /// constructor
        /// </summary>
        public DefinicionPresupuestoKey()
        {
        }

		/// <summary>
		/// construct given DefinicionPresupuesto instance
		/// </summary>
		/// <param name="entity">The entity.</param>
		public DefinicionPresupuestoKey(DefinicionPresupuestoBase entity)
		{
			// Entity is assigned before the id so that the id setter writes back to the same
			// entity.
			Entity = entity;
			if (entity != null) 
			{
				IdDefinicionPresupuesto = entity.IdDefinicionPresupuesto;
			}
		}

		/// <summary>
		/// construct given values.
		/// </summary>
		/// <param name="_idDefinicionPresupuesto">The _id definicion presupuesto.</param>
		public DefinicionPresupuestoKey(long _idDefinicionPresupuesto)
		{
			// No entity is attached here, so the id is stored only in the key.
			this.IdDefinicionPresupuesto = _idDefinicionPresupuesto;
		}

		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public DefinicionPresupuestoBase Entity 
		{
			get 	{		return _entity;	}
			set 	{ 		_entity = value;   	}
		}

		/// <summary>
		/// Gets or sets the id definicion presupuesto.
		/// </summary>
		/// <value>The id definicion presupuesto.</value>
		public long IdDefinicionPresupuesto
		{
			get { return _idDefinicionPresupuesto; }
			set
			{
				// The id is pushed into the attached entity as well, keeping the key and its
				// entity in step.
				if ( Entity != null)  Entity.IdDefinicionPresupuesto = value; 
					_idDefinicionPresupuesto = value;
			}
		}
        /// <summary>
        /// loads the specified values.
        /// </summary>
        /// <param name="values">The values.</param>
        public override void Load(IDictionary values)
        {
			// A null dictionary leaves the key unchanged.
			if (values != null) 
			{
								// A missing or null entry resets the id to 0 rather than leaving
								// the previous value.
								IdDefinicionPresupuesto  = (values["IdDefinicionPresupuesto"] != null) 
					? (long)EntityUtil.ChangeType(values["IdDefinicionPresupuesto"], typeof(long)) : (long)0;

			}
        }

        /// <summary>
        /// Converts to dictionary.
        /// </summary>
        /// <returns></returns>
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
            // The dictionary key name matches the one Load reads, so ToDictionary and Load
            // round-trip.
            values.Add("IdDefinicionPresupuesto", IdDefinicionPresupuesto);
            return values;
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The trailing newline lets several keys be concatenated one per line.
            return string.Format("IdDefinicionPresupuesto: {0}{1}"
				, IdDefinicionPresupuesto, Environment.NewLine);
        }

    }
}
