/*
 * Shows a borderless About window with a fixed layout, a version string read from application
 * settings and images loaded from resources. The Close button only hides the form, so one instance
 * can be shown again. The license link opens the license page through the shell. Pressing the
 * mouse on the form or on the long text label lets the user drag the captionless window.
 */
using System;
using System.Drawing;
using System.Configuration;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace DynamoServer
{
	public class AboutDialog : System.Windows.Forms.Form
	{
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		/// <summary>
		/// Sending these two values tells Windows the left button went down on a title bar, which
		/// starts its built-in window move.
		/// </summary>
		public const int WM_NCLBUTTONDOWN = 0xA1;
		public const int HTCAPTION = 0x2;
		public System.Diagnostics.Process p = new System.Diagnostics.Process();

		private System.Windows.Forms.Button CloseAboutDialogButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label AboutText;
		private System.Windows.Forms.Label AboutText2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label AboutVersion;
		private System.Windows.Forms.PictureBox aboutimg;
		private System.Windows.Forms.LinkLabel LicenseLink;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label AboutT3;

		public AboutDialog()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose (disposing);
		}

		/// <summary>
		/// The AboutVersion text comes from the "AboutVersion.Text" application setting; if that
		/// key is missing, AppSettingsReader throws while the form is built.
		/// </summary>
		private void InitializeComponent()  // Generated
		{
			System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (DynamoServer.AboutDialog));
			this.CloseAboutDialogButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.LicenseLink = new System.Windows.Forms.LinkLabel();
			this.AboutVersion = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.AboutText2 = new System.Windows.Forms.Label();
			this.AboutText = new System.Windows.Forms.Label();
			this.aboutimg = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.AboutT3 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CloseAboutDialogButton
			// 
			this.CloseAboutDialogButton.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CloseAboutDialogButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CloseAboutDialogButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CloseAboutDialogButton.ForeColor = System.Drawing.Color.DimGray;
			this.CloseAboutDialogButton.Location = new System.Drawing.Point(120, 200);
			this.CloseAboutDialogButton.Name = "CloseAboutDialogButton";
			this.CloseAboutDialogButton.Size = new System.Drawing.Size(72, 24);
			this.CloseAboutDialogButton.TabIndex = 0;
			this.CloseAboutDialogButton.Text = "Close";
			this.CloseAboutDialogButton.Click += new System.EventHandler(this.CloseAboutDialogButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.LicenseLink);
			this.groupBox1.Controls.Add(this.AboutVersion);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.AboutText2);
			this.groupBox1.Controls.Add(this.AboutText);
			this.groupBox1.Controls.Add(this.aboutimg);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.groupBox1.ForeColor = System.Drawing.Color.White;
			this.groupBox1.Location = new System.Drawing.Point(24, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(264, 168);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dynamo Server";
			// 
			// LicenseLink
			// 
			this.LicenseLink.LinkColor = System.Drawing.Color.White;
			this.LicenseLink.Location = new System.Drawing.Point(80, 152);
			this.LicenseLink.Name = "LicenseLink";
			this.LicenseLink.Size = new System.Drawing.Size(112, 16);
			this.LicenseLink.TabIndex = 5;
			this.LicenseLink.TabStop = true;
			this.LicenseLink.Text = "GNU Public License";
			this.LicenseLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LicenseLink_LinkClicked);
			// 
			// AboutVersion
			// 
			this.AboutVersion.Location = new System.Drawing.Point(176, 40);
			this.AboutVersion.Name = "AboutVersion";
			this.AboutVersion.Size = new System.Drawing.Size(56, 16);
			this.AboutVersion.TabIndex = 4;
			this.AboutVersion.Text = ((string)(configurationAppSettings.GetValue("AboutVersion.Text", typeof(string))));
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(120, 40);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "Version:";
			// 
			// AboutText2
			// 
			this.AboutText2.Location = new System.Drawing.Point(8, 72);
			this.AboutText2.Name = "AboutText2";
			this.AboutText2.Size = new System.Drawing.Size(264, 96);
			this.AboutText2.TabIndex = 2;
			this.AboutText2.Text = "Copyright ©2004 Sample Works. Content also property of Sample Academy" +
				". Coding done by Association of Computing Machinery @ Sample Academy. This s" +
				"oftware is licensed and may be modified under the GNU Public License. This softw" +
				"are is freeware and may not be sold.";
			this.AboutText2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutText2_MouseDown);
			// 
			// AboutText
			// 
			this.AboutText.Location = new System.Drawing.Point(96, 16);
			this.AboutText.Name = "AboutText";
			this.AboutText.Size = new System.Drawing.Size(152, 16);
			this.AboutText.TabIndex = 1;
			this.AboutText.Text = "Dynamo Server";
			this.AboutText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// aboutimg
			// 
			this.aboutimg.BackColor = System.Drawing.Color.Transparent;
			this.aboutimg.Image = ((System.Drawing.Image)(resources.GetObject("aboutimg.Image")));
			this.aboutimg.Location = new System.Drawing.Point(32, 16);
			this.aboutimg.Name = "aboutimg";
			this.aboutimg.Size = new System.Drawing.Size(56, 64);
			this.aboutimg.TabIndex = 0;
			this.aboutimg.TabStop = false;
			this.aboutimg.Click += new System.EventHandler(this.aboutimg_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// AboutT3
			// 
			this.AboutT3.BackColor = System.Drawing.Color.Transparent;
			this.AboutT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AboutT3.ForeColor = System.Drawing.Color.White;
			this.AboutT3.Location = new System.Drawing.Point(16, 0);
			this.AboutT3.Name = "AboutT3";
			this.AboutT3.Size = new System.Drawing.Size(48, 16);
			this.AboutT3.TabIndex = 3;
			this.AboutT3.Text = "About";
			// 
			// AboutDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(312, 237);
			this.Controls.Add(this.AboutT3);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.CloseAboutDialogButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AboutDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About Dynamo Server";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AboutDialog_MouseDown);
			this.Load += new System.EventHandler(this.AboutDialog_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void AboutDialog_Load(object sender, System.EventArgs e)
		{
		}

		private void CloseAboutDialogButton_Click(object sender, System.EventArgs e)
		{
			// Hiding keeps the form and its controls alive instead of disposing them.
			this.Hide();
		}

		private void aboutimg_Click(object sender, System.EventArgs e)
		{
		}

		private void LicenseLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The shell opens the URL in the default handler; p gets the returned process, which
			// can be null.
			p = System.Diagnostics.Process.Start("http://www.gnu.org/licenses/gpl.html");
		}

		private void AboutDialog_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The mouse capture is dropped first so Windows can take over the drag started by the
			// message below.
			ReleaseCapture();
			SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
		}

		private void AboutText2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The label gets its own mouse events rather than the form's, so it repeats the drag
			// here so that presses on its text also move the window.
			ReleaseCapture();
			SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
		}
	}
}
