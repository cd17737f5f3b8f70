namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;
	using System.Data.SqlClient;

	/// <summary>
	///		Class PlanKey.
	///		<para>Primary key for the Plan object</para>
	/// </summary>	
	[Serializable, CLSCompliant(true)]	
	public class PlanKey : EntityKeyBase
	{		
		PlanBase _entity;
		int _idPlan;

		/// <summary>
		///		Constructor for PlanKey.
		/// </summary>
		public PlanKey() { 
			
		}

		/// <summary>
		///		Constructor for PlanKey.
		/// </summary>
		public PlanKey(PlanBase entity) {
			// Entity is set first so that assigning IdPlan below also writes through to it.
			this.Entity = entity;
			
			// With a null entity the key keeps IdPlan at 0.
			if(entity != null)
				this.IdPlan = entity.IdPlan;
			

		}// end constructor	

		/// <summary>
		///		Constructor for PlanKey.
		/// </summary>
		public PlanKey(int _idPlan) {
			this.IdPlan = _idPlan;
			
		}// end constructor	
	
	
	
		/// <summary>
		///		Populates the primary key from a dictionary.
		/// </summary>
		/// <param name="values">Dictionary with the key values to load.</param>
		public override void Load(IDictionary values) {
			if(values != null) {
				// A missing or null "IdPlan" entry loads as 0; a null dictionary leaves the key
				// unchanged.
				this.IdPlan = values["IdPlan"] != null? (int)EntityUtil.ChangeType(values["IdPlan"], typeof(int)):(int)0;
				
			} // if
		} // Load	

		/// <summary>
		///		Returns a dictionary with the primary values.
		/// </summary>
		/// <returns>Dictionary with the primary key values.</returns>
		public override IDictionary ToDictionary() {
			IDictionary _dictionary =  new Hashtable();
			// Same key name that Load reads, so ToDictionary and Load round-trip.
			_dictionary.Add("IdPlan", IdPlan);
						return _dictionary;
		} // ToDictionary
		
		public PlanBase Entity {
			get {
				return _entity;
			}
			set {
				_entity = value;
			}
		}
		
		public int IdPlan {
			get {
				return _idPlan;
			}
			set {
			    // Writes the id into the attached entity too, keeping key and entity in step.
			    if(this.Entity != null)
			        this.Entity.IdPlan = value;			    
			    
				_idPlan = value;
			}
		}
		
		
				
		
		/// <summary>
		///		Returns a string with the primary key information.
		/// </summary>
		/// <returns>String with the primary key values.</returns>
		public override string ToString() {
			return string.Format("IdPlan: {0}{1}", this.IdPlan, Environment.NewLine);
		} // ToString
	} // Class
} // Namespace
