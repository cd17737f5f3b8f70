using System;
using System.Collections;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents the unique identity of a <see cref="LineaOperacionOF"/> object.
	/// </summary>
	[CLSCompliant(true)]
	[System.Serializable]	
	public class LineaOperacionOFKey : EntityKeyBase
	{	
		#region Class Data
		private LineaOperacionOFBase _entity;
		private long _idLineaOperacionOF;
		
		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="LineaOperacionOFKey"/> class.
		/// </summary>
		public LineaOperacionOFKey()
		{
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="LineaOperacionOFKey"/> class.
		/// </summary>
		/// <param name="entity">A <see cref="LineaOperacionOF"/> instance that the Id is associated with.</param>
		public LineaOperacionOFKey(LineaOperacionOFBase entity)
		{
			// The entity is set before the id so that the IdLineaOperacionOF setter below writes
			// the same value back to the entity.
			this.Entity = entity;
			
			if (entity != null)
			{
				// Without an entity the id stays at 0.
				this.IdLineaOperacionOF = entity.IdLineaOperacionOF;
			}
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="LineaOperacionOFKey"/> class.
		/// </summary>
		public LineaOperacionOFKey(long _idLineaOperacionOF)
		{
			// No entity is attached here, so the setter only stores the value locally.
			this.IdLineaOperacionOF = _idLineaOperacionOF;
		}
		#endregion
		
		#region Public Properties		

		/// <summary>
		/// Gets or sets the Entity associated with the EntityKey.
		/// </summary>
		/// <value>
		/// The <see cref="LineaOperacionOF"/> instance that this key is associated with.
		/// </value>
		public LineaOperacionOFBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}		
		
		/// <summary>
		/// Gets or sets the IdLineaOperacionOF property.
		/// </summary>
		public long IdLineaOperacionOF
		{
			get { return _idLineaOperacionOF; }
			// When an entity is attached, setting the key also changes the entity's id, keeping
			// the two in step.
			set { if (this.Entity != null) this.Entity.IdLineaOperacionOF = value; _idLineaOperacionOF = value; }
		}
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Initializes the key from an Hashtable
		/// </summary>
		/// <param name="values">Hash Table which contains the keys for this object.
		///	<para>
		///		Keys:    
		///		<list type="">
		///							<item>IdLineaOperacionOF</item>
		///		</list>
		///	</para>
		/// </param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than keeping the old value. A
				// null dictionary leaves the key untouched.
				this.IdLineaOperacionOF = (values["IdLineaOperacionOF"] != null) ? (long) EntityUtil.ChangeType(values["IdLineaOperacionOF"], typeof(long)) : 0L;
			}
		}
		
		/// <summary>
		/// Returns a key collection containing the properties of the instance that represent the key. 
		/// </summary>
		/// <returns cref="IDictionary">
		/// <para>An <see cref="IDictionary"/> containing the unique keys for this instance. Contains following pairs:</para>
		/// <para>Keys:</para>
		/// <para>
		///		<list type="">
		///							<item>IdLineaOperacionOF</item>
		///		</list>
		///	</para>
		/// </returns>
		public override IDictionary ToDictionary()
		{									
			IDictionary keys = new Hashtable();
			keys.Add("IdLineaOperacionOF", this.IdLineaOperacionOF);			
			return keys;			
		}
		
		/// <summary>
		/// Returns a text string of the properties of the instance that represent the key.
		/// </summary>		
		/// <returns>
		/// A text string containing the unique keys for this instance.
		///<para>
		///		Format: propertyName: value + Environment.NewLine
		///		
		///		<list type="">
		///						<item>IdLineaOperacionOF</item>
		///		</list>
		///	</para>
		/// </returns>
		public override string ToString()
		{						
			// Example: an id of 42 gives "IdLineaOperacionOF: 42" followed by a newline.
			return String.Format("IdLineaOperacionOF: {0}{1}", this.IdLineaOperacionOF, Environment.NewLine);
		}
						
		#endregion
	}	
}
