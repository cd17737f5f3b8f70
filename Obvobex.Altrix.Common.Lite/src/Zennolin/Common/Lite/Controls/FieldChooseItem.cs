/*
 * A list entry for a data field whose optional names fall back in a chain: Alias falls back to
 * DisplayField, which falls back to Field. ToString, which list controls show, returns the alias
 * when one is given and otherwise asks the resources service for the display name, passing the
 * field as the second argument.
 */
using System.Text;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Core.Services;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class FieldChooseItem
    {
        private string field;
        private string displayField;
        private string alias;

        public FieldChooseItem(string field)
        {
            this.field = field;
        }

        public FieldChooseItem(string field, string displayField)
        {
            this.field = field;
            this.displayField = displayField;
        }

        public FieldChooseItem(string field, string displayField, string alias)
        {
            this.field = field;
            this.displayField = displayField;
            this.alias = alias;
        }

        public string Field
        {
            get
            {
                return this.field;
            }
            set
            {
                this.field = value;
            }
        }

        public string DisplayField
        {
            get
            {
                // For example, new FieldChooseItem("Cod") gives "Cod" for DisplayField and for
                // Alias.
                return this.displayField != null ? this.displayField : this.field;
            }
        }

        public string Alias
        {
            get
            {
                return this.alias != null ? this.alias : this.DisplayField;
            }
        } 
        
        public override string ToString()
        {
            // Unlike Alias, this localizes the display name through the resources service when no
            // alias was given.
            return this.alias != null ? this.alias : ZennolinApp.Services.Get<IResourcesService>().GetString(this.DisplayField, this.field);
        }
    }
}
