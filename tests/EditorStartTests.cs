using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PS3ThemeBuilder.Tests
{
	/// <summary>
	/// The editor's main window starts as a user starts it, from the folder that plays Program
	/// Files: icon lists from IconDefinition.xml, captions and languages from Locale.
	/// </summary>
	public class EditorStartTests
	{
		private static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		[Fact]
		public void StartFillsIconListsAndLanguages()
		{
			string dir = Path.Combine(Path.GetTempPath(), "EditorStartTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string cwd = Environment.CurrentDirectory;
			// Version 0 turns the update report (a dialog) off.
			FieldInfo version = typeof(PS3ThemeManager.PS3ThemeBuilder).Assembly.GetType("PS3ThemeManager.Global")
				.GetField("ThisVersion", BindingFlags.Static | BindingFlags.NonPublic);
			object thisVersion = version.GetValue(null);
			try
			{
				Environment.CurrentDirectory = dir;
				version.SetValue(null, 0.0);
				using (var editor = new PS3ThemeManager.PS3ThemeBuilder())
				{
					// The embedded default is written to the install folder and read from there.
					Assert.True(File.Exists(Path.Combine(dir, "PS3 Theme Builder", "IconDefinition.xml")));

					ListBox main = Field<ListBox>(editor, "lbox_MainIcons");
					ListBox sub = Field<ListBox>(editor, "lbox_ChildIcons");
					Assert.Equal(new[] { "User", "Settings", "Photo", "Music", "Video", "Game", "Network", "Friends", "TV", "General" },
						main.Items.Cast<string>());
					Assert.Empty(sub.Items);
					main.SelectedIndex = 1;
					Assert.Equal(16, sub.Items.Count);
					Assert.Equal("System Update", sub.Items[0]);
					main.SelectedIndex = 9;
					Assert.Equal("Search for Media Servers", sub.Items[0]);
					Assert.False(Field<Button>(editor, "buttonBrowseTop").Enabled);

					CheckedListBox languages = Field<CheckedListBox>(editor, "clbox_Language");
					Assert.Equal(17, languages.Items.Count);
					Assert.Equal("English", languages.Items[1]);
					Assert.Equal("Norwegian", languages.Items[16]);
					Assert.Equal("Top Level Icons", Field<Label>(editor, "LabelMainMenuIcons").Text);
					Assert.Equal("Color 12", Field<Button>(editor, "Color12").Text);
				}
			}
			finally
			{
				Environment.CurrentDirectory = cwd;
				version.SetValue(null, thisVersion);
				Directory.Delete(dir, true);
			}
		}

		/// <summary>
		/// The start's update check reads version.xml from the update server, here a server on this
		/// machine that the web proxy setting points every address at.
		/// </summary>
		[Fact]
		public void UpdateCheckComparesTheServersVersion()
		{
			string published = null;
			var server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			var serve = new Thread(() =>
			{
				try
				{
					while (true)
					{
						using (TcpClient client = server.AcceptTcpClient())
						using (NetworkStream stream = client.GetStream())
						{
							var request = new StringBuilder();
							int b;
							while (!request.ToString().Contains("\r\n\r\n") && (b = stream.ReadByte()) >= 0)
							{
								request.Append((char)b);
							}
							byte[] body = Encoding.UTF8.GetBytes("<update><details>New</details><download>x</download><version>" +
								published + "</version><released>2026-12-01</released></update>");
							byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/xml\r\nContent-Length: " + body.Length + "\r\n\r\n");
							stream.Write(head, 0, head.Length);
							stream.Write(body, 0, body.Length);
						}
					}
				}
				catch (SocketException)
				{
				}
			});
			serve.IsBackground = true;
			serve.Start();
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			try
			{
				WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
				// A culture that reads the dot as a group separator still reads the server's version.
				Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
				Func<string, bool> check = version =>
				{
					published = version;
					return (bool)typeof(PS3ThemeManager.PS3ThemeBuilder).Assembly.GetType("PS3ThemeManager.Global")
						.GetMethod("IsUpdateAvailable", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				};
				Assert.True(check("3.1"));
				Assert.False(check("2.5"));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
				WebRequest.DefaultWebProxy = proxy;
				server.Stop();
			}
		}
	}
}
