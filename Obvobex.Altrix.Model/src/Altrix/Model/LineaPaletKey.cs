/*
 * Holds the IdLineaPalet key and can be bound to a LineaPalet entity, so setting the key also
 * writes it into that entity. Load and ToDictionary move the key to and from a dictionary under
 * the name "IdLineaPalet".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>Represents the entity's key fields.</summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class LineaPaletKey : EntityKeyBase
	{
		private LineaPaletBase _entity;
		private Int64 _idLineaPalet;

		public LineaPaletKey() 
		{
		}

		public LineaPaletKey(LineaPaletBase entity) 
		{
			// Entity is assigned first so that the IdLineaPalet setter writes the id back into
			// that same entity; a null entity leaves the id at 0.
			Entity = entity;
			if ( entity !=null )
			{ 
								IdLineaPalet = entity.IdLineaPalet;
												}
		}

		public LineaPaletKey(Int64 _idLineaPalet) 
		{
									this.IdLineaPalet = _idLineaPalet;
					}

		#region Properties


		public LineaPaletBase Entity
		{
			set { _entity = value; }
			get { return _entity; }
		}

						public Int64 IdLineaPalet
		{
			set 
			{
								if ( Entity != null ) Entity.IdLineaPalet = value;
								_idLineaPalet = value;
							}
			get { return _idLineaPalet; }
		}
		#endregion

		public override void Load(IDictionary values)
		{
			if ( values != null )
			{		
								// A null dictionary leaves the key unchanged, and a null entry
								// sets it to 0; any other value is converted to Int64.
								IdLineaPalet = values["IdLineaPalet"] != null ? (Int64) EntityUtil.ChangeType(values["IdLineaPalet"], typeof(Int64)) : (Int64) 0;
											}
		}

        public override System.Collections.IDictionary ToDictionary()
        {
            IDictionary map = new Hashtable();
                        map.Add("IdLineaPalet", IdLineaPalet);
            return map;
        }

		public override string ToString()
		{
      return string.Format("IdLineaPalet: {0}{1}", IdLineaPalet, Environment.NewLine);
        }		
	}
}
