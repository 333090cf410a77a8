using System;
using System.IO;
using DravoRa.ThemeTool;
using DravoRa.XMS;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace PS3ThemeBuilder.Tests
{
	/// <summary>
	/// The simulator's menu from a theme the test writes, driven by keyboard states without a window.
	/// </summary>
	public class SimulatorTests : IDisposable
	{
		readonly string root = Path.Combine(Path.GetTempPath(), "SimulatorTests" + Guid.NewGuid().ToString("N"));

		public SimulatorTests() { Directory.CreateDirectory(root); }

		public void Dispose() { Directory.Delete(root, true); }

		[Fact]
		public void MainMenuHasThemeIconsAndMovesRight()
		{
			string xml = Path.Combine(root, "theme.xml");
			File.WriteAllText(xml, "<theme><icontable><icon id=\"" + Icons.User + "\" src=\"user.png\"/><icon id=\"" + Icons.Friends + "\" src=\"friends.png\"/></icontable></theme>");
			Assert.Throws<FileNotFoundException>(() => new XMSim(Path.Combine(root, "missing.xml")));

			using (XMSim sim = new XMSim(xml))
			{
				MenuItems menu = sim.MainMenu;
				Assert.Equal(Enum.GetValues(typeof(Menus)).Length, menu.Count);
				Assert.Equal(Path.Combine(root, "user.png"), menu[(int)Menus.UsersMenu].MenuIcon);
				Assert.Equal(Path.Combine(root, "friends.png"), menu[(int)Menus.FriendsMenu].MenuIcon);
				Assert.Null(menu[(int)Menus.PhotoMenu].MenuIcon);
				Assert.Same(menu[0], menu.SelectedMainMenuItem());

				// Left at the first item stays; a held Right moves once, the next press again.
				sim.Update(new KeyboardState(Keys.Left));
				sim.Update(new KeyboardState(Keys.Right));
				sim.Update(new KeyboardState(Keys.Right));
				Assert.Same(menu[1], menu.SelectedMainMenuItem());
				sim.Update(new KeyboardState());
				sim.Update(new KeyboardState(Keys.Right));
				Assert.Same(menu[2], menu.SelectedMainMenuItem());
			}
		}
	}
}
