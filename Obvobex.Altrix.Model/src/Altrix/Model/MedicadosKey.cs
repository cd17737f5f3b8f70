using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the column(s) that represent the Primary Key, if any,
	/// for the Medicados object. Keys are used to uniquely identify
	/// Altrix.NET.Model.Entities.Medicados objects from a bulk load.
	/// </summary>
    [Serializable] 
	[CLSCompliant(true)]
	public class MedicadosKey : EntityKeyBase {
		#region Constructors
		public MedicadosKey() {
		}
	
		/// <summary>
		/// A null entity is allowed and leaves IdSysArticulo at 0.
		/// </summary>
		public MedicadosKey(MedicadosBase entity) {
			Entity = entity;
			if (entity != null) {
                IdSysArticulo = entity.IdSysArticulo;
			}
		}
	
        public MedicadosKey(long _idSysArticulo)
        {
            IdSysArticulo = _idSysArticulo;
        }
		#endregion

		#region Properties
		MedicadosBase _entity;
		public MedicadosBase Entity {
			get { return _entity; }
			set { _entity = value; }
		}
		
        long _idSysArticulo;
        public long IdSysArticulo
        {
            get 
            {
                return _idSysArticulo; 
            }
            set 
            {
                // The attached entity is updated before the key's own field, so the key and entity
                // stay in step whenever the key changes.
                if (Entity != null)
                    Entity.IdSysArticulo = value;
                _idSysArticulo = value;
            }
        }
		#endregion

        #region Persistence
		/// <summary>
		/// Overridden to treat our Properties as a dictionary of values.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values) {
			// A null dictionary leaves the current key unchanged.
			if (values != null) {
                // A missing or null entry becomes 0 rather than an error, so 0 cannot be told
                // apart from an absent key. A non-null value is converted, so a string "42" loads
                // as 42L.
                IdSysArticulo = (values["IdSysArticulo"] != null) ? (long)EntityUtil.ChangeType(values["IdSysArticulo"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Overridden to return our properties in a dictionary.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary() {
			IDictionary values = new Hashtable();
			// The key name must match the one read in Load, so a ToDictionary/Load round trip
			// keeps the value.
			values.Add("IdSysArticulo", IdSysArticulo);
			return values;
		}
        #endregion

		public override string ToString() {
			// The trailing newline lets several keys be joined into one line-per-key listing.
			return string.Format("IdSysArticulo: {0}{1}", IdSysArticulo, Environment.NewLine);
		}
	} // End of MedicadosKey
}
