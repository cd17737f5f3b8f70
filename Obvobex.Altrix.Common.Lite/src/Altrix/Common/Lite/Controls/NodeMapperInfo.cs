/*
 * A settings holder made of six string properties, each defaulting to null. Five name properties
 * for identity, parent identity, depth, path and position, and one names a child collection.
 * Nothing here reads, checks or resolves these names; any class that uses a NodeMapperInfo must
 * look them up itself, and must decide how to treat names left null.
 */
namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class NodeMapperInfo
    {
        private string idPropertyName;
        private string idParentPropertyName;
        private string depthPropertyName;
        private string pathPropertyName;
        private string positionPropertyName;
        private string collectionProperty;

        /// <summary>
        /// DefaultValue(null) lets the designer skip serializing names that were never set.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public string PositionPropertyName
        {
            get { return positionPropertyName; }
            set { positionPropertyName = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        public string PathPropertyName
        {
            get { return pathPropertyName; }
            set { pathPropertyName = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        public string DepthPropertyName
        {
            get { return depthPropertyName; }
            set { depthPropertyName = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        public string IdParentPropertyName
        {
            get { return idParentPropertyName; }
            set { idParentPropertyName = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        public string IdPropertyName
        {
            get { return idPropertyName; }
            set { idPropertyName = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        public string CollectionProperty
        {
            get { return collectionProperty; }
            set { collectionProperty = value; }
        }
        
    }

    

}
