using System;
using System.Collections;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the Primary Key for a <see cref="ArchivosActivos"/> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class ArchivosActivosKey : EntityKeyBase
	{
		#region Constructors
			public ArchivosActivosKey()
			{
			}

			public ArchivosActivosKey(ArchivosActivosBase entity)
			{
				// The entity is set before the fields are assigned; each setter writes the same
				// value back into the entity, which is a no-op there.
				this.Entity = entity;
				if (entity != null)
				{
				this.IdActivo = entity.IdActivo;
				this.IdArchivo = entity.IdArchivo;
				}
			}
			
			/// <summary>
			/// This key is not linked to an entity, so setting it changes no entity.
			/// </summary>
			public ArchivosActivosKey(int _idActivo, long _idArchivo)
			{
				this.IdActivo = _idActivo;
				this.IdArchivo = _idArchivo;
			}
			
			#endregion // End of Constructors

		#region Accessors
			private ArchivosActivosBase _entity;
			private int _idActivo;
			private long _idArchivo;

			///<summary>
			/// The entity object.
			///</summary>
			public ArchivosActivosBase Entity
			{
				get { return _entity; }
				set { _entity = value; }
			}
		#endregion

		#region Public Properties
		
			public int IdActivo
			{
				get
				{
					return _idActivo;
				}
				set
				{
					// When linked, the entity is updated first, which raises its change events and
					// can promote its state.
					if(Entity != null)
						(Entity as ArchivosActivosBase).IdActivo = value;
					_idActivo = value;
				}
			}

			public long IdArchivo
			{
				get
				{
					return _idArchivo;
				}
				set
				{
					if(Entity != null)
						(Entity as ArchivosActivosBase).IdArchivo = value;
					_idArchivo = value;
				}
			}

		#endregion	
		

		/// <summary>
		/// Loads the specified dictionary of key/value pairs into the property values of the current object.
		/// </summary>
		/// <param name="values">The IDictionary object containing the properties and values to load.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0 rather than failing.
				IdActivo = values["IdActivo"] != null ? (int) EntityUtil.ChangeType(values["IdActivo"], typeof(int)) : (int)0;
				IdArchivo = values["IdArchivo"] != null ? (long) EntityUtil.ChangeType(values["IdArchivo"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Converts the current object to its respective IDictionary dictionary of key/value pairs representation.
		/// </summary>
		/// <returns>The IDictionary containing the properties and values for the current object.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdActivo", IdActivo);
			values.Add("IdArchivo", IdArchivo);
			return values;
		}
		
		/// <summary>
		/// Returns a String that shows the current properties for the entity object this key respresents.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdActivo: {0}{2}IdArchivo: {1}{2}",
				IdActivo,
				IdArchivo, Environment.NewLine);
		}
	}
}
