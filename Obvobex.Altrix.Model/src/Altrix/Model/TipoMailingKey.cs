#region Using Directives
using System;
using System.Collections;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Model
{	
	#region TipoMailingKey

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TipoMailing"/> object.
	/// </summary>
	/// <seealso cref="TipoMailing"/>
	[Serializable]
	[CLSCompliant(true)]	
	public class TipoMailingKey : EntityKeyBase
	{	
		#region Private Members
		/// <summary>
		/// Two-way link: when this is set, the key's id setter writes through to the entity.
		/// </summary>
		private TipoMailingBase _entity;
		#endregion
	
		#region Public Properties	

        /// <summary>
		/// Gets or sets the instance of <see cref="TipoMailingBase"/> to which the current key applies/belongs.
		/// </summary>
		public TipoMailingBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
	
		#region IdTipoMailing

		private int _idTipoMailing;

		/// <summary>
		/// 	Gets or sets the IdTipoMailing property.<br/>
		/// 	The underlying column is used as part of the primary key.
		/// </summary>
		public int IdTipoMailing
		{
			get { return _idTipoMailing; }
			set
			{
				// The entity is written first. Its setter writes back into the entity's own key,
				// which is normally this instance, and the assignment below repeats the same
				// value.
				if (Entity != null)
					Entity.IdTipoMailing = value;

				_idTipoMailing = value;
			}
		}
		#endregion IdTipoMailing
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMailingKey"/> class.
		/// </summary>
		public TipoMailingKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMailingKey"/> class.
		/// </summary>
		/// <param name="entity">The instance of <see cref="TipoMailingBase"/> containing the primary keys to load with.</param>
		public TipoMailingKey(TipoMailingBase entity)
		{
			Entity = entity;
			
			if (entity != null)
			{
				// Goes through the property setter, so the value is pushed back to the entity; the
				// values match, so the entity's setter returns early.
				this.IdTipoMailing = entity.IdTipoMailing;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMailingKey"/> class.
		/// </summary>
		public TipoMailingKey(int _idTipoMailing)
		{
			this.IdTipoMailing = _idTipoMailing;
		}
		#endregion Constructors
		
		#region Helper Load Methods

		/// <summary>
		/// Loads the primary key values into the <see cref="TipoMailingKey"/> from the supplied <see cref="System.Collections.IDictionary"/> instance.
		/// </summary>
		/// <param name="values">A <see cref="System.Collections.IDictionary"/> instance containing copies of the unique identifier values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads 0 instead of throwing. A value that cannot be
				// converted fails in the conversion call.
				this.IdTipoMailing = ( values["IdTipoMailing"] != null ) ? (int) EntityUtil.ChangeType(values["IdTipoMailing"], typeof(int)) : 0;
			}
		}
		
		/// <summary>
		/// Returns the current values of the default primary key wrapped in a <see cref="System.Collections.IDictionary"/> collection.  
		/// </summary>
		/// <returns>An initialized <see cref="System.Collections.IDictionary"/> collection instance with their keys initially set to their respective property/database column naming.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// The dictionary key must match the name used in Load for the two to round-trip.
			values.Add("IdTipoMailing", this.IdTipoMailing);

			return values;
		}
		#endregion
		
		#region IComparer Members

		/// <summary>
		/// Returns a <see cref="String">String</see> that represents the PrimaryKey-values in this <see cref="TipoMailingKey"/> instance.
		/// </summary>
		/// <returns>A <see cref="String">String</see> containing the key values delimited by a new line.</returns>
		public override string ToString()
		{
			// The output ends with a newline, so joined keys appear one per line.
			return String.Format("IdTipoMailing: {0}{1}", this.IdTipoMailing, Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
