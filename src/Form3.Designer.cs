using System.Windows.Forms;
namespace WindowsApplication1
{
	public partial class Form3 : System.Windows.Forms.Form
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
		internal ListView listView3;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		internal Button cmdClose;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.listView3 = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.cmdClose = new Button();
			this.SuspendLayout();
			//
			//listView3
			//
			this.listView3.Columns.AddRange(new ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3
			});
			this.listView3.FullRowSelect = true;
			this.listView3.Location = new System.Drawing.Point(12, 12);
			this.listView3.Name = "listView3";
			this.listView3.Size = new System.Drawing.Size(520, 200);
			this.listView3.TabIndex = 0;
			this.listView3.UseCompatibleStateImageBehavior = false;
			this.listView3.View = System.Windows.Forms.View.Details;
			//
			//columnHeader1
			//
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 193;
			//
			//columnHeader2
			//
			this.columnHeader2.Text = "E-mail Address";
			this.columnHeader2.Width = 168;
			//
			//columnHeader3
			//
			this.columnHeader3.Text = "Type";
			this.columnHeader3.Width = 139;
			//
			//cmdClose
			//
			this.cmdClose.DialogResult = DialogResult.Cancel;
			this.cmdClose.Location = new System.Drawing.Point(457, 218);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(75, 23);
			this.cmdClose.TabIndex = 1;
			this.cmdClose.Text = "Close";
			this.cmdClose.UseVisualStyleBackColor = true;
			//
			//Form3
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(544, 253);
			this.Controls.Add(this.listView3);
			this.Controls.Add(this.cmdClose);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.Form3_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
