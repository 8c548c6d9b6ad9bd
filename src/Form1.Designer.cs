using System.Windows.Forms;
namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private Button btnExit;
		private GroupBox groupBox1;
		internal Button cmdRefreshRules;
		internal Button cmdDeleteAll;
		internal Button cmdDelete;
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		internal StatusStrip StatusStrip1;
		internal ToolStripStatusLabel ToolStripStatusLabel2;
		internal ToolStripStatusLabel ToolStripStatusLabel1;
		internal Button cmdAdd;
		private ColumnHeader columnHeader3;
		private ToolStripStatusLabel toolStripStatusLabel3;
		internal ImageList ImageList2;
		internal Button cmdShowMembers;
		private RadioButton rbGr;
		private RadioButton rbInt;
		private RadioButton rbAll;
		private ColumnHeader columnHeader4;
		private ListViewColumnSorter lvwColumnSorterFrm1;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.components = new System.ComponentModel.Container();
			this.btnExit = new Button();
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			this.groupBox1 = new GroupBox();
			this.rbGr = new RadioButton();
			this.rbGr.CheckedChanged += new System.EventHandler(this.rbGr_CheckedChanged);
			this.cmdShowMembers = new Button();
			this.cmdShowMembers.Click += new System.EventHandler(this.cmdShowMembers_Click);
			this.cmdAdd = new Button();
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			this.cmdRefreshRules = new Button();
			this.cmdRefreshRules.Click += new System.EventHandler(this.cmdRefreshRules_Click);
			this.cmdDeleteAll = new Button();
			this.cmdDeleteAll.Click += new System.EventHandler(this.cmdDeleteAll_Click);
			this.cmdDelete = new Button();
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			this.listView1 = new ListView();
			this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
			this.listView1.Click += new System.EventHandler(this.listView1_Click);
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.ImageList2 = new ImageList(this.components);
			this.StatusStrip1 = new StatusStrip();
			this.ToolStripStatusLabel2 = new ToolStripStatusLabel();
			this.ToolStripStatusLabel2.Click += new System.EventHandler(this.ToolStripStatusLabel2_Click);
			this.ToolStripStatusLabel1 = new ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new ToolStripStatusLabel();
			this.rbInt = new RadioButton();
			this.rbInt.CheckedChanged += new System.EventHandler(this.rbInt_CheckedChanged);
			this.rbAll = new RadioButton();
			this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
			this.columnHeader4 = new ColumnHeader();
			this.groupBox1.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//btnExit
			//
			this.btnExit.Location = new System.Drawing.Point(635, 278);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			//
			//groupBox1
			//
			this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox1.Controls.Add(this.rbGr);
			this.groupBox1.Controls.Add(this.cmdShowMembers);
			this.groupBox1.Controls.Add(this.cmdAdd);
			this.groupBox1.Controls.Add(this.cmdRefreshRules);
			this.groupBox1.Controls.Add(this.cmdDeleteAll);
			this.groupBox1.Controls.Add(this.cmdDelete);
			this.groupBox1.Controls.Add(this.listView1);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(705, 173);
			this.groupBox1.TabIndex = 88;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "               ";
			//
			//rbGr
			//
			this.rbGr.AutoSize = true;
			this.rbGr.Location = new System.Drawing.Point(14, -2);
			this.rbGr.Name = "rbGr";
			this.rbGr.Size = new System.Drawing.Size(367, 17);
			this.rbGr.TabIndex = 97;
			this.rbGr.TabStop = true;
			this.rbGr.Text = "Members of the following groups will never receive read receipt requests:";
			this.rbGr.UseVisualStyleBackColor = true;
			//
			//cmdShowMembers
			//
			this.cmdShowMembers.Location = new System.Drawing.Point(263, 144);
			this.cmdShowMembers.Name = "cmdShowMembers";
			this.cmdShowMembers.Size = new System.Drawing.Size(75, 23);
			this.cmdShowMembers.TabIndex = 96;
			this.cmdShowMembers.Text = "Members";
			this.cmdShowMembers.UseVisualStyleBackColor = true;
			//
			//cmdAdd
			//
			this.cmdAdd.Location = new System.Drawing.Point(22, 144);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(75, 23);
			this.cmdAdd.TabIndex = 95;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.UseVisualStyleBackColor = true;
			//
			//cmdRefreshRules
			//
			this.cmdRefreshRules.Location = new System.Drawing.Point(623, 144);
			this.cmdRefreshRules.Name = "cmdRefreshRules";
			this.cmdRefreshRules.Size = new System.Drawing.Size(75, 23);
			this.cmdRefreshRules.TabIndex = 94;
			this.cmdRefreshRules.Text = "Refresh";
			this.cmdRefreshRules.UseVisualStyleBackColor = true;
			//
			//cmdDeleteAll
			//
			this.cmdDeleteAll.Location = new System.Drawing.Point(182, 144);
			this.cmdDeleteAll.Name = "cmdDeleteAll";
			this.cmdDeleteAll.Size = new System.Drawing.Size(75, 23);
			this.cmdDeleteAll.TabIndex = 91;
			this.cmdDeleteAll.Text = "Delete All";
			this.cmdDeleteAll.UseVisualStyleBackColor = true;
			//
			//cmdDelete
			//
			this.cmdDelete.Enabled = false;
			this.cmdDelete.Location = new System.Drawing.Point(102, 144);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(75, 23);
			this.cmdDelete.TabIndex = 90;
			this.cmdDelete.Text = "Delete";
			this.cmdDelete.UseVisualStyleBackColor = true;
			//
			//listView1
			//
			this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.listView1.Columns.AddRange(new ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4
			});
			this.listView1.FullRowSelect = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(22, 23);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(676, 115);
			this.listView1.SmallImageList = this.ImageList2;
			this.listView1.Sorting = SortOrder.Ascending;
			this.listView1.TabIndex = 88;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			//
			//columnHeader1
			//
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 193;
			//
			//columnHeader2
			//
			this.columnHeader2.Text = "E-mail Address";
			this.columnHeader2.Width = 148;
			//
			//columnHeader3
			//
			this.columnHeader3.Text = "Type";
			this.columnHeader3.Width = 159;
			//
			// ImageList2
			//
			this.ImageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList2.ImageStream"));
			this.ImageList2.TransparentColor = System.Drawing.Color.White;
			this.ImageList2.Images.SetKeyName(0, "user");
			this.ImageList2.Images.SetKeyName(1, "userdisabled");
			this.ImageList2.Images.SetKeyName(2, "group");
			this.ImageList2.Images.SetKeyName(3, "pf");
			this.ImageList2.Images.SetKeyName(4, "contact");
			this.ImageList2.Images.SetKeyName(5, "uparrow");
			this.ImageList2.Images.SetKeyName(6, "downarrow");
			//
			//StatusStrip1
			//
			this.StatusStrip1.AllowMerge = false;
			this.StatusStrip1.AutoSize = false;
			this.StatusStrip1.Items.AddRange(new ToolStripItem[] {
				this.ToolStripStatusLabel2,
				this.ToolStripStatusLabel1,
				this.toolStripStatusLabel3

			});
			this.StatusStrip1.Location = new System.Drawing.Point(0, 310);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StatusStrip1.Size = new System.Drawing.Size(729, 22);
			this.StatusStrip1.SizingGrip = false;
			this.StatusStrip1.TabIndex = 0;
			this.StatusStrip1.Text = "StatusStrip1";
			//
			//ToolStripStatusLabel2
			//
			this.ToolStripStatusLabel2.IsLink = true;
			this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
			this.ToolStripStatusLabel2.Padding = new Padding(25, 0, 0, 0);
			this.ToolStripStatusLabel2.Size = new System.Drawing.Size(116, 17);
			this.ToolStripStatusLabel2.Tag = "http://www.garnovo.example";
			this.ToolStripStatusLabel2.Text = "www.garnovo.example";
			//
			//ToolStripStatusLabel1
			//
			this.ToolStripStatusLabel1.AutoSize = false;
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			this.ToolStripStatusLabel1.Padding = new Padding(10, 0, 10, 0);
			this.ToolStripStatusLabel1.Size = new System.Drawing.Size(419, 17);
			this.ToolStripStatusLabel1.Text = "      (C) GarnoVo 2010                                         ";
			//
			//toolStripStatusLabel3
			//
			this.toolStripStatusLabel3.AutoSize = false;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(190, 17);
			this.toolStripStatusLabel3.Text = "Version  ";
			this.toolStripStatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//rbInt
			//
			this.rbInt.AutoSize = true;
			this.rbInt.Location = new System.Drawing.Point(26, 216);
			this.rbInt.Name = "rbInt";
			this.rbInt.Size = new System.Drawing.Size(311, 17);
			this.rbInt.TabIndex = 100;
			this.rbInt.TabStop = true;
			this.rbInt.Text = "All internal recipients will never receive read receipt requests.";
			this.rbInt.UseVisualStyleBackColor = true;
			//
			//rbAll
			//
			this.rbAll.AutoSize = true;
			this.rbAll.Location = new System.Drawing.Point(26, 262);
			this.rbAll.Name = "rbAll";
			this.rbAll.Size = new System.Drawing.Size(383, 17);
			this.rbAll.TabIndex = 101;
			this.rbAll.TabStop = true;
			this.rbAll.Text = "Both internal and external recipients will never receive read receipt requests.";
			this.rbAll.UseVisualStyleBackColor = true;
			//
			//columnHeader4
			//
			this.columnHeader4.Text = "Distinguished Name";
			this.columnHeader4.Width = 158;

			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(729, 332);
			this.Controls.Add(this.rbAll);
			this.Controls.Add(this.rbInt);
			this.Controls.Add(this.StatusStrip1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnExit);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
