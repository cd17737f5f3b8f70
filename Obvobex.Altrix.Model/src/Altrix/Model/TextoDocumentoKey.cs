using System;
using System.Collections;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents the unique identifier for the <see cref="TextoDocumentoBase">TextoDocumento</see> 
	///		<see cref="EntityBase">Entity</see>.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TextoDocumentoKey : EntityKeyBase
	{
		#region " Private Members "
		
		private TextoDocumentoBase	_entity;
		private long	
		
		
			_idTextoDocumento;
		#endregion " Private Members "
		
		#region " Constructors "
		public TextoDocumentoKey() : base()
		{
		}
							
		/// <summary>
		///		Constructs a key using data from a <see cref="TextoDocumentoBase">TextoDocumento</see> object.
		/// </summary>
		/// <param name="entity">The entity object to be associated with.</param>
		public TextoDocumentoKey(TextoDocumentoBase entity)
		{
			// The entity is attached before the id is copied, so the setter below writes the id
			// back into the same entity, which leaves it unchanged.
			this.Entity = entity;

			if (entity != null)
			{
			
				// With a null entity the key keeps the default id of zero.
				this.IdTextoDocumento = entity.IdTextoDocumento;
				
			}
		}
		
		/// <summary>
		///		Constructs a key using supplied values.
		/// </summary>
		public TextoDocumentoKey(long _idTextoDocumento)
		{
			// No entity is attached here, so the value is only stored in the key.
			this.IdTextoDocumento = _idTextoDocumento;
		}
		
		#endregion " Constructors "

		#region " Public Properties "
		
	#region Entity Property
		/// <summary>
		/// 	Gets or sets the underlying <see cref="TextoDocumentoBase"/> object.
		/// </summary>
		public TextoDocumentoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
	#endregion
	
		#region IdTextoDocumento
		/// <summary>
		/// 	Gets or sets the IdTextoDocumento property.
		/// </summary>
		public long IdTextoDocumento
		{
			get
			{
				return _idTextoDocumento;
			}
			
			set
			{
				// reflect new value in entity, if key is attached
				if (this.Entity != null)
					this.Entity.IdTextoDocumento = value;					
			
				_idTextoDocumento = value;
			}
		}
		#endregion
			
		#endregion " Public Properties "

		#region " Public members "
	
		/// <summary>
		///		implements <see cref="IEntityId.Load">IEntityId.Load</see> 
		/// </summary>
		/// <param name="values">A dictionary contain the key values to use for loading the entity</param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the current id untouched, but a dictionary without the
			// entry sets the id to zero.
			if (values != null)
			{
				// The stored value may be of another numeric or string type, so it is converted to
				// long before the cast.
				this.IdTextoDocumento = values["IdTextoDocumento"] != null ? (long) EntityUtil.ChangeType(values["IdTextoDocumento"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		///		Builds an <see cref="IDictionary">IDictionary</see> object from key properties 
		///		in the current instance.
		/// </summary>
		/// <returns>A <see cref="IDictionary">IDictionay</see> instance that contains the entity key values.</returns>
		public override IDictionary ToDictionary()
		{
			// Only the single key column goes in, under the same name that Load reads, so the two
			// round-trip.
			IDictionary values = new Hashtable();
		
			values.Add("IdTextoDocumento", IdTextoDocumento);
			
			return values;
		}
		
		/// <returns>A <see cref="string">String</see> instance that contains the entity key values.</returns>
		public override string ToString( )
		{
			// A trailing newline is added, so callers that join several keys get one per line.
			return string.Concat(
			 "IdTextoDocumento: ",IdTextoDocumento,Environment.NewLine
				
			); 
		}
		
		#endregion " Public members "
		
}
}
