// Stand-in for Microsoft.Xna.Framework.Input (XNA): Keyboard reports the keys held down in the
// game's form. Keys has XNA's values (the Windows virtual-key codes), only the keys the simulator reads.
using System.Collections.Generic;

namespace Microsoft.Xna.Framework.Input
{
	public enum Keys
	{
		Escape = 27,
		Left = 37,
		Up = 38,
		Right = 39,
		Down = 40
	}

	public struct KeyboardState
	{
		Keys[] m_Keys;

		public KeyboardState(params Keys[] keys) { m_Keys = keys; }

		public bool IsKeyDown(Keys key) { return m_Keys != null && System.Array.IndexOf(m_Keys, key) >= 0; }
		public bool IsKeyUp(Keys key) { return !IsKeyDown(key); }
	}

	/// <summary>
	/// A key pressed and released between two GetState calls still shows as down once.
	/// </summary>
	public static class Keyboard
	{
		static HashSet<Keys> s_Keys = new HashSet<Keys>();
		static HashSet<Keys> s_Pressed = new HashSet<Keys>();

		public static KeyboardState GetState()
		{
			s_Pressed.UnionWith(s_Keys);
			KeyboardState state = new KeyboardState(new List<Keys>(s_Pressed).ToArray());
			s_Pressed.Clear();
			return state;
		}

		internal static void KeyDown(Keys key) { s_Keys.Add(key); s_Pressed.Add(key); }
		internal static void KeyUp(Keys key) { s_Keys.Remove(key); }
	}
}
