/*
 * Carries the details of a clicked toolbar tool to ToolClicked subscribers: the tool key, its
 * caption and its tag as text, plus a Handled flag that handlers can set.
 */
namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class UIToolClickEventArgs
    {
        public UIToolClickEventArgs(string key, string caption, object name)
        {
            this.key = key;
            this.caption = caption;
            // A null tag stays null; any other tag is stored as its ToString() text.
            this.name = name == null? null: name.ToString();
        }

        public string Caption
        {
            get { return caption; }
        }
        public string Name
        {
            get { return name; }
        }
        public string Key
        {
            get { return key; }
        }

        public bool Handled
        {
            get { return handled; }
            set { handled = value; }
        }

        string key;
        string name;
        string caption;
        bool handled;
    }
}
