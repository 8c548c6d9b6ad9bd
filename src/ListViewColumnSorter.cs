using System;
using System.Collections;
using System.Windows.Forms;

namespace WindowsApplication1
{
	// Compares two rows of a ListView by the text in SortColumn, without regard to case.
	public class ListViewColumnSorter : IComparer
	{
		public int SortColumn = 0;
		public SortOrder Order = SortOrder.Ascending;

		public int Compare(object x, object y)
		{
			if (Order == SortOrder.None) {
				return 0;
			}
			int result = String.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text, true);
			if (Order == SortOrder.Descending) {
				result = -result;
			}
			return result;
		}
	}
}
