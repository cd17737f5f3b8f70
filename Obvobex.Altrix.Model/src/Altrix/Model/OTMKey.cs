/*
 * Holds the IdOTM identifier of an OTM entity, keeps it in step with an optional attached OTMBase,
 * and converts to and from a dictionary keyed by "IdOTM".
 */
using System;
using System.Collections;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class OTMKey : EntityKeyBase
	{
		#region Attributes
		
		private OTMBase _entity;

		private long _idOTM;


		#endregion


		#region Constructors
		
		public OTMKey(){}

		public OTMKey(OTMBase entity)
		{
			Entity = entity; 
			
			if (entity != null)
			{
				IdOTM = entity.IdOTM;
			}
		}
		
		public OTMKey(long _idOTM){IdOTM = _idOTM;}


		#endregion

        #region Properties

		public OTMBase Entity 
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public long IdOTM
		{
			get { return _idOTM; }
			set
			{ 
				// Writing the id also pushes it to the attached entity, so once Entity is set, key
				// and entity hold the same id.
				if(Entity != null) Entity.IdOTM = value;
				_idOTM = value;
			}
		}


		#endregion
		
		#region Methods

		public override void Load(IDictionary values) 
		{  
			if(values != null)
			{
				// A null entry gives 0; any other value is converted to long through
				// EntityUtil.ChangeType.
				IdOTM = values["IdOTM"] != null ? (long) EntityUtil.ChangeType(values["IdOTM"], typeof(long)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdOTM", IdOTM);

			return values;
		}

		public override string ToString()
		{
			return string.Format("IdOTM: {0}{1}",IdOTM,Environment.NewLine);
		}
		

		#endregion
	}
}
