using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key for a row in the 'Calendario' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class CalendarioKey : EntityKeyBase
	{
		#region Private Members
		private CalendarioBase _entity;
		/// <summary>
		/// Kept alongside the entity so the key still holds a value when no entity is attached.
		/// </summary>
		private Int64 _idCalendario;
		#endregion
		
		public CalendarioKey() {}
		
		public CalendarioKey(CalendarioBase entity)
		{
			// Entity is set first so the IdCalendario setter below also writes the value back to
			// the entity.
			this.Entity = entity;
			if( entity != null )
			{
			    this.IdCalendario = entity.IdCalendario;
			}
		}

		public CalendarioKey(Int64 _idCalendario)
		{
			this.IdCalendario = _idCalendario;
		}
		#region Properties

		/// <summary>
		/// Entity
		/// </summary>
		public CalendarioBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Represents the column idCalendario in the Calendario table.
		/// </summary>
		public Int64 IdCalendario
		{
			get
			{
				return _idCalendario;
			}
			set
			{
				// Setting the key pushes the value into the attached entity, keeping both in step.
				if( Entity != null ) Entity.IdCalendario = value;
				_idCalendario = value;
			}
		}
		
		
		#endregion

		#region Method
		
		/// <summary>
		/// Loads the key values from the given dictionary.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if( values != null)
			{
			    // A missing or null entry loads as 0 rather than leaving the previous value.
			    this.IdCalendario = ( values["IdCalendario"] != null ) ? (System.Int64) EntityUtil.ChangeType(values["IdCalendario"], typeof(System.Int64)) : 0;
			}
		}
		
		/// <summary>
		/// Returns the key values as a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
		    IDictionary map = new Hashtable();
			map.Add( "IdCalendario", this.IdCalendario);
			return map;
		}
		
		/// <summary>
		///  Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Ends with a newline so several keys can be joined one per line.
			return String.Format("IdCalendario: {0}{1}",this.IdCalendario, Environment.NewLine);
		}
		#endregion
	}	
}
