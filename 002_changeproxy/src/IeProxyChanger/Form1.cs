/*
 * Shows and switches the current user's Internet Explorer proxy by reading and writing the
 * ProxyServer and ProxyEnable values under the HKCU Internet Settings registry key. The registry
 * is the shared state: every change is written there first, then FindProxy reads it back to
 * refresh the current-proxy box, the enable button caption and the tray menu check marks, and
 * setProxyIcon picks the matching enabled or disabled icon. Two user addresses, default and
 * alternate, are kept through the Visual Basic settings store. They are loaded on Load and saved
 * on closing, on the tray's exit and on "set as default". Minimizing the window moves the app into
 * the tray icon, whose menu can reopen the window, toggle the proxy, switch address or exit.
 */
namespace changeproxy
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using Microsoft.Win32;
	
	/// <summary>
	/// Main window and tray icon in one class; apart from the control references and their
	/// container, it holds no state of its own and re-reads the registry whenever it needs the
	/// current proxy.
	/// </summary>
	public class Form1 : Form
	{
		
		/// <summary>
		/// Container passed to the NotifyIcon and ToolTip constructors, so disposing it in Dispose
		/// also disposes those two components.
		/// </summary>
		private IContainer components;
		
		private Button _btndefpaste;
		
		/// <summary>
		/// Event-wired property: the setter unhooks the Click handler from the old button before
		/// storing the new one and hooks it onto the new one. Assigning these properties in
		/// InitializeComponent is what connects every handler, and assigning another control later
		/// moves the handler rather than duplicating it. Properties whose setter only stores the
		/// value have no handler to move.
		/// </summary>
		internal virtual Button btndefpaste
		{
			get
			{
				return this._btndefpaste;
			}
			set
			{
				if (this._btndefpaste != null)
				{
					this._btndefpaste.Click -= this.btndefpaste_Click;
				}
				this._btndefpaste = value;
				if (this._btndefpaste != null)
				{
					this._btndefpaste.Click += this.btndefpaste_Click;
				}
			}
		}
		
		private Button _btnaltpaste;
		
		internal virtual Button btnaltpaste
		{
			get
			{
				return this._btnaltpaste;
			}
			set
			{
				if (this._btnaltpaste != null)
				{
					this._btnaltpaste.Click -= this.btnaltpaste_Click;
				}
				this._btnaltpaste = value;
				if (this._btnaltpaste != null)
				{
					this._btnaltpaste.Click += this.btnaltpaste_Click;
				}
			}
		}
		
		private LinkLabel _linkabout;
		
		internal virtual LinkLabel linkabout
		{
			get
			{
				return this._linkabout;
			}
			set
			{
				if (this._linkabout != null)
				{
					this._linkabout.LinkClicked -= this.linkabout_LinkClicked;
				}
				this._linkabout = value;
				if (this._linkabout != null)
				{
					this._linkabout.LinkClicked += this.linkabout_LinkClicked;
				}
			}
		}
		
		private MenuItem _MenuItem5;
		
		internal virtual MenuItem MenuItem5
		{
			get
			{
				return this._MenuItem5;
			}
			set
			{
				if (this._MenuItem5 != null)
				{
					this._MenuItem5.Click -= this.MenuItem5_Click;
				}
				this._MenuItem5 = value;
				if (this._MenuItem5 != null)
				{
					this._MenuItem5.Click += this.MenuItem5_Click;
				}
			}
		}
		
		private PictureBox _PictureBox1;
		
		internal virtual PictureBox PictureBox1
		{
			get
			{
				return this._PictureBox1;
			}
			set
			{
				this._PictureBox1 = value;
			}
		}
		
		private TextBox _txtcurproxy;
		
		internal virtual TextBox txtcurproxy
		{
			get
			{
				return this._txtcurproxy;
			}
			set
			{
				this._txtcurproxy = value;
			}
		}
		
		private Label _Label1;
		
		internal virtual Label Label1
		{
			get
			{
				return this._Label1;
			}
			set
			{
				this._Label1 = value;
			}
		}
		
		private Label _lblaltproxy;
		
		internal virtual Label lblaltproxy
		{
			get
			{
				return this._lblaltproxy;
			}
			set
			{
				this._lblaltproxy = value;
			}
		}
		
		private Button _btnalt;
		
		internal virtual Button btnalt
		{
			get
			{
				return this._btnalt;
			}
			set
			{
				if (this._btnalt != null)
				{
					this._btnalt.Click -= this.btnalt_Click;
				}
				this._btnalt = value;
				if (this._btnalt != null)
				{
					this._btnalt.Click += this.btnalt_Click;
				}
			}
		}
		
		private Button _Button1;
		
		internal virtual Button Button1
		{
			get
			{
				return this._Button1;
			}
			set
			{
				if (this._Button1 != null)
				{
					this._Button1.Click -= this.Button1_Click;
				}
				this._Button1 = value;
				if (this._Button1 != null)
				{
					this._Button1.Click += this.Button1_Click;
				}
			}
		}
		
		private TextBox _txtaltproxy;
		
		internal virtual TextBox txtaltproxy
		{
			get
			{
				return this._txtaltproxy;
			}
			set
			{
				this._txtaltproxy = value;
			}
		}
		
		private Label _Label2;
		
		internal virtual Label Label2
		{
			get
			{
				return this._Label2;
			}
			set
			{
				this._Label2 = value;
			}
		}
		
		private TextBox _txtproxydef;
		
		internal virtual TextBox txtproxydef
		{
			get
			{
				return this._txtproxydef;
			}
			set
			{
				this._txtproxydef = value;
			}
		}
		
		private Button _btnsetdefault;
		
		internal virtual Button btnsetdefault
		{
			get
			{
				return this._btnsetdefault;
			}
			set
			{
				if (this._btnsetdefault != null)
				{
					this._btnsetdefault.Click -= this.btnsetdefault_Click;
				}
				this._btnsetdefault = value;
				if (this._btnsetdefault != null)
				{
					this._btnsetdefault.Click += this.btnsetdefault_Click;
				}
			}
		}
		
		private MenuItem _MenuItem4;
		
		internal virtual MenuItem MenuItem4
		{
			get
			{
				return this._MenuItem4;
			}
			set
			{
				if (this._MenuItem4 != null)
				{
					this._MenuItem4.Click -= this.MenuItem4_Click;
				}
				this._MenuItem4 = value;
				if (this._MenuItem4 != null)
				{
					this._MenuItem4.Click += this.MenuItem4_Click;
				}
			}
		}
		
		private Button _btnenable;
		
		internal virtual Button btnenable
		{
			get
			{
				return this._btnenable;
			}
			set
			{
				if (this._btnenable != null)
				{
					this._btnenable.Click -= this.btnenable_Click;
				}
				this._btnenable = value;
				if (this._btnenable != null)
				{
					this._btnenable.Click += this.btnenable_Click;
				}
			}
		}
		
		private ToolTip _ToolTip1;
		
		internal virtual ToolTip ToolTip1
		{
			get
			{
				return this._ToolTip1;
			}
			set
			{
				this._ToolTip1 = value;
			}
		}
		
		private ContextMenu _ContextMenu1;
		
		internal virtual ContextMenu ContextMenu1
		{
			get
			{
				return this._ContextMenu1;
			}
			set
			{
				this._ContextMenu1 = value;
			}
		}
		
		private MenuItem _MenuItem1;
		
		internal virtual MenuItem MenuItem1
		{
			get
			{
				return this._MenuItem1;
			}
			set
			{
				if (this._MenuItem1 != null)
				{
					this._MenuItem1.Click -= this.MenuItem1_Click;
				}
				this._MenuItem1 = value;
				if (this._MenuItem1 != null)
				{
					this._MenuItem1.Click += this.MenuItem1_Click;
				}
			}
		}
		
		private NotifyIcon _NotifyIcon1;
		
		/// <summary>
		/// Same wiring as the button properties; a double-click on the tray icon restores the
		/// window through ShowFormIcon.
		/// </summary>
		protected virtual NotifyIcon NotifyIcon1
		{
			get
			{
				return this._NotifyIcon1;
			}
			set
			{
				if (this._NotifyIcon1 != null)
				{
					this._NotifyIcon1.DoubleClick -= this.NotifyIcon1_DoubleClick;
				}
				this._NotifyIcon1 = value;
				if (this._NotifyIcon1 != null)
				{
					this._NotifyIcon1.DoubleClick += this.NotifyIcon1_DoubleClick;
				}
			}
		}
		
		private MenuItem _MenuItem2;
		
		internal virtual MenuItem MenuItem2
		{
			get
			{
				return this._MenuItem2;
			}
			set
			{
				if (this._MenuItem2 != null)
				{
					this._MenuItem2.Click -= this.MenuItem2_Click;
				}
				this._MenuItem2 = value;
				if (this._MenuItem2 != null)
				{
					this._MenuItem2.Click += this.MenuItem2_Click;
				}
			}
		}
		
		private MenuItem _MenuItem3;
		
		internal virtual MenuItem MenuItem3
		{
			get
			{
				return this._MenuItem3;
			}
			set
			{
				if (this._MenuItem3 != null)
				{
					this._MenuItem3.Click -= this.MenuItem3_Click;
				}
				this._MenuItem3 = value;
				if (this._MenuItem3 != null)
				{
					this._MenuItem3.Click += this.MenuItem3_Click;
				}
			}
		}
		
		/// <summary>
		/// Windows Forms and the Clipboard calls in the paste handlers need a single-threaded
		/// apartment; without this attribute Clipboard access throws.
		/// </summary>
		[STAThread()]
		public static void Main()
		{
			Application.Run(new Form1());
		}
		
		/// <summary>
		/// Load, Closing and Resize are hooked before InitializeComponent builds the controls; none
		/// of them fires until the form is shown, by which time every control exists.
		/// </summary>
		public Form1()
		{
			this.Load += this.Form1_Load;
			this.Closing += this.Form1_Closing;
			this.Resize += this.Form1_Resize;
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Only components is disposed explicitly; controls added to Controls are disposed by the
		/// base Form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout: creates the controls, positions them and, through the property setters,
		/// wires their handlers. btnenable gets no caption here because FindProxy sets it, and the
		/// tray icon starts visible, while Form1_Load hides it again. The tray menu order comes
		/// from the AddRange list: open, enable proxy, use default, use alternate, exit.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.txtcurproxy = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtaltproxy = new System.Windows.Forms.TextBox();
			this.lblaltproxy = new System.Windows.Forms.Label();
			this.btnalt = new System.Windows.Forms.Button();
			this.Button1 = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtproxydef = new System.Windows.Forms.TextBox();
			this.btnsetdefault = new System.Windows.Forms.Button();
			this.btnenable = new System.Windows.Forms.Button();
			this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.ContextMenu1 = new System.Windows.Forms.ContextMenu();
			this.MenuItem3 = new System.Windows.Forms.MenuItem();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.MenuItem4 = new System.Windows.Forms.MenuItem();
			this.MenuItem5 = new System.Windows.Forms.MenuItem();
			this.MenuItem2 = new System.Windows.Forms.MenuItem();
			this.linkabout = new System.Windows.Forms.LinkLabel();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnaltpaste = new System.Windows.Forms.Button();
			this.btndefpaste = new System.Windows.Forms.Button();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// txtcurproxy
			// 
			this.txtcurproxy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtcurproxy.Location = new System.Drawing.Point(8, 32);
			this.txtcurproxy.Name = "txtcurproxy";
			this.txtcurproxy.ReadOnly = true;
			this.txtcurproxy.Size = new System.Drawing.Size(136, 20);
			this.txtcurproxy.TabIndex = 1;
			this.txtcurproxy.Text = "";
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label1.ForeColor = System.Drawing.Color.MediumBlue;
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(136, 23);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "Current Proxy Server";
			// 
			// txtaltproxy
			// 
			this.txtaltproxy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtaltproxy.Location = new System.Drawing.Point(8, 176);
			this.txtaltproxy.Name = "txtaltproxy";
			this.txtaltproxy.Size = new System.Drawing.Size(136, 20);
			this.txtaltproxy.TabIndex = 3;
			this.txtaltproxy.Text = "";
			// 
			// lblaltproxy
			// 
			this.lblaltproxy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblaltproxy.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblaltproxy.Location = new System.Drawing.Point(8, 152);
			this.lblaltproxy.Name = "lblaltproxy";
			this.lblaltproxy.Size = new System.Drawing.Size(232, 23);
			this.lblaltproxy.TabIndex = 4;
			this.lblaltproxy.Text = "Alternate Proxy Server [address:port]";
			// 
			// btnalt
			// 
			this.btnalt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnalt.Location = new System.Drawing.Point(144, 176);
			this.btnalt.Name = "btnalt";
			this.btnalt.Size = new System.Drawing.Size(32, 20);
			this.btnalt.TabIndex = 5;
			this.btnalt.Text = "Set";
			// 
			// Button1
			// 
			this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Button1.Location = new System.Drawing.Point(144, 120);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(32, 20);
			this.Button1.TabIndex = 8;
			this.Button1.Text = "Set";
			// 
			// Label2
			// 
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label2.ForeColor = System.Drawing.Color.MediumBlue;
			this.Label2.Location = new System.Drawing.Point(8, 96);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(216, 23);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Default Proxy Server [address:port]";
			// 
			// txtproxydef
			// 
			this.txtproxydef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtproxydef.Location = new System.Drawing.Point(8, 120);
			this.txtproxydef.Name = "txtproxydef";
			this.txtproxydef.Size = new System.Drawing.Size(136, 20);
			this.txtproxydef.TabIndex = 6;
			this.txtproxydef.Text = "";
			// 
			// btnsetdefault
			// 
			this.btnsetdefault.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnsetdefault.Location = new System.Drawing.Point(8, 64);
			this.btnsetdefault.Name = "btnsetdefault";
			this.btnsetdefault.Size = new System.Drawing.Size(80, 23);
			this.btnsetdefault.TabIndex = 11;
			this.btnsetdefault.Text = "set as default";
			this.ToolTip1.SetToolTip(this.btnsetdefault, "set current proxy listed above as default");
			// 
			// btnenable
			// 
			this.btnenable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnenable.Location = new System.Drawing.Point(96, 64);
			this.btnenable.Name = "btnenable";
			this.btnenable.Size = new System.Drawing.Size(120, 23);
			this.btnenable.TabIndex = 12;
			// 
			// NotifyIcon1
			// 
			this.NotifyIcon1.ContextMenu = this.ContextMenu1;
			this.NotifyIcon1.Text = "NotifyIcon1";
			this.NotifyIcon1.Visible = true;
			// 
			// ContextMenu1
			// 
			this.ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.MenuItem3,
																						  this.MenuItem1,
																						  this.MenuItem4,
																						  this.MenuItem5,
																						  this.MenuItem2});
			// 
			// MenuItem3
			// 
			this.MenuItem3.Index = 0;
			this.MenuItem3.Text = "open";
			// 
			// MenuItem1
			// 
			this.MenuItem1.Index = 1;
			this.MenuItem1.RadioCheck = true;
			this.MenuItem1.Text = "enable proxy";
			// 
			// MenuItem4
			// 
			this.MenuItem4.Index = 2;
			this.MenuItem4.RadioCheck = true;
			this.MenuItem4.Text = "use default";
			// 
			// MenuItem5
			// 
			this.MenuItem5.Index = 3;
			this.MenuItem5.RadioCheck = true;
			this.MenuItem5.Text = "use alternate";
			// 
			// MenuItem2
			// 
			this.MenuItem2.Index = 4;
			this.MenuItem2.Text = "exit";
			// 
			// linkabout
			// 
			this.linkabout.Location = new System.Drawing.Point(192, 0);
			this.linkabout.Name = "linkabout";
			this.linkabout.Size = new System.Drawing.Size(40, 16);
			this.linkabout.TabIndex = 13;
			this.linkabout.TabStop = true;
			this.linkabout.Text = "about";
			// 
			// PictureBox1
			// 
			this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
			this.PictureBox1.Location = new System.Drawing.Point(176, 32);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(16, 16);
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBox1.TabIndex = 14;
			this.PictureBox1.TabStop = false;
			// 
			// btnaltpaste
			// 
			this.btnaltpaste.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnaltpaste.Location = new System.Drawing.Point(176, 176);
			this.btnaltpaste.Name = "btnaltpaste";
			this.btnaltpaste.Size = new System.Drawing.Size(48, 20);
			this.btnaltpaste.TabIndex = 15;
			this.btnaltpaste.Text = "Paste";
			this.ToolTip1.SetToolTip(this.btnaltpaste, "paste from clipboard");
			// 
			// btndefpaste
			// 
			this.btndefpaste.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btndefpaste.Location = new System.Drawing.Point(176, 120);
			this.btndefpaste.Name = "btndefpaste";
			this.btndefpaste.Size = new System.Drawing.Size(48, 20);
			this.btndefpaste.TabIndex = 16;
			this.btndefpaste.Text = "Paste";
			this.ToolTip1.SetToolTip(this.btndefpaste, "paste from clipboard");
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(232, 206);
			this.Controls.Add(this.btndefpaste);
			this.Controls.Add(this.btnaltpaste);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.linkabout);
			this.Controls.Add(this.btnenable);
			this.Controls.Add(this.btnsetdefault);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.btnalt);
			this.Controls.Add(this.lblaltproxy);
			this.Controls.Add(this.txtaltproxy);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txtcurproxy);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtproxydef);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "IE Proxy Changer";
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// FindProxy and setProxyIcon run before the saved addresses are loaded. While it runs,
		/// FindProxy compares the current proxy against empty boxes, so the default and alternate
		/// marks are first set from the saved addresses on the next FindProxy call, for example
		/// when the window is minimized.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			this.FindProxy();
			this.setProxyIcon();
			this.txtproxydef.Text = Interaction.GetSetting("Proxy Changer", "Default Settings", "Default Proxy", "");
			this.txtaltproxy.Text = Interaction.GetSetting("Proxy Changer", "Default Settings", "Alt Proxy", "");
			// This replaces the state icon that setProxyIcon has just given the tray with the
			// form's own icon; the state icon returns when Form1_Resize calls setProxyIcon again.
			this.NotifyIcon1.Icon = this.Icon;
			this.NotifyIcon1.Visible = false;
			this.NotifyIcon1.Text = "";
		}
		
		/// <summary>
		/// Stores both boxes exactly as typed, with no format check. An empty box is saved as an
		/// empty value. The return value is always null.
		/// </summary>
		public object SaveCode()
		{
			Interaction.SaveSetting("Proxy Changer", "Default Settings", "Default Proxy", this.txtproxydef.Text);
			Interaction.SaveSetting("Proxy Changer", "Default Settings", "Alt Proxy", this.txtaltproxy.Text);
			return null;
		}
		
		/// <summary>
		/// Re-reads ProxyServer and ProxyEnable and pushes them into the UI. This is the only place
		/// txtcurproxy is filled, so every path that changes the registry ends by calling it.
		/// </summary>
		public object FindProxy()
		{
			string _ProxyEnable;
			// The Internet Settings key must exist, because OpenSubKey returns null for a missing
			// key and the GetValue call would then throw.
			RegistryKey MyReg = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\", false);
			string _ProxyServer = Conversions.ToString(MyReg.GetValue("ProxyServer"));
			MyReg.Close();
			this.txtcurproxy.Text = _ProxyServer;
			_ProxyEnable = Conversions.ToString(this.FindEnabled());
			// Only the strings "1" and "0" change the caption and the "enable proxy" mark; any
			// other numeric value leaves both as they were.
			if (Conversions.ToDouble(_ProxyEnable) == 1.0)
			{
				this.btnenable.Text = "Proxy Enabled";
				this.MenuItem1.Checked = true;
			}
			if (Conversions.ToDouble(_ProxyEnable) == 0.0)
			{
				this.btnenable.Text = "Proxy Disabled";
				this.MenuItem1.Checked = false;
			}
			// The marks are only updated when the current proxy is longer than two characters. The
			// comparison is exact and case-sensitive: with current "proxy:8080", a default of
			// "Proxy:8080" leaves "use default" unchecked.
			if (Strings.Len(this.txtcurproxy.Text) > 2)
			{
				if (Operators.CompareString(this.txtproxydef.Text, this.txtcurproxy.Text, false) == 0)
				{
					this.MenuItem4.Checked = true;
				}
				else
				{
					this.MenuItem4.Checked = false;
				}
				if (Operators.CompareString(this.txtaltproxy.Text, this.txtcurproxy.Text, false) == 0)
				{
					this.MenuItem5.Checked = true;
				}
				else
				{
					this.MenuItem5.Checked = false;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Writes the address as a string value without touching ProxyEnable, so a disabled proxy
		/// stays disabled. An empty box writes an empty ProxyServer.
		/// </summary>
		public object setProxy(string DSname)
		{
			RegistryKey MyReg = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\", true);
			MyReg.SetValue("ProxyServer", DSname);
			MyReg.Close();
			this.FindProxy();
			return null;
		}
		
		private void btnshowproxy_Click(object sender, EventArgs e)
		{
			this.FindProxy();
		}
		
		/// <summary>
		/// "Set" beside the alternate box.
		/// </summary>
		private void btnalt_Click(object sender, EventArgs e)
		{
			this.setProxy(this.txtaltproxy.Text);
		}
		
		private void Form1_Closing(object sender, CancelEventArgs e)
		{
			// The addresses are saved on closing here, and on the tray's "exit" in MenuItem2_Click.
			this.SaveCode();
		}
		
		/// <summary>
		/// "Set" beside the default box.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			this.setProxy(this.txtproxydef.Text);
		}
		
		/// <summary>
		/// Copies the registry's current proxy into the default box and saves at once; the
		/// following FindProxy then checks "use default" if the address is longer than two
		/// characters.
		/// </summary>
		private void btnsetdefault_Click(object sender, EventArgs e)
		{
			this.txtproxydef.Text = this.txtcurproxy.Text;
			this.SaveCode();
			this.FindProxy();
		}
		
		/// <summary>
		/// Toggles ProxyEnable from a single read, so the two checks below see the same value. With
		/// "1", the first branch writes 0 and the second still sees "1", so the value does not flip
		/// back. A value other than 0 or 1 is left unchanged.
		/// </summary>
		public object setProxyEnabled()
		{
			string _ProxyEnabled = Conversions.ToString(this.FindEnabled());
			if (Conversions.ToDouble(_ProxyEnabled) == 1.0)
			{
				RegistryKey MyReg = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\", true);
				// An int argument makes SetValue store a DWORD value.
				MyReg.SetValue("ProxyEnable", 0);
				MyReg.Close();
			}
			if (Conversions.ToDouble(_ProxyEnabled) == 0.0)
			{
				RegistryKey MyReg = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\", true);
				MyReg.SetValue("ProxyEnable", 1);
				MyReg.Close();
			}
			this.FindProxy();
			this.setProxyIcon();
			return null;
		}
		
		public object FindEnabled()
		{
			string _ProxyEnable;
			RegistryKey MyReg = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\", false);
			_ProxyEnable = Conversions.ToString(MyReg.GetValue("ProxyEnable"));
			MyReg.Close();
			return _ProxyEnable;
		}
		
		/// <summary>
		/// Picks sysmsg2.ico for disabled (0) and sysmsg.ico for enabled (1), for both the window's
		/// picture box and the tray; any other value changes neither.
		/// </summary>
		public object setProxyIcon()
		{
			string _ProxyEnable = Conversions.ToString(this.FindEnabled());
			if (Conversions.ToDouble(_ProxyEnable) == 0.0)
			{
				this.SetPictureBoxFromResource(this.PictureBox1, "changeproxy.sysmsg2.ico");
				this.SetIconFromResource(this.NotifyIcon1, "changeproxy.sysmsg2.ico");
			}
			if (Conversions.ToDouble(_ProxyEnable) == 1.0)
			{
				this.SetPictureBoxFromResource(this.PictureBox1, "changeproxy.sysmsg.ico");
				this.SetIconFromResource(this.NotifyIcon1, "changeproxy.sysmsg.ico");
			}
			return null;
		}
		
		public void SetPictureBoxFromResource(PictureBox picBox, string bmpName)
		{
			// Manifest resource names must match exactly, including the default namespace prefix.
			// If the stream is null, the current image is kept and nothing is thrown. The stream
			// stays open, since a bitmap reads from its stream for as long as it lives.
			System.IO.Stream s = this.GetType().Assembly.GetManifestResourceStream(bmpName);
			if (s != null)
			{
				Bitmap bmpFromRes = new Bitmap(s);
				if (bmpFromRes != null)
				{
					// The new image is assigned before the old one is disposed, so the picture box
					// never holds a disposed image.
					Image replaced = picBox.Image;
					picBox.Image = bmpFromRes;
					replaced?.Dispose();
				}
			}
		}
		
		public void SetIconFromResource(NotifyIcon notifyIcon, string iconName)
		{
			System.IO.Stream s = this.GetType().Assembly.GetManifestResourceStream(iconName);
			if (s != null)
			{
				Icon iconFromRes = new Icon(s);
				// Unlike the bitmap, an Icon copies the stream's data when it is built, so the
				// stream can be closed straight away.
				s.Dispose();
				if (iconFromRes != null)
				{
					// The replaced icon is disposed, except the form's own, which Form1_Load hands
					// to the tray and the window still shows.
					Icon replaced = notifyIcon.Icon;
					notifyIcon.Icon = iconFromRes;
					if (replaced != this.Icon) replaced?.Dispose();
				}
			}
		}
		
		private void btnenable_Click(object sender, EventArgs e)
		{
			this.setProxyEnabled();
		}
		
		private void Form1_Resize(object sender, EventArgs e)
		{
			// Minimizing sends the app to the tray. The icon is shown before the form is hidden so
			// the user always has a way back. A form already in the tray is not sent again: under
			// Mono, ShowFormIcon's Show raises Resize while the form is still minimized.
			if (this.WindowState == FormWindowState.Minimized && !this.NotifyIcon1.Visible)
			{
				// The tray icon is shown, and given the current state icon, before the window
				// hides; the later FindProxy refreshes the tray menu marks against the saved
				// addresses.
				this.NotifyIcon1.Visible = true;
				this.setProxyIcon();
				this.Hide();
				this.FindProxy();
			}
		}
		
		/// <summary>
		/// The tray icon is hidden only after Show, so a Resize raised during Show still finds it
		/// visible and Form1_Resize's guard skips it. Setting WindowState to Normal raises Resize
		/// again, but not as minimized, so nothing is sent back to the tray.
		/// </summary>
		public object ShowFormIcon()
		{
			this.Show();
			this.NotifyIcon1.Visible = false;
			this.WindowState = FormWindowState.Normal;
			this.FindProxy();
			return null;
		}
		
		private void NotifyIcon1_DoubleClick(object sender, EventArgs e)
		{
			this.ShowFormIcon();
		}
		
		private void MenuItem1_Click(object sender, EventArgs e)
		{
			this.setProxyEnabled();
		}
		
		private void MenuItem2_Click(object sender, EventArgs e)
		{
			// Dispose does not raise Closing, so the addresses are saved here first. The tray icon
			// is taken down before Dispose: Mono does not dispose it with the form, and its
			// finalizer then fails on the closed display.
			this.SaveCode();
			this.NotifyIcon1.Visible = false;
			this.Dispose();
		}
		
		private void MenuItem3_Click(object sender, EventArgs e)
		{
			this.ShowFormIcon();
		}
		
		/// <summary>
		/// The marks are set here as well as in FindProxy because FindProxy skips them for short
		/// addresses. For example, with an empty default, Len is 0 and only these two lines check
		/// "use default".
		/// </summary>
		private void MenuItem4_Click(object sender, EventArgs e)
		{
			this.setProxy(this.txtproxydef.Text);
			this.MenuItem4.Checked = true;
			this.MenuItem5.Checked = false;
		}
		
		/// <summary>
		/// Mirror of MenuItem4_Click for the alternate address.
		/// </summary>
		private void MenuItem5_Click(object sender, EventArgs e)
		{
			this.setProxy(this.txtaltproxy.Text);
			this.MenuItem5.Checked = true;
			this.MenuItem4.Checked = false;
		}
		
		/// <summary>
		/// Opens the about window modally with this form as owner; the call returns only after that
		/// window is closed.
		/// </summary>
		public void ShowAboutBox()
		{
			about a = new about();
			a.ShowDialog(this);
		}
		
		private void linkabout_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.ShowAboutBox();
		}
		
		/// <summary>
		/// Checks for text first, so an empty clipboard or non-text content changes nothing.
		/// TextBox.Paste inserts at the caret and replaces only the selected text, not the whole
		/// box. The result is not applied or saved until Set, closing or exit.
		/// </summary>
		private void btnaltpaste_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.IDataObject iData = System.Windows.Forms.Clipboard.GetDataObject();
			if (iData != null && iData.GetDataPresent(System.Windows.Forms.DataFormats.Text))
			{
				this.txtaltproxy.Paste();
			}
		}
		
		/// <summary>
		/// Same as btnaltpaste_Click, for the default box.
		/// </summary>
		private void btndefpaste_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.IDataObject iData = System.Windows.Forms.Clipboard.GetDataObject();
			if (iData != null && iData.GetDataPresent(System.Windows.Forms.DataFormats.Text))
			{
				this.txtproxydef.Paste();
			}
		}
	}
}
