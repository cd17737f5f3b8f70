using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// The base class for a key object that holds primary key information (or a subset of the information)
	/// for the related entity, RevisionPresupuesto, and has methods to interact with a
    /// key/value collection.
	/// </summary>
	[Serializable()]
    [CLSCompliant(true)]
	public class RevisionPresupuestoKey : EntityKeyBase
	{
		#region Constructors

		/// <summary>
        /// Initializes a new instance of the RevisionPresupuestoKey class.
		/// </summary>
		public RevisionPresupuestoKey()
		{
		}

		/// <summary>
        /// Initializes a new instance of the RevisionPresupuestoKey class.
		/// </summary>
		/// <param name="entity">A RevisionPresupuesto instance.</param>
        public RevisionPresupuestoKey(RevisionPresupuestoBase entity)
        {
            // The entity is set before the id so the id comes from the entity and is not written
            // back to it.
            this.Entity = entity;
            if (entity != null)
            {
                IdRevisionPresupuesto = entity.IdRevisionPresupuesto;
            }
        }

		/// <summary>
        /// Initializes a new instance of the RevisionPresupuestoKey class.
		/// </summary>
		public RevisionPresupuestoKey(long _idRevisionPresupuesto)
		{
			this.IdRevisionPresupuesto = _idRevisionPresupuesto;
		}

		#endregion Constructors
		
		#region Properties
		private RevisionPresupuestoBase _entity;

		/// <summary>
		/// Gets or sets the RevisionPresupuesto object if available.
		/// </summary>
		public RevisionPresupuestoBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		private long _idRevisionPresupuesto;
		
		/// <summary>
        ///  Gets or sets the IdRevisionPresupuesto.
		/// </summary>
		public long IdRevisionPresupuesto
		{
			get
			{
                return this._idRevisionPresupuesto;
			}
			set
			{
				// A bound key writes the new id through to its entity.
				if (this.Entity != null)
					this.Entity.IdRevisionPresupuesto = value;

                this._idRevisionPresupuesto = value;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Load values out of an IDictionary based key/value collection and populate the key.
		/// </summary>
		/// <param name="values">IDictionary.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0; other values are converted to long.
				IdRevisionPresupuesto = (values["IdRevisionPresupuesto"] != null) ? (long)EntityUtil.ChangeType(values["IdRevisionPresupuesto"], typeof(long)) : 0;
			}
		}

		/// <summary>
		/// Produces an IDictionary based Collection of key/value pairs representations
		/// of the current RevisionPresupuesto object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdRevisionPresupuesto", IdRevisionPresupuesto);
			return map;
		}

		/// <summary>
		/// Returns a string that represents the current RevisionPresupuesto object.
		/// </summary>
		/// <returns>A string that represents the current RevisionPresupuesto object.</returns>
		public override string ToString()
		{
			return string.Format("IdRevisionPresupuesto: {0}{1}",	IdRevisionPresupuesto, Environment.NewLine);
        }

		#endregion Methods
	}
}
