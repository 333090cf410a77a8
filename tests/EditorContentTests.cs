using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DravoRa.ThemeTool;
using DravoRa.WelvoLio;
using PS3ThemeManager;
using Xunit;

namespace PS3ThemeBuilder.Tests
{
	/// <summary>
	/// The theme's content in the editor window, through PS3ThemeBuilder's own methods on a theme
	/// taken where New leaves it: theme text per language, icons, colours and fonts, pointers,
	/// background sets, sound effects, the notification icon and the default layout over the open
	/// theme. Only paths that reach no message box or file dialog are taken.
	/// </summary>
	public class EditorContentTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "EditorContentTests-" + Guid.NewGuid().ToString("N"));
		private readonly string cwd = Environment.CurrentDirectory;
		private readonly FieldInfo version = typeof(PS3ThemeManager.PS3ThemeBuilder).Assembly.GetType("PS3ThemeManager.Global")
			.GetField("ThisVersion", BindingFlags.Static | BindingFlags.NonPublic);
		private readonly object thisVersion;
		private readonly PS3ThemeManager.PS3ThemeBuilder editor;
		private readonly string themeDir;

		public EditorContentTests()
		{
			Directory.CreateDirectory(dir);
			thisVersion = version.GetValue(null);
			Environment.CurrentDirectory = dir;
			// Version 0 turns the update report (a dialog) off.
			version.SetValue(null, 0.0);
			editor = new PS3ThemeManager.PS3ThemeBuilder();

			// The theme as CreateNewTheme leaves it once its dialog has made the folder.
			themeDir = Path.Combine(dir, "Content") + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(themeDir);
			Member("CurrentXMLFile").SetValue(editor, themeDir + "Content.xml");
			Member("CurrentThemeDir").SetValue(editor, themeDir);
			Helpers.CurrentThemeDirectory = themeDir;
			Theme.LoadTheme(themeDir + "Content.xml");
			Call(editor, "ThemeLoaded");
		}

		public void Dispose()
		{
			editor.Dispose();
			Environment.CurrentDirectory = cwd;
			version.SetValue(null, thisVersion);
			Directory.Delete(dir, true);
		}

		private ThemeManager Theme
		{
			get { return Field<ThemeManager>(editor, "themeManager"); }
		}

		private static object Call(object target, string name, params object[] args)
		{
			return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}

		private static FieldInfo Member(string name)
		{
			return typeof(PS3ThemeManager.PS3ThemeBuilder).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
		}

		private static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		private string NewImage(string name, int width, int height, ImageFormat format)
		{
			string file = Path.Combine(dir, name);
			using (var bmp = new Bitmap(width, height))
			{
				bmp.Save(file, format);
			}
			return file;
		}

		[Fact]
		public void ThemeTextIsKeptPerLanguage()
		{
			CheckedListBox languages = Field<CheckedListBox>(editor, "clbox_Language");
			TextBox name = Field<TextBox>(editor, "txt_Themename");

			// Checking English adds its entry; moving to it stores the general text first.
			languages.SetItemChecked(1, true);
			Assert.True(Theme.myTheme.InfoTable.LocalizedInfo.Exists("en"));
			name.Text = "General name";
			languages.SelectedIndex = 1;
			Assert.Equal("General name", Theme.myTheme.InfoTable.Info.name);
			Assert.Equal("", name.Text);

			// A language the theme does not hold is read-only and keeps nothing.
			name.Text = "English name";
			Field<ComboBox>(editor, "combo_Genre").Text = "Music";
			languages.SelectedIndex = 2;
			Assert.Equal("English name", Theme.myTheme.InfoTable.LocalizedInfo["en"].name);
			Assert.Equal("Music", Theme.myTheme.InfoTable.LocalizedInfo["en"].genre);
			Assert.False(Field<Button>(editor, "btn_ThemeIconBrowse").Enabled);
			Assert.False(Theme.myTheme.InfoTable.LocalizedInfo.Exists("jp"));

			// General cannot be unchecked; unchecking English drops its entry.
			languages.SetItemChecked(0, false);
			Assert.True(languages.GetItemChecked(0));
			languages.SetItemChecked(1, false);
			Assert.False(Theme.myTheme.InfoTable.LocalizedInfo.Exists("en"));
		}

		[Fact]
		public void IconsAreCopiedSetAndDeleted()
		{
			IconDefinition settings = Field<PS3Icons>(editor, "IconDefinitions").MainIcon[1];
			string top = NewImage("top.png", settings.Width, settings.Height, ImageFormat.Png);
			Call(editor, "SetNewTopIcon", top, 1);
			Assert.Equal("top.png", Theme.GetIconPath(settings.XmlId));
			Assert.True(File.Exists(themeDir + "top.png"));

			// A cancelled dialog gives no file: nothing is recorded.
			string subId = settings.SubIcons[0].XmlId;
			Call(editor, "SetNewBottomIcon", null, 1, 0);
			Assert.Null(Theme.GetIconPath(subId));
			Call(editor, "SetNewBottomIcon", NewImage("sub.png", 128, 128, ImageFormat.Png), 1, 0);
			Assert.Equal("sub.png", Theme.GetIconPath(subId));

			// Selecting the entries shows the icons from the theme folder.
			Field<ListBox>(editor, "lbox_MainIcons").SelectedIndex = 1;
			Assert.Equal(128, Field<PictureBox>(editor, "TopImage").Image.Width);
			Assert.Equal(128, Field<PictureBox>(editor, "BottomImage").Image.Width);

			Call(editor, "DeleteTopIcon", 1);
			Call(editor, "DeleteBottomIcon", 1, 0);
			Assert.Null(Theme.GetIconPath(settings.XmlId));
			Assert.Null(Theme.GetIconPath(subId));
			Assert.Null(Field<PictureBox>(editor, "TopImage").Image);

			// A theme loaded afresh selects no entry, so no button acts on one.
			Call(editor, "ThemeLoaded");
			Assert.Equal(-1, Field<ListBox>(editor, "lbox_MainIcons").SelectedIndex);
			Assert.False(Field<Button>(editor, "buttonBrowseTop").Enabled);
			Assert.False(Field<Button>(editor, "buttonDeleteTopIcon").Enabled);
			Assert.False(Field<Button>(editor, "buttonBrowseSub").Enabled);

			// An entry without sub icons leaves the sub buttons off.
			Field<PS3Icons>(editor, "IconDefinitions").MainIcon[0].SubIcons.Clear();
			Field<ListBox>(editor, "lbox_MainIcons").SelectedIndex = 0;
			Assert.True(Field<Button>(editor, "buttonBrowseTop").Enabled);
			Assert.False(Field<Button>(editor, "buttonBrowseSub").Enabled);
			Assert.False(Field<Button>(editor, "buttonDeleteBottomIcon").Enabled);
		}

		[Fact]
		public void ColoursAndFontsAreStored()
		{
			for (int i = 1; i <= 12; i++)
			{
				Call(editor, "Color" + i.ToString("00") + "_Click", editor, EventArgs.Empty);
				Assert.Equal(i, Theme.myTheme.Color.selection);
				Assert.Equal(Field<Button>(editor, "Color" + i.ToString("00")).BackColor, Field<PictureBox>(editor, "TopImage").BackColor);
			}

			ListBox fonts = Field<ListBox>(editor, "FontListBox");
			fonts.SelectedIndex = 2;
			Assert.Equal(2, Theme.myTheme.Font.selection);
			fonts.SelectedIndex = 0;
			Assert.Equal(0, Theme.myTheme.Font.selection);
		}

		[Fact]
		public void PointerOffsetsFollowTheSpinners()
		{
			Field<ListBox>(editor, "PointersListbox").SelectedIndex = 1;
			NumericUpDown x = Field<NumericUpDown>(editor, "PointerXnumericUpDown");
			NumericUpDown y = Field<NumericUpDown>(editor, "PointerYnumericUpDown");

			// Every change after a pointer is loaded is written; loading one writes nothing back.
			x.Value = 5;
			Assert.Equal(new[] { 5, 0 }, Theme.myTheme.PointerTable.GetPointerOffsets(DravoRa.ThemeTool.Pointers.FingerPointer));
			y.Value = 7;
			Assert.Equal(new[] { 5, 7 }, Theme.myTheme.PointerTable.GetPointerOffsets(DravoRa.ThemeTool.Pointers.FingerPointer));
			Field<ListBox>(editor, "PointersListbox").SelectedIndex = 2;
			Assert.Single(Theme.myTheme.PointerTable.Pointer);

			Theme.myTheme.PointerTable.SetPointerSource(DravoRa.ThemeTool.Pointers.FingerPointer, "finger.png");
			Call(editor, "DeletePointerIcon", 1);
			Assert.Empty(Theme.myTheme.PointerTable.Pointer);
		}

		[Fact]
		public void BackgroundSetsStopAtSixteenAndShowTheirImages()
		{
			ListBox sets = Field<ListBox>(editor, "listBoxBackGroundSets");
			for (int i = 0; i < 17; i++)
			{
				Call(editor, "btn_AddBackgroundSet_Click", editor, EventArgs.Empty);
			}
			Assert.Equal(16, Theme.myTheme.BgImageTable.BgImage.Count);
			Assert.Equal(16, sets.Items.Count);
			Assert.Equal("Background 16", sets.Items[15]);

			NewImage("hd.jpg", 64, 36, ImageFormat.Jpeg);
			File.Copy(Path.Combine(dir, "hd.jpg"), themeDir + "hd.jpg");
			Theme.myTheme.BgImageTable.BgImage[0].hd = "hd.jpg";
			sets.SelectedIndex = 0;
			Assert.Equal(64, Field<PictureBox>(editor, "pic_HDBackground").Image.Width);
			Assert.Null(Field<PictureBox>(editor, "pic_SDBackground").Image);

			// Only a progressive frame header (0xC2) makes a JPEG progressive.
			Func<byte, bool> jpeg = sof =>
			{
				string file = Path.Combine(dir, "frame.jpg");
				File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 0, 4, 0, 0, 0xFF, sof, 0, 5, 8, 0, 1, 0xFF, 0xDA, 0, 2, 0 });
				// The check only reads: a file that another program holds open is still checked.
				using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					return JPEG.IsJpegProgressive(file);
				}
			};
			Assert.True(jpeg(0xC2));
			Assert.False(jpeg(0xC0));
			File.WriteAllBytes(Path.Combine(dir, "frame.jpg"), new byte[] { 0x89, 0x50, 0x4E, 0x47 });
			Assert.False(JPEG.IsJpegProgressive(Path.Combine(dir, "frame.jpg")));
		}

		[Fact]
		public void SoundEffectsFollowTheBudgetAndPlay()
		{
			// A .wav is converted by MFAudio into the theme folder, as SetSound does.
			string wav = Path.Combine(dir, "Beep.wav");
			using (var w = new BinaryWriter(File.Create(wav)))
			{
				w.Write(Encoding.ASCII.GetBytes("RIFF"));
				w.Write(36 + 8000 * 2);
				w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
				w.Write(16);
				w.Write((short)1);
				w.Write((short)1);
				w.Write(44100);
				w.Write(88200);
				w.Write((short)2);
				w.Write((short)16);
				w.Write(Encoding.ASCII.GetBytes("data"));
				w.Write(8000 * 2);
				for (int i = 0; i < 8000; i++)
				{
					w.Write((short)(i * 300));
				}
			}
			Field<VAGTools>(editor, "VagTools").WavToVag(wav, themeDir, Path.GetFullPath(Field<string>(editor, "InstallLocation")));
			int vag = (int)new FileInfo(themeDir + "Beep.vag").Length;
			Theme.myTheme.SeTable.SetSound(SoundEffects.Question, "Beep.vag");
			Call(editor, "GetRemainingSEBytes");
			Assert.Equal((262144 - vag).ToString(), Field<Label>(editor, "label3").Text);
			Assert.Equal(vag, Field<ProgressBar>(editor, "progressBar2").Value);

			// Over the budget the count goes negative and the bar stops at its end.
			File.WriteAllBytes(themeDir + "big.vag", new byte[262144]);
			Theme.myTheme.SeTable.SetSound(SoundEffects.Cursor, "big.vag");
			Call(editor, "GetRemainingSEBytes");
			Assert.Equal((-vag).ToString(), Field<Label>(editor, "label3").Text);
			Assert.Equal(262144, Field<ProgressBar>(editor, "progressBar2").Value);
			Call(editor, "DeleteSoundEffect", 1);
			Assert.Null(Theme.myTheme.SeTable.GetSound(SoundEffects.Cursor));
			Assert.Equal((262144 - vag).ToString(), Field<Label>(editor, "label3").Text);

			// Play returns once FMOD has played the sound, and a missing sound plays nothing.
			Call(editor, "PlayTheVag", 0);
			Assert.True(Field<Button>(editor, "btn_Play").Enabled);
			Call(editor, "PlayTheVag", 2);
			Assert.True(Field<Button>(editor, "btn_Play").Enabled);
		}

		[Fact]
		public void NotificationIconIsSetAndDeleted()
		{
			Call(editor, "SetNotificationIcon", new object[] { null });
			Assert.Null(Theme.myTheme.Notification.src);
			Call(editor, "SetNotificationIcon", NewImage("bell.png", 64, 64, ImageFormat.Png));
			Assert.Equal("bell.png", Theme.myTheme.Notification.src);
			Assert.True(File.Exists(themeDir + "bell.png"));
			Assert.Equal(128, Field<PictureBox>(editor, "pic_NotificationIcon").Image.Width);
			Call(editor, "DeleteNotificationIcon");
			Assert.Null(Theme.myTheme.Notification.src);
		}

		[Fact]
		public void DefaultLayoutWorksOnTheOpenTheme()
		{
			// The values the FormStyles controls read are the editor's own.
			Assert.Same(Theme, Helpers.themeManager);
			Assert.Equal(Field<string>(editor, "InstallLocation"), Helpers.InstallLocation);
			Assert.True(Field<ToolStripMenuItem>(editor, "defaultLayoutToolStripMenuItem").Enabled);

			Theme.myTheme.SeTable.SetSound(SoundEffects.Ok, "missing.vag");
			using (var view = new PS3ThemeManager.FormStyles.DefaultThemeView(Field<PS3Icons>(editor, "IconDefinitions")))
			{
				// The icons tab lists the editor's definitions and works on the open theme.
				ListBox main = Find<ListBox>(view, "lbox_MainIcons");
				Assert.Equal(Field<ListBox>(editor, "lbox_MainIcons").Items.Cast<string>(), main.Items.Cast<string>());
				Assert.False(Find<Button>(view, "buttonBrowseTop").Enabled);
				main.SelectedIndex = 1;
				Assert.Equal(16, Find<ListBox>(view, "lbox_ChildIcons").Items.Count);

				// Colour, font and sounds are the open theme's.
				UserControl colours = Find<UserControl>(view, "colorsAndFont1");
				Assert.True(Find<GroupBox>(colours, "groupBox3").Enabled);
				Assert.Equal("262144", Find<Label>(colours, "label3").Text);
				Call(colours, "Color09_Click", colours, EventArgs.Empty);
				Assert.Equal(9, Theme.myTheme.Color.selection);
				Find<ListBox>(colours, "FontListBox").SelectedIndex = 1;
				Assert.Equal(1, Theme.myTheme.Font.selection);
				Find<ListBox>(colours, "lb_sounds").SelectedIndex = 4;
				Assert.Equal("missing.vag", Find<TextBox>(colours, "tb_SoundEffect").Text);
			}
		}
	}
}
