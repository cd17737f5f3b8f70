#region using directives

using System;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{
	#region GPDetalleBatchKey class

	/// <summary>
	/// Represents the primary key of the <c>GPDetalleBatch</c> entity object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPDetalleBatchKey : EntityKeyBase
	{
		#region Private members

		private GPDetalleBatchBase _entity = null;
		private long _idDetalleBatch;
		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleBatchKey"/> class.
		/// </summary>

		public GPDetalleBatchKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleBatchKey"/> class.
		/// </summary>
		/// <param name="entity">An instance of GPDetalleBatchBase to use with the key.</param>
		public GPDetalleBatchKey(GPDetalleBatchBase entity)
		{
			// Entity is set first so that the IdDetalleBatch assignment below also reaches it.
			this.Entity = entity;
			if ( entity != null )
			{
				// With a null entity the key keeps its default id of 0.
				this.IdDetalleBatch = entity.IdDetalleBatch;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPDetalleBatchKey"/> class.
		/// </summary>
		public GPDetalleBatchKey(long _idDetalleBatch)
		{
			this.IdDetalleBatch = _idDetalleBatch;
		}
		#endregion

		#region Properties
	
		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		/// <value>A reference to the <c>GPDetalleBatchBase</c> instance that the key is used for.</value>
		public GPDetalleBatchBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public long IdDetalleBatch
		{
			get
			{
				return _idDetalleBatch;
			}
			set
			{
				// Writing the key also writes through to the attached entity, so the key and its
				// entity stay in step.
				if (this.Entity != null) this.Entity.IdDetalleBatch = value;
				_idDetalleBatch = value;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Load values from the supplied <see cref="IDictionary"/>.
		/// </summary>
		/// <param name="values">IDictionary instance that contains the key values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than keeping the previous key value; a
				// null dictionary leaves the key unchanged.
				this.IdDetalleBatch = (values["IdDetalleBatch"] != null) ? (long) EntityUtil.ChangeType(values["IdDetalleBatch"], typeof(long)) : (long) 0;
			}
		}

		/// <summary>
		/// Creates a new <see cref="IDictionary"/> object that contains the key.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> object that contains the key values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary entry uses the same name that Load reads, so the output of
			// ToDictionary can be passed back to Load.
			values.Add("IdDetalleBatch", IdDetalleBatch);
			return values;
		}
		
		/// <summary>
		/// Returns the primary key values as a string.
		/// </summary>
		/// <returns>The primary key values as a string.</returns>
		public override string ToString()
		{
			return String.Format("IdDetalleBatch: {0}{1}",
				IdDetalleBatch, Environment.NewLine
			);
		}
		#endregion
	}
	#endregion
}
