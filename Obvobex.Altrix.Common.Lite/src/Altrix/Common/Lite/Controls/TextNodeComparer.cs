/*
 * Orders tree nodes by text, but always puts the node keyed "*" first and then the one keyed "?"
 * ahead of the rest. Other nodes compare by ordinal-free culture text comparison through
 * string.CompareTo.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;
using System.Collections;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class TextNodeComparer : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            UltraTreeNode ax = x as UltraTreeNode;
            UltraTreeNode ay = y as UltraTreeNode;
            
            // Anything that is not a tree node sorts before the other argument.
            if (ax == null || ay == null)
                return -1;

            if (ax.Key == "*")
                return -1;
            if (ay.Key == "*")
                return 1;
            if (ax.Key == "?")
                return -1;
            if (ay.Key == "?")
                return 1;
            
            return (x as UltraTreeNode).Text.CompareTo((y as UltraTreeNode).Text);
        }

        #endregion
    }
}
