#region Using Directives

using System;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model{
	#region GPCamionKey Class

	/// <summary>
	/// GPCamionKey Class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class GPCamionKey : EntityKeyBase
	{
		#region Variable Declarations
		private GPCamionBase _entity;
		
		private long _idSysCamion;

		#endregion

		#region Constructors
		///<summary>
		/// Create a new instance of the <see cref="GPCamionKey"/> class.
		///</summary>
		public GPCamionKey()
		{
		}
		
		///<summary>
		/// Create a new instance of the <see cref="GPCamionKey"/> class.
		///</summary>
		public GPCamionKey(GPCamionBase entity)
		{
			// The entity is attached before the id is set, so the id assignment writes back to
			// that same entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdSysCamion = entity.IdSysCamion;
			}
		}
		
		///<summary>
		/// Create a new instance of the <see cref="GPCamionKey"/> class.
		///</summary>
		public GPCamionKey(long _idSysCamion)
		{
			this.IdSysCamion = _idSysCamion;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The entity instance this key is related to.
		/// </summary>
		public GPCamionBase Entity
		{
			get { return _entity; } 
			set { _entity = value; }
		}

		public long IdSysCamion
		{
			get { return _idSysCamion; }
			set
			{
				// Entity is cast to GPCamion, so a key attached to any other GPCamionBase subclass
				// throws here.
				if (Entity != null) ((GPCamion)Entity).IdSysCamion = value;
				this._idSysCamion = value;
			}
		}
		#endregion

		#region Methods
		#region Load
		///<summary>
		/// Loads values from the supplied <see cref="IDictionary"/> object.
		///</summary>
		///<param name="values">A collection of name/value pairs.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null IdSysCamion entry loads as 0.
				this.IdSysCamion = values["IdSysCamion"] != null ? (long) EntityUtil.ChangeType(values["IdSysCamion"], typeof(long)) : (long)0;
			}
		}
		#endregion
		
		#region ToDictionary
		///<summary>
		/// Emits the object as a collection of key-value pairs.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysCamion", IdSysCamion);
			return values;
		}
		#endregion
		
		#region ToString
		public override string ToString()
		{
			return string.Format("IdSysCamion: {0}{1}", this.IdSysCamion, Environment.NewLine);
		}
		#endregion
		#endregion
	}
	#endregion
}
