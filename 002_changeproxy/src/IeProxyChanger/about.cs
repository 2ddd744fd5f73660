/*
 * Builds the about dialog in code. The constructor runs InitializeComponent, which places the name
 * label and OK button between SuspendLayout and ResumeLayout so layout runs once.
 */
namespace changeproxy
{
	using System;
	using System.Windows.Forms;
	
	/// <summary>
	/// The about box that Form1.ShowAboutBox opens modally: the program's name and an OK button.
	/// </summary>
	public class about : Form
	{
		
		private Label _lblname;
		
		/// <summary>
		/// Tests reach the label and the button through these internal properties.
		/// </summary>
		internal virtual Label lblname
		{
			get
			{
				return this._lblname;
			}
			set
			{
				this._lblname = value;
			}
		}
		
		private Button _btnok;
		
		internal virtual Button btnok
		{
			get
			{
				return this._btnok;
			}
			set
			{
				this._btnok = value;
			}
		}
		
		public about()
		{
			this.InitializeComponent();
		}
		
		private void InitializeComponent()
		{
			this.lblname = new System.Windows.Forms.Label();
			this.btnok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblname
			// 
			this.lblname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblname.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblname.Location = new System.Drawing.Point(8, 16);
			this.lblname.Name = "lblname";
			this.lblname.Size = new System.Drawing.Size(200, 23);
			this.lblname.TabIndex = 0;
			this.lblname.Text = "IE Proxy Changer";
			this.lblname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnok
			// 
			// OK is the dialog's accept button: it sets DialogResult, which closes the modal box.
			this.btnok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnok.Location = new System.Drawing.Point(80, 48);
			this.btnok.Name = "btnok";
			this.btnok.Size = new System.Drawing.Size(56, 23);
			this.btnok.TabIndex = 1;
			this.btnok.Text = "OK";
			// 
			// about
			// 
			this.AcceptButton = this.btnok;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(216, 80);
			this.Controls.Add(this.btnok);
			this.Controls.Add(this.lblname);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "about";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "about";
			this.ResumeLayout(false);
		}
	}
}
