using System;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key of the Relacion table. Used internally by the EntityManager.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class RelacionKey : Obvobex.Altrix.Model.EntityKeyBase
	{
		#region Variable Declarations
		
		private RelacionBase _entity;
		private System.Int32 _idRelacion;
		#endregion

		#region Constuctors
		
		public RelacionKey()
		{
		}
		/// <summary>
		/// The entity is set before IdRelacion, so the setter writes the same value back to the
		/// entity. That is a no-op because the values are equal.
		/// </summary>
		public RelacionKey(RelacionBase entity)
		{
			this.Entity = entity;
			
			if( entity != null )
			{
				this.IdRelacion = entity.IdRelacion;
			}
		}

		public RelacionKey(System.Int32 _idRelacion)
		{
			this.IdRelacion = _idRelacion;
		}
		#endregion
				
		#region Properties.
		
		public RelacionBase Entity
		{
			get{ return _entity; }
			set{ _entity = value;}
		}
		
		public System.Int32 IdRelacion
		{
			get{ return _idRelacion; }
			set
			{
				// Writing through the key changes the linked entity's column as well.
				if( Entity != null) Entity.IdRelacion = value;
				_idRelacion = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// This Method will load values into this key
		/// from an IDictionary
		/// </summary>
		/// <param name="values">Dictionary of Values to load</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry loads 0, not an error.
				IdRelacion = values["IdRelacion"] != null ? (System.Int32)EntityUtil.ChangeType(values["IdRelacion"], typeof(System.Int32)) : (int)0;
			}
		}
		/// <summary>
		/// This Method will convert this Key to an IDictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdRelacion", IdRelacion);
			return values;
		}
		#endregion

		#region ToString Method
		
		public override string ToString()
		{
			// Always ends with a newline.
			return string.Format("IdRelacion: {0}" + System.Environment.NewLine, this.IdRelacion);
		}
		#endregion
	} // end class
} // end namespace
