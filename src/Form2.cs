/*
 * Searches the directory for groups whose name starts with the text in txtName and lists each one
 * in listView2 with its name, mail address, kind and distinguished name. The dialog's OK and
 * Cancel buttons set its result, so the form that opens it can read the rows selected before OK.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;

namespace WindowsApplication1
{
	public partial class Form2
	{
		public Form2()
		{
			this.InitializeComponent();
			// The title is built from Program.sAppName, so it follows the name used for the
			// settings key.
			this.Text = Program.sAppName + " setup - Add groups";
		}

		private void cmdFind_Click(System.Object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// The list is cleared first, so each Find replaces the earlier results instead of
			// adding to them.
			this.listView2.Items.Clear();
			// The search starts from the default naming context: the user's domain.
			DirectorySearcher searcher = new DirectorySearcher(new DirectoryEntry(), "(&(objectClass=group)(cn=" + txtName.Text + "*))");
			foreach (SearchResult result in searcher.FindAll()) {
				ListViewItem item = new ListViewItem(result.Properties["cn"][0].ToString());
				// A group without a mail value gets an empty cell, so every row keeps the same
				// four columns.
				item.SubItems.Add(result.Properties.Contains("mail") ? result.Properties["mail"][0].ToString() : "");
				// Bit 31 of groupType is the sign bit of an Int32, so the mask needs the unchecked
				// cast; any negative groupType therefore reads as a security group.
				if ((Convert.ToInt32(result.Properties["groupType"][0]) & unchecked((int)0x80000000)) != 0) {
					item.SubItems.Add("Security group");
				} else {
					item.SubItems.Add("Distribution group");
				}
				item.SubItems.Add(result.Properties["distinguishedName"][0].ToString());
				this.listView2.Items.Add(item);
			}
			Cursor = Cursors.Default;
		}
	}
}
