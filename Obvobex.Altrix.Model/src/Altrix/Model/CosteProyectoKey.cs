#region Using Directives

using System;
using System.Collections;

using Obvobex.Altrix.Model;

#endregion 

namespace Obvobex.Altrix.Model
{
	#region CosteProyectoKey Class

	///<summary>
	/// Wrapper class for CosteProyecto Primary Key.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class CosteProyectoKey : EntityKeyBase
	{
		#region Variable Declarations
		CosteProyectoBase _entity;
		long _idCosteProyecto;
		#endregion
		
		#region Constructors						
		///<summary>
		/// Constructor for CosteProyectoKey
		///</summary>
		public CosteProyectoKey()
		{}
		
		///<summary>
		///Constructor for CosteProyectoKey
		///</summary>
		public CosteProyectoKey(CosteProyectoBase entity)
		{
			// Entity is assigned before the id, so the setter below also writes to the entity.
			Entity = entity;
			if (entity != null)
			{
				// The value read from the entity is written back to that same entity, because
				// Entity is set first.
				IdCosteProyecto = entity.IdCosteProyecto;
			}
		}
		
		///<summary>
		/// Constructor for CosteProyectoKey
		///</summary>
		public CosteProyectoKey( long _idCosteProyecto )
		{
			this.IdCosteProyecto = _idCosteProyecto;
		}
		#endregion
		
		#region Properties
		
		///<summary>
		/// Gets or sets the CosteProyectoBase for this CosteProyectoKey.
		///</summary>
		public CosteProyectoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		///<summary>
		/// Gets or sets the IdCosteProyecto for this CosteProyectoKey.
		///</summary>
		public long IdCosteProyecto
		{
			get { return _idCosteProyecto; }
			set
			{
				// Changing the key also changes the bound entity, so both stay in step.
				if( Entity != null )
				{
					Entity.IdCosteProyecto = value;
				}
				_idCosteProyecto = value;
			}
		}

		#endregion
		
		#region Methods

		///<summary>
		/// Loads the CosteProyectoKey from a dictionary.
		///</summary>
		public override void Load(IDictionary values)
		{
			if( values != null)
			{
				// A missing or null entry loads as 0.
				this.IdCosteProyecto = values["IdCosteProyecto"] != null ? (long)EntityUtil.ChangeType(values["IdCosteProyecto"], typeof(long)) : (long)0;
			}
		}
		
		///<summary>
		/// Returns a dictionary of the CosteProyectoKey.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdCosteProyecto", IdCosteProyecto);
			return values;
		}

		///<summary>
		/// Returns a string representation of the CosteProyectoKey.
		///</summary>
		public override string ToString()
		{
			return string.Format("IdCosteProyecto: {0}{1}", IdCosteProyecto, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
