using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DravoRa.ThemeTool;
using Xunit;

namespace PS3ThemeBuilder.Tests
{
	/// <summary>
	/// The editor's theme files through PS3ThemeBuilder's own methods, in a temp folder that plays
	/// Program Files: Save and the load that Open ends in, Build (ValidateTheme, the compiler, the
	/// clean-up) and Open .p3t through ExtractIt. The file dialogs are left out: the tests take the
	/// theme where New and Open leave it.
	/// </summary>
	public class EditorFileTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "EditorFileTests-" + Guid.NewGuid().ToString("N"));
		private readonly string cwd = Environment.CurrentDirectory;
		private readonly FieldInfo version = typeof(PS3ThemeManager.PS3ThemeBuilder).Assembly.GetType("PS3ThemeManager.Global")
			.GetField("ThisVersion", BindingFlags.Static | BindingFlags.NonPublic);
		private readonly object thisVersion;
		private readonly PS3ThemeManager.PS3ThemeBuilder editor;

		public EditorFileTests()
		{
			Directory.CreateDirectory(dir);
			thisVersion = version.GetValue(null);
			Environment.CurrentDirectory = dir;
			// Version 0 turns the update report (a dialog) off.
			version.SetValue(null, 0.0);
			editor = new PS3ThemeManager.PS3ThemeBuilder();
		}

		public void Dispose()
		{
			editor.Dispose();
			Environment.CurrentDirectory = cwd;
			version.SetValue(null, thisVersion);
			Directory.Delete(dir, true);
		}

		private object Call(string name, params object[] args)
		{
			return typeof(PS3ThemeManager.PS3ThemeBuilder).GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				.Invoke(editor, args);
		}

		private FieldInfo Member(string name)
		{
			return typeof(PS3ThemeManager.PS3ThemeBuilder).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
		}

		private T Field<T>(string name)
		{
			return (T)Member(name).GetValue(editor);
		}

		/// <summary>
		/// The theme as CreateNewTheme leaves it once its dialog has made the folder.
		/// </summary>
		private string NewTheme(string name)
		{
			string themeDir = Path.Combine(dir, name) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(themeDir);
			Member("CurrentXMLFile").SetValue(editor, themeDir + name + ".xml");
			Member("CurrentThemeDir").SetValue(editor, themeDir);
			Field<ThemeManager>("themeManager").LoadTheme(themeDir + name + ".xml");
			Call("ThemeLoaded");
			return themeDir + name + ".xml";
		}

		[Fact]
		public void SaveThenOpenShowsTheSavedTheme()
		{
			string xml = NewTheme("Saved");
			CheckedListBox languages = Field<CheckedListBox>("clbox_Language");
			Field<TextBox>("txt_Themename").Text = "Saved Theme";
			Field<TextBox>("txt_Author").Text = "Tester";
			languages.SetItemChecked(1, true);
			languages.SelectedIndex = 1;
			Field<TextBox>("txt_Themename").Text = "English name";
			Call("buttonSaveTheme_Click", null, EventArgs.Empty);
			Assert.Contains("name=\"Saved Theme\"", File.ReadAllText(xml));
			Assert.Contains("name=\"English name\"", File.ReadAllText(xml));

			// Open ends as LoadTheme does after its file dialog.
			Call("CleanUpUI");
			Assert.Equal("", Field<TextBox>("txt_Themename").Text);
			Field<ThemeManager>("themeManager").LoadTheme(xml);
			Call("ThemeLoaded");
			Assert.Equal("Saved Theme", Field<TextBox>("txt_Themename").Text);
			Assert.Equal("Tester", Field<TextBox>("txt_Author").Text);
			// The language selected before the load keeps its own text.
			Assert.Equal("English name", Field<ThemeManager>("themeManager").myTheme.InfoTable.LocalizedInfo["en"].name);
			Assert.True(languages.GetItemChecked(1));

			// A theme without that language starts with it unticked.
			NewTheme("Other");
			Assert.False(languages.GetItemChecked(1));
		}

		[Fact]
		public void BuildWritesP3tBesideXmlAndOpenP3tExtractsItIntoThemes()
		{
			string name = "EditorFileTests" + Guid.NewGuid().ToString("N");
			string xml = NewTheme(name);
			string themeDir = Path.GetDirectoryName(xml);
			using (Bitmap icon = new Bitmap(128, 128))
			{
				icon.Save(Path.Combine(themeDir, "user.png"), ImageFormat.Png);
			}
			File.WriteAllText(Path.Combine(themeDir, "left.gim"), "converted image");
			ThemeManager theme = Field<ThemeManager>("themeManager");
			theme.SetIconPath(Icons.User, "user.png");
			Field<TextBox>("txt_Themename").Text = "Built";
			Field<TextBox>("txt_Author").Text = "Tester";
			Field<TextBox>("txt_Comment").Text = "see www.ps3-themes.com";

			// The typed text is taken without Save; ValidateTheme takes the names and rewrites the
			// old site; then Save, compile, clean up.
			Call("buttonGenerateTheme_Click", null, EventArgs.Empty);
			string p3t = Path.Combine(themeDir, name + ".p3t");
			Assert.True(File.Exists(p3t));
			Assert.False(File.Exists(Path.Combine(themeDir, "left.gim")));
			Assert.Contains("comment=\"see www.themebuilder.example\"", File.ReadAllText(xml));
			Assert.True(File.Exists(Path.Combine(dir, "PS3 Theme Builder", "IconDefinition.bak")));

			// Open .p3t: a package the extractor fails on gives no folder and opens nothing.
			Assert.Null(Call("ExtractIt", p3t, null));
			// Unpacked by the extractor, then moved into the themes folder under its name.
			string unpacked = Field<DravoRa.P3TTools.Decompiler>("Decomp").UnpackTheme(p3t);
			string opened = (string)Call("ExtractIt", p3t, unpacked);
			Assert.False(Directory.Exists(unpacked));
			string themes = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Playstation Themes");
			try
			{
				Assert.Equal(Path.Combine(themes, name, name + ".xml"), opened);
				Assert.True(File.Exists(Path.Combine(themes, name, "user.png")));
				ThemeManager reopened = new ThemeManager();
				reopened.LoadTheme(opened);
				Assert.Equal("user.png", reopened.GetIconPath(Icons.User));
				Assert.Equal("Built", reopened.myTheme.InfoTable.Info.name);
			}
			finally
			{
				Directory.Delete(Path.Combine(themes, name), true);
			}
		}
	}
}
