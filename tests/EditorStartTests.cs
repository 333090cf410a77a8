using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
	}
}
