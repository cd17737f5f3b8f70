/*
 * Holds the primary key of a SAT entity as one Int32 and keeps it in step with an optional
 * attached entity. The IdSAT setter writes through to that entity. Load and ToDictionary both key
 * the value by the enum name of SATColumn.IdSAT, so Load reads what ToDictionary writes.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Class for the references to the field/s of the entity
    ///  that represents the primary key.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class SATKey : EntityKeyBase
	{
		#region Fields

        private SATBase _entity;
		private System.Int32 _idSAT;

		#endregion

		#region Constructors

		public SATKey()
		{
		}

		public SATKey(SATBase entity)
		{
			// Entity is assigned first so the IdSAT assignment below writes the same value back
			// into the entity.
			this.Entity = entity;
			if ((entity != null))
			{
				this.IdSAT = entity.IdSAT;
			}
		}


		public SATKey(System.Int32 _idSAT)
		{
			this.IdSAT = _idSAT;
		}

		#endregion

		#region Properties

        /// <summary>
        /// Holds the reference to the SAT 
        /// by which the Key will be created.
        /// </summary>
		public SATBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}


		public System.Int32 IdSAT
		{
			get
			{
				return this._idSAT;
			}
			set
			{
			    // When an entity is attached, changing the key also changes the entity's IdSAT.
			    if (this.Entity != null)
			        this.Entity.IdSAT = value;
			    this._idSAT = value; 
			}
		}


		#endregion

		#region Methods

		public override void Load(System.Collections.IDictionary values)
		{
			if ((values != null))
			{
				// A missing or null entry resets the key to 0 instead of keeping its old value.
				this.IdSAT = ((values[SATColumn.IdSAT.ToString()] != null) ? ((System.Int32)(EntityUtil.ChangeType(values[SATColumn.IdSAT.ToString()], typeof(System.Int32)))) : ((System.Int32)(0)));
			}
		}

		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary dict = new System.Collections.Hashtable();
			dict.Add(SATColumn.IdSAT.ToString(), this.IdSAT);
			return dict;
		}
		
		public override string ToString()
		{
			return string.Format("IdSAT: {0}{1}", this.IdSAT, System.Environment.NewLine);
		}

		#endregion
	}
}
