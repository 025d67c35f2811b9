/*
 * Runs the version check on the UI thread once the form is shown, and reveals the Update button
 * only when the server's version is higher. The setup name found during the check is kept in
 * setup_name for the button's handler.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace FLPRO_V433
{
	/// <summary>
	/// Compares this version with the version file at Module1.UpdateAddr (first line the version,
	/// second the setup's file name). Update downloads and starts the setup, sets
	/// Module1.webUpdataSta = 1 and closes; main then closes.
	/// </summary>
	public partial class updata : Form
	{
		private Label labStatus;
		private Button bUpdate;
		private Button bClose;
		private string setup_name;

		public updata()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labStatus = new Label();
			this.bUpdate = new Button();
			this.bClose = new Button();
			this.SuspendLayout();
			// 
			// labStatus
			// 
			this.labStatus.Location = new Point(12, 12);
			this.labStatus.Name = "labStatus";
			this.labStatus.Size = new Size(300, 50);
			this.labStatus.Text = "Checking...";
			// 
			// bUpdate
			// 
			this.bUpdate.Location = new Point(156, 70);
			this.bUpdate.Name = "bUpdate";
			this.bUpdate.Size = new Size(75, 25);
			this.bUpdate.Text = "Update";
			this.bUpdate.Visible = false;
			this.bUpdate.Click += new EventHandler(this.bUpdate_Click);
			// 
			// bClose
			// 
			this.bClose.DialogResult = DialogResult.Cancel;
			this.bClose.Location = new Point(237, 70);
			this.bClose.Name = "bClose";
			this.bClose.Size = new Size(75, 25);
			this.bClose.Text = "Close";
			// 
			// updata
			// 
			this.CancelButton = this.bClose;
			this.ClientSize = new Size(324, 107);
			this.Controls.Add(this.labStatus);
			this.Controls.Add(this.bUpdate);
			this.Controls.Add(this.bClose);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "updata";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "updata";
			this.Shown += new EventHandler(this.updata_Shown);
			this.ResumeLayout(false);
		}

		private void updata_Shown(object sender, EventArgs e)
		{
			// Paints "Checking..." before the blocking request; otherwise the form stays blank
			// until the request ends.
			Refresh();
			check_version();
		}

		/// <summary>
		/// With file null, returns the body as text; otherwise copies the body into that file and
		/// returns the path. A request that takes over 5000 ms throws.
		/// </summary>
		private static string fetch(string url, string file)
		{
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
			req.Timeout = 5000;
			using (WebResponse resp = req.GetResponse())
			using (Stream s = resp.GetResponseStream())
			{
				if (file == null)
				{
					return new StreamReader(s).ReadToEnd();
				}
				using (FileStream fs = File.Create(file))
				{
					s.CopyTo(fs);
				}
				return file;
			}
		}

		private void check_version()
		{
			string[] lines;
			try
			{
				lines = fetch(Module1.UpdateAddr + "version.txt", null).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			}
			catch (Exception ex)
			{
				labStatus.Text = "Cannot reach the update server: " + ex.Message;
				return;
			}
			Version mine = Assembly.GetExecutingAssembly().GetName().Version;
			Version latest;
			// Version.TryParse needs at least major.minor, so a bare "3" also counts as
			// unreadable.
			if (lines.Length < 2 || !Version.TryParse(lines[0].Trim(), out latest))
			{
				labStatus.Text = "The version file of the update server is not readable";
				return;
			}
			// Versions compare part by part, so 1.10 is newer than 1.9.
			if (latest > mine)
			{
				setup_name = lines[1].Trim();
				labStatus.Text = "New version " + latest + " (this is " + mine + ")";
				bUpdate.Visible = true;
			}
			else
			{
				labStatus.Text = "This is the latest version (" + mine + ")";
			}
		}

		private void bUpdate_Click(object sender, EventArgs e)
		{
			try
			{
				// GetFileName drops any folder part of the server's name, so the download lands
				// directly in the temp folder.
				string file = fetch(Module1.UpdateAddr + setup_name, Path.Combine(Path.GetTempPath(), Path.GetFileName(setup_name)));
				Process.Start(file);
			}
			catch (Exception ex)
			{
				labStatus.Text = "Update failed: " + ex.Message;
				return;
			}
			// Reached only when download and start both succeeded; the catch returns first.
			Module1.webUpdataSta = 1;
			Close();
		}
	}
}
