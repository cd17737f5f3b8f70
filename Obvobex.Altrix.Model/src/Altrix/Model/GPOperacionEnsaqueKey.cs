/*
 * Holds the single long IdEnsaque primary key of a GPOperacionEnsaque entity. The key may be bound
 * to an entity, and setting the key's IdEnsaque then updates the entity too. A key can be built
 * empty, from an entity or from a raw id. It can be loaded from a dictionary and written back to
 * one under the name "IdEnsaque".
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
    /// <summary>
		/// Encapsulates the PrimaryKey for the GPOperacionEnsaque table.
		/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
    public class GPOperacionEnsaqueKey : EntityKeyBase
	{
		private GPOperacionEnsaqueBase _entity;
		private long _idEnsaque;
		
		
		public GPOperacionEnsaqueBase Entity 
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public long IdEnsaque
		{
			get { return _idEnsaque;}
			set
			{
				// The bound entity is written first so that it and the key agree; without an
				// entity only the field changes.
				if(Entity != null) Entity.IdEnsaque = value;
				_idEnsaque = value;
			}
		}

		public GPOperacionEnsaqueKey() {}

        public GPOperacionEnsaqueKey(GPOperacionEnsaqueBase entity)
        {
            this.Entity = entity;
            if (entity != null)
			{
				this.IdEnsaque = entity.IdEnsaque;
			}
        }

 		public GPOperacionEnsaqueKey(long _idEnsaque)
		{
			this.IdEnsaque = _idEnsaque;
		}
 
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A null values dictionary leaves the key unchanged, and a null entry sets 0.
				this.IdEnsaque = values["IdEnsaque"] != null ? (long)EntityUtil.ChangeType(values["IdEnsaque"], typeof(long)) : (long)0;
			}
		}
		
		public override System.Collections.IDictionary ToDictionary() 
		{
			IDictionary _ht = new Hashtable();

			_ht.Add("IdEnsaque", IdEnsaque);
			return (_ht);
		}
		
		public override System.String ToString() 
		{
			return string.Format("IdEnsaque: {0}{1}", IdEnsaque, Environment.NewLine);
		}
	}
}
