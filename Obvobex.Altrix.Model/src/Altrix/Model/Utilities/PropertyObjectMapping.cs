/*
 * Holds six strings describing one property: name, description, type, category, value and a string
 * form of the value. Each has a plain get and set with no checks.
 */
namespace Obvobex.Altrix.Model.Utilities
{
    public class PropertyObjectMapping
    {

        private string nameProperty;
        /// <summary>
        /// DefaultValue(null) tells component-model consumers such as designers and XmlSerializer
        /// that null is the default. A null value is therefore treated as unchanged, and
        /// XmlSerializer leaves it out.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public string NameProperty
        {
            get { return nameProperty; }
            set { nameProperty = value; }
        }
        private string description;
        [System.ComponentModel.DefaultValue(null)]
        public string DescriptionProperty
        {
            get { return description; }
            set { description = value; }
        }
        private string typeProperty;
        [System.ComponentModel.DefaultValue(null)]
        public string TypeProperty
        {
            get { return typeProperty; }
            set { typeProperty = value; }
        }
        private string categoryProperty;
        [System.ComponentModel.DefaultValue(null)]
        public string CategoryProperty
        {
            get { return categoryProperty; }
            set { categoryProperty = value; }
        }
        private string valueProperty;
        [System.ComponentModel.DefaultValue(null)]
        public string ValueProperty
        {
            get { return valueProperty; }
            set { valueProperty = value; }
        }
        private string stringValueProperty;
        [System.ComponentModel.DefaultValue(null)]
        public string StringValueProperty
        {
            get { return stringValueProperty; }
            set { stringValueProperty = value; }
        }

    }
}
