/*
 * Writes a theme XML with one entry in most tables and loads it with XMLTools into the editor's
 * Theme object. It checks the typed properties, then changes values as Form1's buttons would and
 * checks what SaveTheme writes. Members are looked up by name at run time, so a renamed member
 * fails here with a null reference rather than at build time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace PS3ThemeBuilder.Tests
{
	/// <summary>
	/// The older main window's theme model (Theme, read and written by XMLTools through
	/// ThemeManager). Its classes are internal to the editor, so they are reached by reflection.
	/// </summary>
	public class Form1ModelTests
	{
		private static readonly Assembly Editor = typeof(PS3ThemeManager.PS3ThemeBuilder).Assembly;

		/// <summary>
		/// GetMethod without binding flags finds only public methods, and throws an ambiguity
		/// exception if the name is overloaded.
		/// </summary>
		private static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method).Invoke(target, args);
		}

		private static object Get(object target, string property)
		{
			return target.GetType().GetProperty(property).GetValue(target, null);
		}

		private static void Set(object target, string property, object value)
		{
			target.GetType().GetProperty(property).SetValue(target, value, null);
		}

		[Fact]
		public void XmlToolsLoadsIconsPointersAndSoundsAndSavesThemBack()
		{
			string dir = Path.Combine(Path.GetTempPath(), "Form1ModelTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				string file = Path.Combine(dir, "blue.xml");
				File.WriteAllText(file,
					"<theme><infotable><info name=\"Blue\" author=\"Me\" /><localizedinfo locale=\"fr\" name=\"Bleu\" /></infotable>" +
					"<icontable><icon id=\"icon_user\" src=\"user.png\" /><icon id=\"icon_systemupdate\" src=\"update.png\" />" +
					"<icon id=\"icon_notificationwindow\" src=\"note.png\" /></icontable>" +
					"<bgimagetable><bgimage hd=\"hd.jpg\" sd=\"sd.jpg\" /></bgimagetable>" +
					"<pointertable><pointer id=\"pointer_fingerpointer\" src=\"finger.png\" x=\"3\" y=\"7\" /></pointertable>" +
					"<setable><se id=\"se_ok\" left=\"ok.vag\" /></setable><color selection=\"5\" /><font selection=\"2\" /></theme>");

				// The true argument lets Activator use a non-public parameterless constructor as
				// well as a public one.
				object tools = Activator.CreateInstance(Editor.GetType("PS3ThemeManager.XMLTools"), true);
				Assert.True((bool)Call(tools, "ValidateTheme", file));
				// ValidateTheme returns false instead of throwing, both for a root that is not
				// theme and for a file that does not exist.
				File.WriteAllText(Path.Combine(dir, "bad.xml"), "<notatheme/>");
				Assert.False((bool)Call(tools, "ValidateTheme", Path.Combine(dir, "bad.xml")));
				Assert.False((bool)Call(tools, "ValidateTheme", Path.Combine(dir, "missing.xml")));

				object theme = Call(tools, "LoadTheme", file);
				Assert.Equal("user.png", Get(theme, "UserIcon"));
				Assert.Equal("update.png", Get(theme, "SystemUpdateIcon"));
				Assert.Equal("note.png", Get(theme, "NotificationWindowIcon"));
				// Icons absent from the file read as null, not as empty strings.
				Assert.Null(Get(theme, "SettingsIcon"));
				object finger = Get(theme, "FingerPointerTheme");
				Assert.Equal(new object[] { "finger.png", "3", "7" }, new[] { Get(finger, "Source"), Get(finger, "LocX"), Get(finger, "LocY") });
				// A pointer missing from the file still has an object, and only its Source is
				// null.
				Assert.Null(Get(Get(theme, "ArrowPointerTheme"), "Source"));
				Assert.Equal("ok.vag", Get(theme, "SEOk"));
				Assert.Null(Get(theme, "SEQuestion"));
				Assert.Equal(5, Get(theme, "ColorSelection"));
				Assert.Equal(2, Get(theme, "FontSelection"));
				var info = (System.Collections.IList)Get(theme, "ThemeInfo");
				// The list has 17 entries. Slot 0 holds the info element, the fr entry lands in
				// slot 3 as French, and slot 1 carries the DEFAULT language.
				Assert.Equal(17, info.Count);
				Assert.Equal("Blue", Get(info[0], "Name"));
				Assert.Equal("Bleu", Get(info[3], "Name"));
				Assert.Equal("French", Get(info[3], "Lang").ToString());
				Assert.Equal("DEFAULT", Get(info[1], "Lang").ToString());
				Assert.Equal("hd.jpg", Get(((System.Collections.IList)Get(theme, "BackgroundItem"))[0], "HighDefImage"));

				// What Form1's delete buttons do (null icon, empty pointer and sound), plus new values.
				Set(theme, "SystemUpdateIcon", null);
				Set(theme, "IconTV", "tv.png");
				Set(finger, "Source", "");
				object arrow = Get(theme, "ArrowPointerTheme");
				Set(arrow, "Source", "arrow.png");
				Set(arrow, "LocX", "10");
				Set(arrow, "LocY", "12");
				Set(theme, "SEOk", "");
				Set(theme, "SECursor", "cursor.vag");
				// Giving the French entry the DEFAULT language, as slot 1 has, keeps it out of the
				// saved file, so no localizedinfo is written below.
				Set(info[3], "Lang", Get(info[1], "Lang"));
				// The out folder does not exist yet; SaveTheme creates it.
				string saved = Path.Combine(dir, "out", "blue.xml");
				Call(tools, "SaveTheme", saved, theme);

				XElement root = XElement.Load(saved);
				// Only icons with a value are written, in this order: the nulled system update
				// icon is gone and the new TV icon comes last.
				Assert.Equal(new[] { "icon_user=user.png", "icon_notificationwindow=note.png", "icon_tv=tv.png" },
					root.Descendants("icon").Select(e => (string)e.Attribute("id") + "=" + (string)e.Attribute("src")));
				XElement pointer = root.Descendants("pointer").Single();
				// The emptied finger pointer is dropped, and the arrow pointer is written with its
				// attributes in the order id, src, x, y.
				Assert.Equal("pointer_arrowpointer arrow.png 10 12", string.Join(" ", pointer.Attributes().Select(a => a.Value)));
				Assert.Equal("se_cursor=cursor.vag", root.Descendants("se").Select(e => (string)e.Attribute("id") + "=" + (string)e.Attribute("left")).Single());
				Assert.Empty(root.Descendants("localizedinfo"));
				Assert.Equal("Me", (string)root.Descendants("info").Single().Attribute("author"));
				Assert.Equal("5", (string)root.Element("color").Attribute("selection"));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}
	}
}
