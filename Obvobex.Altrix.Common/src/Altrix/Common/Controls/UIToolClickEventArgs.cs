/*
 * Carries a tool click's id, owner window and UICommand to UIToolClickEventHandler subscribers.
 * All three are set in the constructor and cannot be changed from outside the class.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Core.Commands;

#pragma warning disable 1591

namespace Obvobex.Altrix.Common.Controls
{
    public delegate void UIToolClickEventHandler(object sender, UIToolClickEventArgs e);
    
    public class UIToolClickEventArgs : EventArgs
    {
        public UIToolClickEventArgs(object ownerWindow, int id, UICommand command)
        {
            this.ID = id;
            this.OwnerWindow = ownerWindow;
            this.Command = command;
        }

        public int ID { get; private set; }
        public object OwnerWindow { get; private set; }
        public UICommand Command { get; private set; }
    }
}
