using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// An instance of this class can be used to uniquely identify any <see cref="Series"/>
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class SeriesKey : EntityKeyBase
	{
		#region Private Members
		
		private SeriesBase _entity;
		
		private System.String _idSerie;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Instantiates an empty instance of this class.
		/// </summary>
		public SeriesKey()
		{
		}

		/// <summary>
		/// Instantiates an instance of this class using
		/// <paramref name="entity" />.
		/// </summary>
		/// <param name="entity">Entity is the object that this key identifies.</param>
		public SeriesKey(SeriesBase entity) 
		{
			// Entity is set before the identifier, which lets the IdSerie setter write back to the
			// entity. With a null entity the identifier stays unset.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdSerie = entity.IdSerie;
			}
		}

		/// <summary>
		/// Instantiates an instance of this class using
		/// key values.
		/// </summary>
		public SeriesKey(System.String _idSerie)
		{
			this.IdSerie = _idSerie;
		}
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// The key's associated entity.
		/// </summary>
		public SeriesBase Entity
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
		
		public System.String IdSerie
		{
			get	
			{
				return _idSerie; 
			}
			set
			{ 
				// The identifier is pushed to the attached entity first, so key and entity stay in
				// step whenever the key changes.
				if (this.Entity != null)
					this.Entity.IdSerie = value;

				_idSerie = value; 
			}
		}
		
		#endregion
		
		#region Load and convert methods
		
		/// <summary>
		/// Loads the key's values from a dictionary.
		/// </summary>
		/// <param name="values"><see cref="IDictionary"/> object that holds values to replace current values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string rather than null, and the lookup
				// uses the enum name as the dictionary key.
				IdSerie = values[SeriesColumn.IdSerie.ToString()] != null ? (System.String)EntityUtil.ChangeType(values[SeriesColumn.IdSerie.ToString()], typeof(System.String)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Converts the current state of this instance to an equivilant instance of <see cref="IDictionary"/>.
		/// </summary>
		/// <returns>The key values represented in a <see cref="IDictionary"/> object.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The same enum-name key used by Load is used here, so the output of this method can
			// be passed back to Load.
			values.Add(SeriesColumn.IdSerie.ToString(), IdSerie);
			return values;
		}

		#endregion
		
		#region ToString
		public override string ToString()
		{
			// The text always ends with a line break, for example "IdSerie: 12" followed by a
			// newline.
			return String.Format("IdSerie: {0}{1}",this.IdSerie, System.Environment.NewLine);
		}
		#endregion
	}
}
