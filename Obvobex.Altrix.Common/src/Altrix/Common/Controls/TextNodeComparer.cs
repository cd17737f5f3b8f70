/*
 * Sorts tree nodes by text, except that nodes keyed "*" come first and nodes keyed "?" come next,
 * before all the others.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;
using System.Collections;

namespace Obvobex.Altrix.Common.Controls
{
    public class TextNodeComparer : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            UltraTreeNode n1 = x as UltraTreeNode;
            UltraTreeNode n2 = y as UltraTreeNode;

            // If either argument is null or not a node, the result is -1 in both directions. If
            // both keys are "*", the first argument sorts first.
            if (n1 == null || n2 == null)
                return -1;

            if (n1.Key == "*")
                return -1;

            if (n2.Key == "*")
                return 1;

            if (n1.Key == "?")
                return -1;

            if (n2.Key == "?")
                return 1;

            return (x as UltraTreeNode).Text.CompareTo((y as UltraTreeNode).Text);
        }

        #endregion
    }
}
