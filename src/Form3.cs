/*
 * Lists the direct members of the group named by sGroupDN when the form loads, with each member's
 * name, mail address (empty if absent) and kind. The caller must set sGroupDN before the form is
 * shown.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;

namespace WindowsApplication1
{
	public partial class Form3
	{
		/// <summary>
		/// Must hold the group's distinguished name before Load runs; with the default empty value
		/// the filter names no group.
		/// </summary>
		internal string sGroupDN = "";

		public Form3()
		{
			this.InitializeComponent();
		}

		private void Form3_Load(System.Object sender, System.EventArgs e)
		{
			// The group's direct members are the entries whose memberOf names it.
			DirectorySearcher searcher = new DirectorySearcher(new DirectoryEntry(), "(memberOf=" + sGroupDN + ")");
			foreach (SearchResult result in searcher.FindAll()) {
				ListViewItem item = new ListViewItem(result.Properties["cn"][0].ToString());
				item.SubItems.Add(result.Properties.Contains("mail") ? result.Properties["mail"][0].ToString() : "");
				ResultPropertyValueCollection classes = result.Properties["objectClass"];
				// The object classes are tested before userAccountControl, so only entries that
				// are not groups, contacts or public folders read that value; 514 (512 | 2) gives
				// "Disabled user" and 512 gives "User".
				if (classes.Contains("group")) {
					item.SubItems.Add("Group");
				} else if (classes.Contains("contact")) {
					item.SubItems.Add("Contact");
				} else if (classes.Contains("publicFolder")) {
					item.SubItems.Add("Public folder");
				} else if ((Convert.ToInt32(result.Properties["userAccountControl"][0]) & 2) != 0) {
					item.SubItems.Add("Disabled user");
				} else {
					item.SubItems.Add("User");
				}
				this.listView3.Items.Add(item);
			}
		}
	}
}
