using System;
using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Entity Type GPCamionKey
    /// </summary>
    [Serializable()]
#if NET20
#else
    [System.CLSCompliant(true)]
#endif
    public class GPCamionKey : EntityKeyBase
    {

        #region Foreign Entities
        private GPCamionBase _entity;

        #endregion

        #region Internal Properties
        private Int64 _idSysCamion;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor of the Class GPCamionKey
        /// </summary>
        public GPCamionKey()
        {
        }

        public GPCamionKey(GPCamionBase entity)
        {
            Entity = entity;
            if (entity != null)
            {
                IdSysCamion = entity.IdSysCamion;
            }
        }

        public GPCamionKey(Int64 _idSysCamion)
        {
            IdSysCamion = _idSysCamion;
        }

        #endregion 

        #region Public Properties

        public GPCamionBase Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

        public Int64 IdSysCamion
        {
            get { return _idSysCamion; }
            set { 
				if (Entity != null) Entity.IdSysCamion = value;
				_idSysCamion = value;
			}
        }

        #endregion

        /// <summary>
        /// Load a Dictionary (property name, value) in the object properties.
        /// </summary>
        /// <param name="values">A dictionary that contains the properties to set</param>
        public override void Load(IDictionary values)
        {
            if (values != null)
            {
                IdSysCamion = values["IdSysCamion"] != null ? (Int64)EntityUtil.ChangeType(values["IdSysCamion"], typeof(Int64)) : (long)0;
            }
        }

        public override IDictionary ToDictionary()
        {
            IDictionary myretValues = new Hashtable();
            myretValues.Add("IdSysCamion", IdSysCamion);
            return myretValues;

        }

        public override string ToString()
        {
            string infoString = string.Empty;
            infoString = string.Format("IdSysCamion: {0}{1}", IdSysCamion, Environment.NewLine);
            return infoString;
        }

    }
}
