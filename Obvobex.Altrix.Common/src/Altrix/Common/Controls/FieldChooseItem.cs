/*
 * Describes one selectable field for a list. Field is the key, DisplayField falls back to Field,
 * and Alias falls back to DisplayField, so new FieldChooseItem("Qty") gives "Qty" for both.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Controls
{
    public class FieldChooseItem
    {
        private string field;
        private string displayField;
        private string alias;

        /// <summary>
        /// Constructor
        /// </summary>
        public FieldChooseItem(string field)
        {
            this.field = field;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FieldChooseItem(string field, string displayField)
        {
            this.field = field;
            this.displayField = displayField;
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public FieldChooseItem(string field, string displayField, string alias)
        {
            this.field = field;
            this.displayField = displayField;
            this.alias = alias;
        }

        public string Field
        {
            get { return this.field; }
            set { this.field = value; }
        }
 
        public string DisplayField
        {
            get { return this.displayField != null ? this.displayField : this.field; }
        }

        public string Alias
        {
            get { return this.alias != null ? this.alias : this.DisplayField; }
        }

        public override string ToString()
        {
            // The shown text is the alias when one is set. Otherwise it asks the resources service
            // with DisplayField as the key and Field as the second argument, so unlike Alias it is
            // resolved through resources.
            return this.alias != null ? this.alias : AltrixApp.Services.Get<IResourcesService>().GetString(this.DisplayField, this.field);
        }
    }
}
