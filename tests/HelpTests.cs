/*
 * Runs the updata window's version check and update against a local HttpListener. Serve picks a
 * free loopback port, points Module1.UpdateAddr at it and answers requests on a background thread
 * until the listener is disposed. The tests cover a newer version with Setup.exe missing and
 * present, the same version, and no server at all.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FLPRO_V433;
using Xunit;

namespace FLPRO_V433.Tests
{
	public class HelpTests
	{
		/// <summary>Serves version.txt and Setup.exe (the stand-in built in stubs/update) on 127.0.0.1.</summary>
		private static HttpListener Serve(string version, string setup)
		{
			// Binding to port 0 lets the system pick a free port, which is then released for
			// HttpListener to use.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			HttpListener http = new HttpListener();
			http.Prefixes.Add("http://127.0.0.1:" + port + "/");
			http.Start();
			Module1.UpdateAddr = "http://127.0.0.1:" + port + "/";
			string stubs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "update");
			new Thread(() =>
			{
				while (http.IsListening)
				{
					HttpListenerContext c;
					// GetContext throws once the listener is disposed, and returning here ends the
					// thread.
					try
					{
						c = http.GetContext();
					}
					catch (Exception)
					{
						return;
					}
					string name = c.Request.Url.AbsolutePath.TrimStart('/');
					// version.txt holds the version and then the setup file name; Setup.exe is
					// served only when setup is non-null, and anything else gets a 404.
					byte[] body = name == "version.txt" ? Encoding.ASCII.GetBytes(version + "\nSetup.exe\n")
						: name == "Setup.exe" && setup != null ? File.ReadAllBytes(Path.Combine(stubs, "Setup.exe")) : null;
					c.Response.StatusCode = body == null ? 404 : 200;
					if (body != null)
					{
						c.Response.OutputStream.Write(body, 0, body.Length);
					}
					c.Response.Close();
				}
			}) { IsBackground = true }.Start();
			return http;
		}

		private static updata Check()
		{
			updata u = new updata();
			// check_version is called directly, without showing the window.
			H.Call(u, "check_version");
			return u;
		}

		[Fact]
		public void NewerVersionUpdateStartsTheSetupThenSetsTheStatus()
		{
			// The file the served Setup.exe is expected to create; deleting it first means an
			// earlier run cannot satisfy the check.
			string ran = Path.Combine(Path.GetTempPath(), "setup_ran.txt");
			File.Delete(ran);
			// With setup null the Setup.exe download returns 404, so the update fails and
			// webUpdataSta stays 0.
			using (HttpListener http = Serve("4.3.4", null))
			{
				updata u = Check();
				Assert.StartsWith("New version 4.3.4", H.Get<Label>(u, "labStatus").Text);
				Module1.webUpdataSta = 0;
				H.Call(u, "bUpdate_Click", null, EventArgs.Empty);
				Assert.Equal(0u, Module1.webUpdataSta);
				Assert.StartsWith("Update failed", H.Get<Label>(u, "labStatus").Text);
				u.Dispose();
			}
			using (HttpListener http = Serve("4.3.4", "Setup.exe"))
			{
				updata u = Check();
				H.Call(u, "bUpdate_Click", null, EventArgs.Empty);
				Assert.Equal(1u, Module1.webUpdataSta);
				// Setup runs as its own process, so the test polls for its file for up to 100 ×
				// 100 ms = 10 s.
				for (int i = 0; i < 100 && !File.Exists(ran); i++)
				{
					Thread.Sleep(100);
				}
				Assert.True(File.Exists(ran));
				u.Dispose();
			}
		}

		[Fact]
		public void SameVersionIsLatestAndNoServerIsAMessage()
		{
			using (HttpListener http = Serve("4.3.3", null))
			{
				updata u = Check();
				Assert.StartsWith("This is the latest version", H.Get<Label>(u, "labStatus").Text);
				u.Dispose();
			}
			// The listener is gone but UpdateAddr still points at its port, so the request cannot
			// connect.
			updata gone = Check();
			Assert.StartsWith("Cannot reach the update server", H.Get<Label>(gone, "labStatus").Text);
			gone.Dispose();
		}
	}
}
