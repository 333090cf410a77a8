/*
 * Checks the theme model end to end. A full theme file is loaded and every table read back, then
 * each table is changed, saved to a new folder and reloaded to see what survives. Smaller tests
 * take icons, pointers and sounds through set, replace and remove, and load files that are missing
 * or bare. A fresh ThemeManager without a load already carries an empty theme, which several tests
 * use directly.
 */
using System;
using System.IO;
using System.Xml.Linq;
using DravoRa.ThemeTool;
using Xunit;

namespace PS3ThemeBuilder.Tests
{
	/// <summary>
	/// The theme model (DravoRa.ThemeTool) as the editor uses it: through ThemeManager.
	/// </summary>
	public class ThemeToolTests : IDisposable
	{
		/// <summary>
		/// xUnit builds the class once for each test, so each test gets a new folder.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "ThemeToolTests-" + Guid.NewGuid().ToString("N"));

		public ThemeToolTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			// A delete that fails with an IOException is ignored.
			try { Directory.Delete(dir, true); } catch (IOException) { }
		}

		/// <summary>
		/// Every attribute of info and of one fr localizedinfo has a distinct value, so a field
		/// read from the wrong attribute shows up.
		/// </summary>
		private const string FullTheme =
			"<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
			"<theme>\n" +
			"  <infotable>\n" +
			"    <info name=\"Blue\" icon=\"icon.png\" url=\"http://example.org\" author=\"Me\" authoricon=\"author.png\"" +
			" genre=\"Other\" version=\"1.0\" comment=\"A comment\" preview=\"preview.png\" />\n" +
			"    <localizedinfo locale=\"fr\" name=\"Bleu\" icon=\"icon_fr.png\" url=\"http://example.org/fr\" author=\"Moi\"" +
			" authoricon=\"author_fr.png\" genre=\"Autre\" version=\"1.0f\" comment=\"Un commentaire\" preview=\"preview_fr.png\" />\n" +
			"  </infotable>\n" +
			"  <icontable>\n" +
			"    <icon id=\"icon_user\" src=\"user.png\" />\n" +
			"    <icon id=\"icon_settings\" src=\"settings.png\" />\n" +
			"  </icontable>\n" +
			"  <bgimagetable>\n" +
			"    <bgimage hd=\"hd1.jpg\" sd=\"sd1.jpg\" />\n" +
			"  </bgimagetable>\n" +
			"  <pointertable>\n" +
			"    <pointer id=\"pointer_arrowpointer\" src=\"arrow.png\" x=\"3\" y=\"4\" />\n" +
			"  </pointertable>\n" +
			"  <setable>\n" +
			"    <se id=\"se_cursor\" left=\"cursor.vag\" right=\"cursor_r.vag\" />\n" +
			"  </setable>\n" +
			"  <notification src=\"note.png\" />\n" +
			"  <color selection=\"5\" />\n" +
			"  <font selection=\"2\" />\n" +
			"</theme>\n";

		[Fact]
		public void LoadChangeSaveReload()
		{
			string source = Path.Combine(dir, "blue.xml");
			File.WriteAllText(source, FullTheme);

			ThemeManager tm = new ThemeManager();
			tm.LoadTheme(source);
			// t is the object tm saves, so the changes made below on t reach SaveTheme.
			theme t = tm.myTheme;

			// Every table as written.
			Assert.Equal("Blue", t.InfoTable.Info.name);
			Assert.Equal("icon.png", t.InfoTable.Info.icon);
			Assert.Equal("http://example.org", t.InfoTable.Info.url);
			Assert.Equal("Me", t.InfoTable.Info.author);
			Assert.Equal("author.png", t.InfoTable.Info.authoricon);
			Assert.Equal("Other", t.InfoTable.Info.genre);
			Assert.Equal("1.0", t.InfoTable.Info.version);
			Assert.Equal("A comment", t.InfoTable.Info.comment);
			Assert.Equal("preview.png", t.InfoTable.Info.preview);
			// LocalizedInfo is keyed by the locale string, both for Exists and for the indexer.
			Assert.Single(t.InfoTable.LocalizedInfo);
			Assert.True(t.InfoTable.LocalizedInfo.Exists("fr"));
			locinfo fr = t.InfoTable.LocalizedInfo["fr"];
			Assert.Equal("Bleu", fr.name);
			Assert.Equal("icon_fr.png", fr.icon);
			Assert.Equal("http://example.org/fr", fr.url);
			Assert.Equal("Moi", fr.author);
			Assert.Equal("author_fr.png", fr.authoricon);
			Assert.Equal("Autre", fr.genre);
			Assert.Equal("1.0f", fr.version);
			Assert.Equal("Un commentaire", fr.comment);
			Assert.Equal("preview_fr.png", fr.preview);
			Assert.Equal("user.png", tm.GetIconPath(Icons.User));
			Assert.Equal("settings.png", tm.GetIconPath(Icons.Settings));
			Assert.Single(t.BgImageTable.BgImage);
			Assert.Equal("hd1.jpg", t.BgImageTable.BgImage[0].hd);
			Assert.Equal("sd1.jpg", t.BgImageTable.BgImage[0].sd);
			Assert.Equal("arrow.png", t.PointerTable.GetPointerSource(Pointers.ArrowPointer));
			// Offsets come back as ints parsed from the x and y attributes.
			Assert.Equal(new[] { 3, 4 }, t.PointerTable.GetPointerOffsets(Pointers.ArrowPointer));
			// GetSound returns the left file; the right file is read through sebases.
			Assert.Equal("cursor.vag", t.SeTable.GetSound(SoundEffects.Cursor));
			Assert.Equal("note.png", t.Notification.src);
			Assert.Equal(5, t.Color.selection);
			Assert.Equal(2, t.Font.selection);

			// Change each table the way the editor does.
			t.InfoTable.Info.name = "Red";
			// An empty comment is left out of the saved file, as checked below, and reads back as
			// an empty string.
			t.InfoTable.Info.comment = "";
			t.InfoTable.LocalizedInfo["fr"].name = "Rouge";
			locinfo de = new locinfo();
			de.locale = "de";
			de.author = "Ich";
			t.InfoTable.LocalizedInfo.Add(de);
			// A null path removes the settings icon. The user icon is replaced and settings music
			// is added, which leaves two icons.
			tm.SetIconPath(Icons.Settings, null);
			tm.SetIconPath(Icons.User, "user2.png");
			tm.SetIconPath(Icons.Settings_Music, "music.png");
			// Only hd is set, so the new set's sd is still null after the reload.
			bgimage set2 = new bgimage();
			set2.hd = "hd2.jpg";
			t.BgImageTable.BgImage.Add(set2);
			t.PointerTable.SetPointerOffsets(Pointers.ArrowPointer, "10", "11");
			// Offsets are given as strings. The grab pointer is new, so it is added after the
			// arrow pointer and ends at index 1.
			t.PointerTable.SetPointerSource(Pointers.GrabPointer, "grab.png");
			t.PointerTable.SetPointerOffsets(Pointers.GrabPointer, "43", "0");
			// The ok sound is new, so it follows se_cursor at index 1, and the cursor's right file
			// is kept.
			t.SeTable.SetSound(SoundEffects.Ok, "ok.vag");
			t.Notification.src = "note2.png";
			t.Color.selection = 12;
			t.Font.selection = 1;

			// Saving creates the folder.
			string saved = Path.Combine(dir, "out", "red", "red.xml");
			tm.SaveTheme(saved);
			Assert.True(File.Exists(saved));

			XDocument doc = XDocument.Load(saved);
			Assert.Equal("theme", doc.Root.Name.LocalName);
			Assert.Empty(doc.Root.Attributes());
			// This checks the raw file, where the emptied comment is absent, rather than the
			// reloaded model.
			Assert.Null(doc.Root.Element("infotable").Element("info").Attribute("comment"));

			ThemeManager again = new ThemeManager();
			again.LoadTheme(saved);
			theme r = again.myTheme;
			Assert.Equal("Red", r.InfoTable.Info.name);
			Assert.Equal("", r.InfoTable.Info.comment);
			Assert.Equal("Me", r.InfoTable.Info.author);
			Assert.Equal("preview.png", r.InfoTable.Info.preview);
			Assert.Equal(2, r.InfoTable.LocalizedInfo.Count);
			Assert.Equal("Rouge", r.InfoTable.LocalizedInfo["fr"].name);
			Assert.Equal("Moi", r.InfoTable.LocalizedInfo["fr"].author);
			Assert.Equal("Ich", r.InfoTable.LocalizedInfo["de"].author);
			// A localized attribute that was never set reads back as null, while missing info
			// attributes read back as empty strings.
			Assert.Null(r.InfoTable.LocalizedInfo["de"].name);
			Assert.Equal("user2.png", again.GetIconPath(Icons.User));
			Assert.Null(again.GetIconPath(Icons.Settings));
			// Settings_Music is stored under the id icon_settings_music.
			Assert.Equal("music.png", again.GetIconPath("icon_settings_music"));
			Assert.Equal(2, r.IconTable.Icon.Count);
			Assert.Equal(2, r.BgImageTable.BgImage.Count);
			Assert.Equal("hd1.jpg", r.BgImageTable.BgImage[0].hd);
			Assert.Equal("hd2.jpg", r.BgImageTable.BgImage[1].hd);
			Assert.Null(r.BgImageTable.BgImage[1].sd);
			Assert.Equal("arrow.png", r.PointerTable.GetPointerSource(Pointers.ArrowPointer));
			Assert.Equal(new[] { 10, 11 }, r.PointerTable.GetPointerOffsets(Pointers.ArrowPointer));
			Assert.Equal("grab.png", r.PointerTable.GetPointerSource(Pointers.GrabPointer));
			Assert.Equal(new[] { 43, 0 }, r.PointerTable.GetPointerOffsets(Pointers.GrabPointer));
			Assert.Equal("pointer_grabpointer", r.PointerTable.Pointer[1].id);
			Assert.Equal("cursor.vag", r.SeTable.GetSound(SoundEffects.Cursor));
			Assert.Equal("cursor_r.vag", r.SeTable.sebases["se_cursor"].right);
			Assert.Equal("ok.vag", r.SeTable.GetSound(SoundEffects.Ok));
			Assert.Equal("se_ok", r.SeTable.sebases[1].id);
			Assert.Equal("note2.png", r.Notification.src);
			Assert.Equal(12, r.Color.selection);
			Assert.Equal(1, r.Font.selection);
		}

		[Fact]
		public void IconPathsAndNull()
		{
			ThemeManager tm = new ThemeManager();
			// A null id gives null on read and changes nothing on write.
			Assert.Null(tm.GetIconPath(null));
			Assert.Null(tm.GetIconPath(Icons.Photo));

			tm.SetIconPath(null, "x.png");
			Assert.Empty(tm.myTheme.IconTable.Icon);

			tm.SetIconPath(Icons.Photo, "a.png");
			// Setting the same id again replaces the path instead of adding a second icon.
			tm.SetIconPath(Icons.Photo, "b.png");
			Assert.Equal("b.png", tm.GetIconPath("icon_photo"));
			Assert.Single(tm.myTheme.IconTable.Icon);
			// IndexOf finds an icon by its id string.
			Assert.Equal(0, tm.myTheme.IconTable.Icon.IndexOf("icon_photo"));

			tm.SetIconPath(Icons.Photo, null);
			Assert.Null(tm.GetIconPath(Icons.Photo));
			Assert.Empty(tm.myTheme.IconTable.Icon);

			// Removing an icon that is not there is harmless.
			tm.SetIconPath(Icons.Photo, null);
			Assert.Empty(tm.myTheme.IconTable.Icon);
		}

		[Fact]
		public void PointersUnsetAndCleared()
		{
			// A new ThemeManager already holds an empty pointer table, so no file is needed.
			pointertable pt = new ThemeManager().myTheme.PointerTable;

			// Unset: no source, offsets 0, 0.
			Assert.Null(pt.GetPointerSource(Pointers.HandPointer));
			Assert.Equal(new[] { 0, 0 }, pt.GetPointerOffsets(Pointers.HandPointer));

			// Only offsets set: the source stays null.
			pt.SetPointerOffsets(Pointers.PenPointer, "7", null);
			// A null y offset reads as 0, and writing offsets alone adds no source.
			Assert.Equal(new[] { 7, 0 }, pt.GetPointerOffsets(Pointers.PenPointer));
			Assert.Null(pt.GetPointerSource(Pointers.PenPointer));

			// The editor's delete: null source, then null offsets; the element goes.
			pt.SetPointerSource(Pointers.PenPointer, "pen.png");
			pt.SetPointerSource(Pointers.PenPointer, null);
			pt.SetPointerOffsets(Pointers.PenPointer, null, null);
			Assert.Null(pt.GetPointerSource(Pointers.PenPointer));
			Assert.Equal(new[] { 0, 0 }, pt.GetPointerOffsets(Pointers.PenPointer));
			Assert.Empty(pt.Pointer);
		}

		[Fact]
		public void SoundSetAndRemoved()
		{
			setable st = new ThemeManager().myTheme.SeTable;
			Assert.Null(st.GetSound(SoundEffects.Cancel));

			// SetSound stores the path as the left file of an se element whose id comes from the
			// effect.
			st.SetSound(SoundEffects.Cancel, "cancel.vag");
			Assert.Equal("cancel.vag", st.GetSound(SoundEffects.Cancel));
			Assert.Single(st.sebases);
			Assert.Equal("se_cancel", st.sebases[0].id);
			Assert.Equal("cancel.vag", st.sebases[0].left);

			// A second set replaces the path and keeps a single element; setting null then removes
			// it.
			st.SetSound(SoundEffects.Cancel, "cancel2.vag");
			Assert.Single(st.sebases);
			Assert.Equal("cancel2.vag", st.GetSound(SoundEffects.Cancel));

			st.SetSound(SoundEffects.Cancel, null);
			Assert.Null(st.GetSound(SoundEffects.Cancel));
			Assert.Empty(st.sebases);
		}

		[Fact]
		public void MissingFileOrBareRootGivesEmptyTheme()
		{
			string source = Path.Combine(dir, "blue.xml");
			File.WriteAllText(source, FullTheme);
			ThemeManager tm = new ThemeManager();
			tm.LoadTheme(source);
			Assert.Equal("Blue", tm.myTheme.InfoTable.Info.name);

			// Loading a missing file, even in a missing folder, replaces the earlier Blue theme
			// with an empty one instead of throwing or keeping the old theme.
			tm.LoadTheme(Path.Combine(dir, "missing", "missing.xml"));
			AssertEmpty(tm.myTheme);

			string bare = Path.Combine(dir, "bare.xml");
			File.WriteAllText(bare, "<theme><infotable><info /></infotable></theme>");
			// A bare info element gives an empty string for every info field, the same as a
			// missing file.
			tm.LoadTheme(bare);
			AssertEmpty(tm.myTheme);
			// ValidateTheme trims these.
			Assert.Equal("", tm.myTheme.InfoTable.Info.author.Trim());
		}

		/// <summary>
		/// In an empty theme the info fields are empty strings, all lists are empty, the
		/// notification source is null, the color selection is 1 and the font selection is 0.
		/// </summary>
		private static void AssertEmpty(theme t)
		{
			Assert.NotNull(t);
			info i = t.InfoTable.Info;
			foreach (string s in new[] { i.name, i.icon, i.url, i.author, i.authoricon, i.genre, i.version, i.comment, i.preview })
			{
				Assert.Equal("", s);
			}
			Assert.Empty(t.InfoTable.LocalizedInfo);
			Assert.Empty(t.IconTable.Icon);
			Assert.Empty(t.BgImageTable.BgImage);
			Assert.Empty(t.PointerTable.Pointer);
			Assert.Empty(t.SeTable.sebases);
			Assert.Null(t.Notification.src);
			Assert.Equal(1, t.Color.selection);
			Assert.Equal(0, t.Font.selection);
		}
	}
}
