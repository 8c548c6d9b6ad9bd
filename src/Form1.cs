/*
 * Keeps a list of groups whose members are excluded from read receipt requests, plus a mode
 * choice, and stores both through Program.ReadReg and Program.WriteReg. Add, Delete and Delete All
 * change the rows, call SaveSettings, then RestoreSettings, so the list is rebuilt from what was
 * just stored. RestoreSettings reads four parallel line-feed lists matched by index and a Mode
 * value, then calls btnEnable to set button states. The radio buttons write Mode at once through
 * handleRadioBtn, which uses blnRealClick to ignore the CheckedChanged events it raises itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.DirectoryServices;
using Microsoft.Win32;

namespace WindowsApplication1
{
	public partial class Form1
	{
		/// <summary>
		/// Set false by handleRadioBtn while it changes the Checked state of the three radio
		/// buttons, so the CheckedChanged events those changes raise return at once.
		/// </summary>
		private bool blnRealClick = true;

		public Form1()
		{
			this.InitializeComponent();
			this.Text = Program.sAppName + " setup";
			this.Text += " (DEMO)";
			toolStripStatusLabel3.Text = "Version " + System.Windows.Forms.Application.ProductVersion;

			lvwColumnSorterFrm1 = new ListViewColumnSorter();
			listView1.ListViewItemSorter = lvwColumnSorterFrm1;
			// The Name column starts with the up-arrow image from ImageList2, the same key
			// HandleColumnClick sets for an ascending sort.
			listView1.Columns[0].ImageKey = "uparrow";
		}

		private void Form1_Load(System.Object sender, System.EventArgs e)
		{
			RestoreSettings();
		}

		private void btnExit_Click(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		private void ToolStripStatusLabel2_Click(System.Object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("IEXPLORE.EXE", ToolStripStatusLabel2.Tag.ToString());
		}

		private void cmdAdd_Click(System.Object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			Form2 Form2_box = new Form2();
			DialogResult result = Form2_box.ShowDialog();
			Cursor = Cursors.Default;
			if (result == DialogResult.OK) {
				this.listView1.SuspendLayout();
				ListViewItem itemx = null;
				ListViewItem itemy = null;
				int i = 0;
				int j = 0;
				// For each row picked in Form2, scan this list for a row whose four texts all
				// match; the inner loop ends with i equal to Items.Count only when no row matched.
				while (j < Form2_box.listView2.SelectedItems.Count) {
					itemx = Form2_box.listView2.SelectedItems[j];
					i = 0;
					while (i < this.listView1.Items.Count) {
						itemy = this.listView1.Items[i];
						if (itemx.SubItems[0].Text == itemy.SubItems[0].Text && itemx.SubItems[1].Text == itemy.SubItems[1].Text && itemx.SubItems[2].Text == itemy.SubItems[2].Text && itemx.SubItems[3].Text == itemy.SubItems[3].Text) {
							break; // exits inner loop
						}
						i += 1;
					}
					//appears that item is not in list, so exit while loop, add it, and continue
					if (i > (this.listView1.Items.Count - 1)) {
						ListViewItem list1Item = new ListViewItem(itemx.Text);
						// Subitem 0 holds the item's own text, already copied by the constructor,
						// so copying starts at index 1.
						i = 1;
						while (i < itemx.SubItems.Count) {
							list1Item.SubItems.Add(itemx.SubItems[i].Text);
							i += 1;
						}
						this.listView1.Items.Add(list1Item);
						//sort and highlight
						SaveSettings();
						RestoreSettings();
						i = 0;
						while (i < this.listView1.Items.Count) {
							itemy = this.listView1.Items[i];
							if (itemx.SubItems[0].Text == itemy.SubItems[0].Text && itemx.SubItems[1].Text == itemy.SubItems[1].Text && itemx.SubItems[2].Text == itemy.SubItems[2].Text) {
								this.listView1.Items[i].Selected = true;
								this.listView1.Items[i].EnsureVisible();
								break; // exits inner loop
							}
							i += 1;
						}
					}
					this.listView1.ResumeLayout();
					j += 1;
				}
			}
			// Form2 is disposed whether the dialog returned OK or not.
			Form2_box.Dispose();
		}

		private void cmdRefreshRules_Click(System.Object sender, System.EventArgs e)
		{
			RestoreSettings();
		}

		private void RestoreSettings()
		{
			this.listView1.Items.Clear();

			String sTmp = Program.ReadReg("Groups");
			// An empty Groups value means no rows, and the other three lists are not read.
			if (sTmp!="") {
				// Every registry list in this form is split and joined on the line-feed character,
				// so the four group lists must stay in step, entry for entry.
				string[] values = sTmp.Split("\n".ToCharArray());
				sTmp = Program.ReadReg("GroupAddr");
				string[] values1 = sTmp.Split("\n".ToCharArray());
				sTmp = Program.ReadReg("GroupType");
				string[] values2 = sTmp.Split("\n".ToCharArray());
				sTmp = Program.ReadReg("GroupDN");
				string[] values3 = sTmp.Split("\n".ToCharArray());

				// Only the Groups count bounds the loop; the other three arrays are indexed with
				// the same i, so each stored list needs at least as many entries.
				for (int i = 0; i <= values.GetUpperBound(0); i++) {
			   		ListViewItem item1 = new ListViewItem(values[i]);
			   		if (values1[i]=="<none>") values1[i]="";
			   		item1.SubItems.Add(values1[i]);
			   		item1.SubItems.Add(values2[i]);
			   		item1.SubItems.Add(values3[i]);
			   		item1.ImageKey = "group";
					listView1.Items.Add(item1);
				}
			}
			//Read mode
			sTmp = Program.ReadReg("Mode");
			// Setting Checked below can raise CheckedChanged, which runs handleRadioBtn and writes
			// Mode back.
			if (sTmp=="") {
				//none
				rbGr.Checked = true;
			} else {
				string[] values = sTmp.Split("\n".ToCharArray());
				sTmp="";
				try {
					sTmp=values[0];
				} catch {
				}
				// Only the first line is used; any value other than "All" or "Internal", such as
				// "Group members", selects group mode.
				if (sTmp=="All") {
					//all
					rbAll.Checked = true;
				} else if (sTmp=="Internal") {
					//int
					rbInt.Checked = true;
				} else {
					//groups
					rbGr.Checked = true;
				}
			}
			// Rows were cleared and rebuilt, so the buttons are set again from the new row count.
			btnEnable();
		}

		private void SaveSettings()
		{
			// Four line-feed-joined strings are built, one entry per row, with separators only
			// between entries.
			String sTmp = "";
			String sTmp2 = "";
			String sTmp3 = "";
			String sTmp4 = "";
			for (int i = 0; i < this.listView1.Items.Count; i++) {
				sTmp += this.listView1.Items[i].Text;
				// RestoreSettings maps this placeholder back to an empty address.
				if (this.listView1.Items[i].SubItems[1].Text.Length<1) {
					sTmp2 += "<none>";
				} else {
					sTmp2 += this.listView1.Items[i].SubItems[1].Text;
				}
				sTmp3 += this.listView1.Items[i].SubItems[2].Text;
				sTmp4 += this.listView1.Items[i].SubItems[3].Text;
				if (i < (this.listView1.Items.Count - 1)) {
					sTmp += "\n";
					sTmp2 += "\n";
					sTmp3 += "\n";
					sTmp4 += "\n";
				}
			}
			// Each joined string is split back into an array for WriteReg; with no rows each array
			// holds one empty string.
			string[] myArray = sTmp.Split("\n".ToCharArray());
			Program.WriteReg("Groups",myArray);
			myArray = sTmp2.Split("\n".ToCharArray());
			Program.WriteReg("GroupAddr",myArray);
			myArray = sTmp3.Split("\n".ToCharArray());
			Program.WriteReg("GroupType",myArray);
			myArray = sTmp4.Split("\n".ToCharArray());
			Program.WriteReg("GroupDN",myArray);
		}

		private void btnEnable()
		{
			long x = 0;
			try {
				x = this.listView1.SelectedItems.Count;
				// Delete All needs at least one row; Delete and Members need a selected row.
				this.cmdDeleteAll.Enabled = (this.listView1.Items.Count > 0);
				if (x > 0) {
					this.cmdDelete.Enabled = true;
					this.cmdShowMembers.Enabled = true;
				} else {
					this.cmdDelete.Enabled = false;
					this.cmdShowMembers.Enabled = false;
				}
			} catch {
			}
		}

		private void listView1_Click(System.Object sender, System.EventArgs e)
		{
			btnEnable();	
		}

		private void cmdDelete_Click(System.Object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count > 0) {
				DialogResult res = MessageBox.Show("Are you sure you want to delete selection?", Program.sAppName + " setup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (res == DialogResult.Yes) {
						// MultiSelect is off, so SelectedItems[0] is the only selected row.
						this.listView1.SelectedItems[0].Remove();
						SaveSettings();
						RestoreSettings();
				}
			}
		}

		private void cmdDeleteAll_Click(System.Object sender, System.EventArgs e)
		{
				DialogResult res = MessageBox.Show("Are you sure you want to delete all items in the list?", Program.sAppName + " setup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (res == DialogResult.Yes) {
						// Saving an empty list writes one empty entry for each of the four lists.
						this.listView1.Items.Clear();
						SaveSettings();
						RestoreSettings();
				}
		}

		private void listView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			HandleColumnClick(e.Column, lvwColumnSorterFrm1);
		}

		private void HandleColumnClick(int ColIdx, ListViewColumnSorter lvwColumnSorter)
		{
			var b = false;
			// Determine if clicked column is already the column that is being sorted.
			if (ColIdx == lvwColumnSorter.SortColumn) {
				// Reverse the current sort direction for this column.
				if (lvwColumnSorter.Order == SortOrder.Ascending) {
					// Clicking the column already sorted flips its direction; another column
					// starts ascending.
					lvwColumnSorter.Order = SortOrder.Descending;
				} else {
					lvwColumnSorter.Order = SortOrder.Ascending;
				}
			} else {
				// Set the column number that is to be sorted; default to ascending.
				lvwColumnSorter.SortColumn = ColIdx;
				lvwColumnSorter.Order = SortOrder.Ascending;
			}

			// Perform the sort with these new sort options.
			listView1.Sort();
			//***************
			//attempt to draw icon 'arrow' next to header
			foreach (ColumnHeader objCol in listView1.Columns) {
				// e.Column is an index into Columns; comparing it with DisplayIndex picks the same
				// header while the columns keep their order.
				if (ColIdx == objCol.DisplayIndex) {
					if (lvwColumnSorter.Order == SortOrder.Ascending) {
						objCol.ImageKey = "uparrow";
					} else {
						objCol.ImageKey = "downarrow";
					}
					b = false;
					// Sorting can move the selected row out of view, so it is scrolled back into
					// sight.
					if (listView1.SelectedItems.Count > 0) {
						b = listView1.SelectedItems[0].Selected;
					}
					if (b) {
						listView1.SelectedItems[0].EnsureVisible();
					}
				} else {
					// Every other header loses its arrow image.
					objCol.ImageKey = "";
				}
			}
		}

		private void cmdShowMembers_Click(System.Object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count > 0) {
				Cursor = Cursors.WaitCursor;
				ListViewItem item = listView1.SelectedItems[0];
				Form3 Form3_box = new Form3();

				Form3_box.Text = Program.sAppName + " setup - Group: " + item.Text;
				// The fourth column holds the group's distinguished name, which Form3 receives.
				Form3_box.sGroupDN = item.SubItems[3].Text;
				Form3_box.ShowDialog();
				Cursor = Cursors.Default;
			}
		}

		private void rbGr_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			handleRadioBtn(sender);
		}

		private void rbInt_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			handleRadioBtn(sender);
		}

		private void rbAll_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			handleRadioBtn(sender);
		}

		private void handleRadioBtn(System.Object sender)
		{
			// Only the first event of a change is handled; events raised by the changes below find
			// blnRealClick false.
			if (blnRealClick && sender is RadioButton) {
				blnRealClick = false;
				RadioButton Clicked = (RadioButton)sender;
				// The button losing its check also raises CheckedChanged and does nothing here.
				if (Clicked.Checked) {
					string sTmp = Clicked.Name;
					if (sTmp=="rbAll") {
						sTmp = "All";
					} else if (sTmp=="rbInt") {
						sTmp = "Internal";
					} else {
						sTmp = "Group members";
					}
					// A string without a line feed splits into one element, e.g. {"Internal"}, the
					// array form WriteReg takes.
					string[] myArray = sTmp.Split("\n".ToCharArray());
					Program.WriteReg("Mode",myArray);
					//now update styles
					Font bold = new Font(Clicked.Font.FontFamily, Clicked.Font.Size, FontStyle.Bold);
					Font norm = new Font(Clicked.Font.FontFamily, Clicked.Font.Size, FontStyle.Regular);
					// The chosen mode is shown in bold and the other two in regular weight.
					rbGr.Font = norm;
					rbInt.Font = norm;
					rbAll.Font = norm;
					Clicked.Font = bold;
					// Unchecking all three and checking Clicked raises further CheckedChanged
					// events, which return at once while blnRealClick is false.
					rbGr.Checked = false;
					rbInt.Checked = false;
					rbAll.Checked = false;
					Clicked.Checked = true;
				}
				this.blnRealClick = true;
			}

		}
	}
}
