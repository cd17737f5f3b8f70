using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	#region JobLineaTareaMantenimientoKey

	///	<summary>
	///	Wraps the unique identifier values for the JobLineaTareaMantenimiento object.
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class JobLineaTareaMantenimientoKey : EntityKeyBase
	{	

		#region Private Member Variables
		/// <summary>
		/// When set, every key property write is pushed into this entity too, so the key and the
		/// entity stay in step.
		/// </summary>
		private JobLineaTareaMantenimientoBase _entity;
		private long _idLineaTareaMantenimiento;
		#endregion	

  		#region Constructors
		public JobLineaTareaMantenimientoKey()
		{
		}
		
		public JobLineaTareaMantenimientoKey(JobLineaTareaMantenimientoBase entity)
		{
			this.Entity = entity;
		
			if (entity != null)
			{
				// Copies the id through the property setter, which writes the same value back to
				// the entity.
				this.IdLineaTareaMantenimiento = entity.IdLineaTareaMantenimiento;
			}	
		}
		
		public JobLineaTareaMantenimientoKey(long _idLineaTareaMantenimiento)
		{
			this.IdLineaTareaMantenimiento = _idLineaTareaMantenimiento;
		}
		
		#endregion
		
		#region Public Properties
		
		public JobLineaTareaMantenimientoBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		
		///<summary>
		///Wraps the value of the IdLineaTareaMantenimiento property
		///<para>Allows Nulls: false</para>
		///<para>Primary Key: true</para>
		///<para>Foreign Key: false</para>
		///<para>Column Size: 19</para>
		///<para>Data Type: Int64</para>
		///</summary>
		public long IdLineaTareaMantenimiento
		{
			get { return _idLineaTareaMantenimiento; }
			set 
			{				
				// The entity is written before the field, so an entity setter that throws leaves
				// the key's field unchanged.
				if( this.Entity != null )
					this.Entity.IdLineaTareaMantenimiento = value;
		
				_idLineaTareaMantenimiento = value; 
			}
		}		


		#endregion
		
	
		#region Public Methods

		///<summary>
		/// Loads the key from an IDictionary<br/>
		///</summary>
		public override void Load( IDictionary values )
		{
			if( values != null )
			{
				// A missing or null entry loads as 0 rather than failing; present values are
				// converted to long.
				IdLineaTareaMantenimiento = (values["IdLineaTareaMantenimiento"] != null) ? ( long ) EntityUtil.ChangeType(values["IdLineaTareaMantenimiento"], typeof( long )) : (long)0;
			}
		}
		
		///<summary>
		/// Return a IDictionary representation of the entity
		///</summary>
		public override IDictionary ToDictionary()
		{
			// Keys in the dictionary use the same names that Load reads, so ToDictionary and Load
			// round-trip.
			IDictionary values = new Hashtable();
			values.Add("IdLineaTareaMantenimiento", IdLineaTareaMantenimiento);
			return values;
		}
		
		///<summary>
		/// provides a string value for the key containing the property name/values
		///</summary>
		public override string ToString()
		{
			return "IdLineaTareaMantenimiento: " + IdLineaTareaMantenimiento + Environment.NewLine;
		}
		#endregion
	}
	#endregion
}
