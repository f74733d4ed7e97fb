/*
 * Orders ListView items by the text of one sub-item column, chosen when the comparer is built and
 * zero by default.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TelvoNix.ListViewSortFormNamespace;

public class ListViewItemComparer : IComparer
{
    private int col;

    public ListViewItemComparer()
    {
        col = 0;
    }

    public ListViewItemComparer(int column)
    {
        col = column;
    }

    public int Compare(object x, object y)
    {
        // Compares as text, so "10" sorts before "9".
        return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
    }
}
