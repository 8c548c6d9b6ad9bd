/*
 * Drives the main window end to end. Each test starts from an empty settings key, stores settings
 * with Program.WriteReg, shows a Form1, clicks its controls, and checks its lists, radio buttons
 * and the values that Program.ReadReg reads back. A click that opens a modal dialog does not
 * return until the dialog closes, so WhenDialogOpens arms a timer first, and that timer answers
 * the dialog. Raise stands in for mouse input that PerformClick cannot give.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace WindowsApplication1
{
	// The jobs of the main window, run through Form1 as Program.Main creates it. The test
	// command gives a fresh MONO_REGISTRY_PATH, puts stubs/ on PATH and starts the stand-in
	// directory of stubs/directory.
	[TestFixture]
	public class Form1Tests
	{
		[SetUp]
		public void ClearSettings()
		{
			// Passing false makes the delete a no-op when the key does not exist yet.
			Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\GarnoVo\\" + Program.sAppName, false);
		}

		private static void SaveGroups(string[] names, string[] addresses)
		{
			// The four values are parallel, matched by index, so names and addresses must have the
			// same length; the type and distinguished name of each group are derived from its
			// name.
			Program.WriteReg("Groups", names);
			Program.WriteReg("GroupAddr", addresses);
			Program.WriteReg("GroupType", names.Select(name => "Security group").ToArray());
			Program.WriteReg("GroupDN", names.Select(name => "CN=" + name + ",DC=example,DC=com").ToArray());
		}

		// Shows Form1, which runs Form1_Load.
		private static Form1 Start()
		{
			Form1 form = new Form1();
			form.Show();
			// Handles pending window messages before the test asserts anything.
			Application.DoEvents();
			return form;
		}

		private static T Find<T>(Form form, string name) where T : Control
		{
			// Searches nested controls too; if no control has the name, indexing the empty result
			// throws.
			return (T)form.Controls.Find(name, true)[0];
		}

		private static string Rows(ListView list, int column)
		{
			// Column 0 is the item's own text, so two rows "a" and "b" give "a,b".
			return String.Join(",", list.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray());
		}

		// Raises a protected event method such as OnClick, as a mouse click on the control does.
		private static void Raise(Control control, string method, EventArgs e)
		{
			// The method is looked up by its exact parameter type, so e must be the declared type,
			// such as ColumnClickEventArgs for OnColumnClick.
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		// Hands the next modal window (a message box or a dialog) to answer, which closes it.
		private static void WhenDialogOpens(Action<Form> answer)
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate {
				// The newest open form is taken as the dialog. Ticks that fire before it becomes
				// modal are skipped, and the timer is disposed before answering so it acts only
				// once.
				Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
				if (dialog.Modal) {
					timer.Dispose();
					answer(dialog);
				}
			};
			timer.Start();
		}

		private static void SelectFirstRow(Form1 form)
		{
			ListView listView1 = Find<ListView>(form, "listView1");
			listView1.Items[0].Selected = true;
			// A click is raised after the selection, and the member button is checked as enabled
			// only after it.
			Raise(listView1, "OnClick", EventArgs.Empty);
		}

		[Test]
		public void StartShowsTitleVersionAndSavedGroupsAndMode()
		{
			SaveGroups(new string[] { "Sales Team", "Support" }, new string[] { "sales@example.com", "<none>" });
			Program.WriteReg("Mode", new string[] { "All" });
			using (Form1 form = Start()) {
				Assert.AreEqual("ReadReceiptBlocker setup (DEMO)", form.Text);
				StringAssert.StartsWith("Version ", form.StatusStrip1.Items["toolStripStatusLabel3"].Text);
				ListView listView1 = Find<ListView>(form, "listView1");
				Assert.AreEqual("Sales Team,Support", Rows(listView1, 0));
				Assert.AreEqual("sales@example.com,", Rows(listView1, 1));
				Assert.AreEqual("CN=Support,DC=example,DC=com", listView1.Items[1].SubItems[3].Text);
				Assert.AreEqual("group", listView1.Items[1].ImageKey);
				Assert.IsTrue(Find<RadioButton>(form, "rbAll").Checked);
				Assert.IsFalse(Find<RadioButton>(form, "rbGr").Checked);
			}
		}

		[Test]
		public void ModeClickIsSavedShownInBoldAndRestored()
		{
			using (Form1 form = Start()) {
				Assert.IsTrue(Find<RadioButton>(form, "rbGr").Checked);
				// With no saved mode, starting checks rbGr and saves "Group members".
				Assert.AreEqual("Group members", Program.ReadReg("Mode"));
				Find<RadioButton>(form, "rbInt").PerformClick();
				Assert.AreEqual("Internal", Program.ReadReg("Mode"));
				Assert.IsTrue(Find<RadioButton>(form, "rbInt").Font.Bold);
				Assert.IsFalse(Find<RadioButton>(form, "rbGr").Font.Bold);
				Assert.IsFalse(Find<RadioButton>(form, "rbGr").Checked);
			}
			// A second window reads back the mode saved by the first.
			using (Form1 form = Start()) {
				Assert.IsTrue(Find<RadioButton>(form, "rbInt").Checked);
				Assert.IsFalse(Find<RadioButton>(form, "rbGr").Checked);
			}
		}

		[Test]
		public void DeleteRemovesTheSelectedRowAfterYes()
		{
			SaveGroups(new string[] { "Sales Team", "Support" }, new string[] { "sales@example.com", "<none>" });
			using (Form1 form = Start()) {
				Assert.IsFalse(form.cmdDelete.Enabled);
				Assert.IsFalse(form.cmdShowMembers.Enabled);
				SelectFirstRow(form);
				Assert.IsTrue(form.cmdShowMembers.Enabled);
				// The answer must be armed before the click, because PerformClick returns only
				// after the message box closes.
				WhenDialogOpens(dialog => dialog.DialogResult = DialogResult.Yes);
				form.cmdDelete.PerformClick();
				Assert.AreEqual("Support", Rows(Find<ListView>(form, "listView1"), 0));
				Assert.AreEqual("Support", Program.ReadReg("Groups"));
				Assert.AreEqual("<none>", Program.ReadReg("GroupAddr"));
				Assert.IsFalse(form.cmdDelete.Enabled);
			}
		}

		[Test]
		public void DeleteAllEmptiesTheListAfterYesAndNoChangesNothing()
		{
			SaveGroups(new string[] { "Sales Team", "Support" }, new string[] { "sales@example.com", "<none>" });
			using (Form1 form = Start()) {
				ListView listView1 = Find<ListView>(form, "listView1");
				// Answering No leaves both the rows and the saved groups unchanged; Yes then
				// empties both.
				WhenDialogOpens(dialog => dialog.DialogResult = DialogResult.No);
				form.cmdDeleteAll.PerformClick();
				Assert.AreEqual(2, listView1.Items.Count);
				Assert.AreEqual("Sales Team\nSupport", Program.ReadReg("Groups"));
				WhenDialogOpens(dialog => dialog.DialogResult = DialogResult.Yes);
				form.cmdDeleteAll.PerformClick();
				Assert.AreEqual(0, listView1.Items.Count);
				Assert.AreEqual("", Program.ReadReg("Groups"));
				Assert.IsFalse(form.cmdDeleteAll.Enabled);
			}
		}

		[Test]
		public void RefreshReloadsGroupsAndMode()
		{
			using (Form1 form = Start()) {
				SaveGroups(new string[] { "Support" }, new string[] { "<none>" });
				Program.WriteReg("Mode", new string[] { "Internal" });
				form.cmdRefreshRules.PerformClick();
				Assert.AreEqual("Support", Rows(Find<ListView>(form, "listView1"), 0));
				Assert.IsTrue(Find<RadioButton>(form, "rbInt").Checked);
			}
		}

		[Test]
		public void ColumnClickSortsByThatColumnAndSecondClickReverses()
		{
			SaveGroups(new string[] { "b", "C", "a" }, new string[] { "y@example.com", "x@example.com", "Z@example.com" });
			using (Form1 form = Start()) {
				ListView listView1 = Find<ListView>(form, "listView1");
				// Rows start sorted by name without regard to case. Clicking column 1 sorts by
				// address (x, y, Z for C, b, a) and shows "uparrow"; a second click reverses the
				// order and shows "downarrow".
				Assert.AreEqual("a,b,C", Rows(listView1, 0));
				Raise(listView1, "OnColumnClick", new ColumnClickEventArgs(1));
				Assert.AreEqual("C,b,a", Rows(listView1, 0));
				Assert.AreEqual("uparrow", listView1.Columns[1].ImageKey);
				Assert.AreEqual("", listView1.Columns[0].ImageKey);
				Raise(listView1, "OnColumnClick", new ColumnClickEventArgs(1));
				Assert.AreEqual("a,b,C", Rows(listView1, 0));
				Assert.AreEqual("downarrow", listView1.Columns[1].ImageKey);
			}
		}

		[Test]
		public void WebAddressOpensItsTagInTheBrowser()
		{
			string log = Path.GetTempFileName();
			Environment.SetEnvironmentVariable("IEXPLORE_LOG", log);
			using (Form1 form = Start()) {
				form.ToolStripStatusLabel2.PerformClick();
			}
			// The address is expected in the file named by IEXPLORE_LOG. An empty file means it
			// has not been written yet, so the test waits up to 50 × 100 ms.
			for (int i = 0; i < 50 && new FileInfo(log).Length == 0; i++) {
				System.Threading.Thread.Sleep(100);
			}
			Assert.AreEqual("http://www.garnovo.example\n", File.ReadAllText(log));
		}

		[Test]
		public void ExitEndsTheProgram()
		{
			// Application.Run returns only when the program ends. Tick 1 clicks Exit; if the loop
			// is still running at tick 50 (about five seconds), the form is closed and the
			// assertion fails.
			Form1 form = new Form1();
			int ticks = 0;
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate {
				ticks += 1;
				if (ticks == 1) {
					Find<Button>(form, "btnExit").PerformClick();
				} else if (ticks == 50) {
					form.Close();
				}
			};
			timer.Start();
			Application.Run(form);
			timer.Dispose();
			Assert.Less(ticks, 50);
		}

		[Test]
		public void AddFindsGroupsInTheDirectoryAndAddsEachSelectedOneOnce()
		{
			string allGroups = "", allAddresses = "";
			using (Form1 form = Start()) {
				ListView listView1 = Find<ListView>(form, "listView1");
				// The first Find, with an empty name, lists all three groups; the prefix "Sales"
				// leaves two, and both are selected and accepted.
				WhenDialogOpens(dialog => {
					Form2 form2 = (Form2)dialog;
					Find<Button>(form2, "cmdFind").PerformClick();
					allGroups = Rows(form2.listView2, 0);
					allAddresses = Rows(form2.listView2, 1);
					Find<TextBox>(form2, "txtName").Text = "Sales";
					Find<Button>(form2, "cmdFind").PerformClick();
					foreach (ListViewItem item in form2.listView2.Items) {
						item.Selected = true;
					}
					form2.cmdOK.PerformClick();
				});
				form.cmdAdd.PerformClick();
				Assert.AreEqual("Sales Team,Sales Europe,Support", allGroups);
				Assert.AreEqual("sales@example.com,sales.europe@example.com,", allAddresses);
				// Added rows appear sorted by name, and GroupDN is saved in the same order.
				Assert.AreEqual("Sales Europe,Sales Team", Rows(listView1, 0));
				Assert.AreEqual("Distribution group,Security group", Rows(listView1, 2));
				Assert.AreEqual("CN=Sales Europe,DC=example,DC=com\nCN=Sales Team,DC=example,DC=com", Program.ReadReg("GroupDN"));

				// Adding a group that is already listed leaves the list unchanged.
				WhenDialogOpens(dialog => {
					Form2 form2 = (Form2)dialog;
					Find<Button>(form2, "cmdFind").PerformClick();
					form2.listView2.Items[0].Selected = true;
					form2.cmdOK.PerformClick();
				});
				form.cmdAdd.PerformClick();
				Assert.AreEqual("Sales Europe,Sales Team", Rows(listView1, 0));

				// Cancel adds nothing, even with a row selected.
				WhenDialogOpens(dialog => {
					Form2 form2 = (Form2)dialog;
					Find<Button>(form2, "cmdFind").PerformClick();
					form2.listView2.Items[2].Selected = true;
					form2.cmdCancel.PerformClick();
				});
				form.cmdAdd.PerformClick();
				Assert.AreEqual("Sales Europe\nSales Team", Program.ReadReg("Groups"));
			}
		}

		[Test]
		public void MembersListsEachKindOfMemberOfTheSelectedGroup()
		{
			string title = "", members = "";
			SaveGroups(new string[] { "Sales Team" }, new string[] { "sales@example.com" });
			using (Form1 form = Start()) {
				SelectFirstRow(form);
				WhenDialogOpens(dialog => {
					Form3 form3 = (Form3)dialog;
					title = form3.Text;
					// Rows are sorted so the comparison does not depend on the order in which
					// results arrive.
					members = String.Join(";", form3.listView3.Items.Cast<ListViewItem>().Select(item => item.Text + "," + item.SubItems[1].Text + "," + item.SubItems[2].Text).OrderBy(row => row).ToArray());
					form3.cmdClose.PerformClick();
				});
				form.cmdShowMembers.PerformClick();
			}
			// The title is built from sAppName and the selected group's name.
			Assert.AreEqual("ReadReceiptBlocker setup - Group: Sales Team", title);
			Assert.AreEqual("Ann Lee,ann.lee@example.com,User;Bob Gray,bob.gray@example.com,Disabled user;Carl Diaz,carl.diaz@example.org,Contact;Sales Archive,sales.archive@example.com,Public folder;Sales Europe,sales.europe@example.com,Group", members);
		}
	}
}
