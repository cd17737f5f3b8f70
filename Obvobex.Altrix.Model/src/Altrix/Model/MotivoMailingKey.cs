using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="MotivoMailing"/> object.
	/// This type is intended to assist the developer in passing around the primary key for a
	///	particular <c>MotivoMailing</c> object without having to hold a reference
	///	to the <c>MotivoMailing</c> object itself.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class MotivoMailingKey : EntityKeyBase
	{	
		#region Private Member Variables
		private MotivoMailingBase _entity;
		private int _idMotivoMailing;

		#endregion
	
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoMailingKey"/> class.
		/// </summary>
		public MotivoMailingKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoMailingKey"/> using
		/// a reference to the related object.
		/// </summary>
		/// <param name="entity">The <see cref="MotivoMailing"/> object this key wraps.</param>
		public MotivoMailingKey(MotivoMailingBase entity)
		{
			// The entity is set before the id so that the id assignment writes through to that
			// same entity.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdMotivoMailing = entity.IdMotivoMailing;

			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoMailingKey"/> using
		/// the value for each key field.
		/// </summary>
		/// <param name="_idMotivoMailing"></param>
		public MotivoMailingKey(int _idMotivoMailing)
		{
			this.IdMotivoMailing = _idMotivoMailing;
		}
		#endregion 
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the <see cref="MotivoMailing"/> instance for this <see cref="MotivoMailing"/>.
		/// Setting this property updates the key properties based on the incoming entity instance.
		/// </summary>
		public MotivoMailingBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the value for the IdMotivoMailing property.
		/// </summary>
		public int IdMotivoMailing
		{
			get { return _idMotivoMailing; }
			set
			{
				// Writing the key pushes the value into the wrapped entity first; that entity's
				// setter then writes back here with an equal value.
				if(Entity != null) Entity.IdMotivoMailing = value;
				_idMotivoMailing = value;
			}
		}
		#endregion 
		
		#region Methods
		///<summary>
		///Loads the current key property values from the given dictionary.
		///</summary>
		///<remarks>Typically this method is called only by internal framework methods,
		///but it is public in case you need to use it as well.
		///<para>This method was designed to fill a key object from the values returned in an <see cref="IDictionary"/>
		///collection, such as <see cref="IDataReader.GetValues"/>.</para>
		///</remarks>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0; any other value is converted to Int32 and
				// may throw on a value that does not fit.
				this.IdMotivoMailing = values["IdMotivoMailing"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdMotivoMailing"], typeof(System.Int32)) : (int)0;

			}
		}
		
		
		/// <summary>
		/// Creates a new <see cref="IDictionary"/> object containing the property names and values represented 
		/// by the current key property values.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> containing property error names and 
		/// values represented by the current key.</returns>
		public override IDictionary ToDictionary()
		{	
			IDictionary values = new Hashtable();
			// The dictionary key must match the name that Load reads back.
			values.Add("IdMotivoMailing", this.IdMotivoMailing);
			return values;
		}
		
		/// <summary>
		/// Returns a string representation of the of the <see cref="MotivoMailingKey"/>
		/// by converting all values to a string and concatenating them.
		/// </summary>
		/// <returns>A <see langword="String" /> that represents the current <see cref="MotivoMailingKey"/>.</returns>
		public override string ToString()
		{
			return
				String.Format("IdMotivoMailing: {0}{1}",
					this.IdMotivoMailing,
				Environment.NewLine);
		}
		#endregion 
	}// End Class
}
