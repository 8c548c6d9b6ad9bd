using System.Windows.Forms;
namespace WindowsApplication1
{
	public partial class Form2 : System.Windows.Forms.Form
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
		private TextBox txtName;
		internal Button cmdFind;
		internal ListView listView2;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		internal Button cmdOK;
		internal Button cmdCancel;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.txtName = new TextBox();
			this.cmdFind = new Button();
			this.cmdFind.Click += new System.EventHandler(this.cmdFind_Click);
			this.listView2 = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.cmdOK = new Button();
			this.cmdCancel = new Button();
			this.SuspendLayout();
			//
			//txtName
			//
			this.txtName.Location = new System.Drawing.Point(12, 12);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(300, 20);
			this.txtName.TabIndex = 0;
			//
			//cmdFind
			//
			this.cmdFind.Location = new System.Drawing.Point(318, 10);
			this.cmdFind.Name = "cmdFind";
			this.cmdFind.Size = new System.Drawing.Size(75, 23);
			this.cmdFind.TabIndex = 1;
			this.cmdFind.Text = "Find";
			this.cmdFind.UseVisualStyleBackColor = true;
			//
			//listView2
			//
			this.listView2.Columns.AddRange(new ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4
			});
			this.listView2.FullRowSelect = true;
			this.listView2.HideSelection = false;
			this.listView2.Location = new System.Drawing.Point(12, 39);
			this.listView2.MultiSelect = true;
			this.listView2.Name = "listView2";
			this.listView2.Size = new System.Drawing.Size(676, 200);
			this.listView2.TabIndex = 2;
			this.listView2.UseCompatibleStateImageBehavior = false;
			this.listView2.View = System.Windows.Forms.View.Details;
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
			//columnHeader4
			//
			this.columnHeader4.Text = "Distinguished Name";
			this.columnHeader4.Width = 158;
			//
			//cmdOK
			//
			this.cmdOK.DialogResult = DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(532, 245);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 3;
			this.cmdOK.Text = "OK";
			this.cmdOK.UseVisualStyleBackColor = true;
			//
			//cmdCancel
			//
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(613, 245);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			//
			//Form2
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(700, 280);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.cmdFind);
			this.Controls.Add(this.listView2);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
