// Stand-in for the Microsoft XNA Framework (Microsoft.Xna.Framework and its Game assembly): only
// what the simulator (DravoRa.XMS) calls. Game.Run opens a WinForms form whose timer calls Update and then
// Draw; Draw paints into a back buffer bitmap that the form shows. An exception in Update or Draw
// closes the form and is thrown again from Run.
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Microsoft.Xna.Framework
{
	public struct Vector2
	{
		public float X;
		public float Y;

		public Vector2(float x, float y) { X = x; Y = y; }
	}

	public struct Rectangle
	{
		public int X;
		public int Y;
		public int Width;
		public int Height;

		public Rectangle(int x, int y, int width, int height) { X = x; Y = y; Width = width; Height = height; }
	}

	/// <summary>
	/// A colour with straight (not premultiplied) alpha; SpriteBatch multiplies a texture by it.
	/// </summary>
	public struct Color
	{
		public byte R;
		public byte G;
		public byte B;
		public byte A;

		public Color(int r, int g, int b) : this(r, g, b, 255) { }
		public Color(int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }

		public static Color White { get { return new Color(255, 255, 255); } }
	}

	public class GameTime
	{
	}

	public class GraphicsDeviceManager
	{
		public int PreferredBackBufferWidth = 800;
		public int PreferredBackBufferHeight = 600;

		public GraphicsDeviceManager(Game game) { game.m_Graphics = this; }
	}

	public class Game : IDisposable
	{
		internal GraphicsDeviceManager m_Graphics;
		GraphicsDevice m_GraphicsDevice;
		Form m_Form;
		Exception m_Error;

		/// <summary>
		/// Made on first use with the preferred back buffer size.
		/// </summary>
		public GraphicsDevice GraphicsDevice
		{
			get
			{
				if (m_GraphicsDevice == null)
				{
					m_GraphicsDevice = m_Graphics == null ? new GraphicsDevice(800, 600) : new GraphicsDevice(m_Graphics.PreferredBackBufferWidth, m_Graphics.PreferredBackBufferHeight);
				}
				return m_GraphicsDevice;
			}
		}

		protected virtual void Initialize() { LoadContent(); }
		protected virtual void LoadContent() { }
		protected virtual void Update(GameTime gameTime) { }
		protected virtual void Draw(GameTime gameTime) { }

		public void Run()
		{
			Initialize();
			GameForm form = new GameForm(GraphicsDevice);
			Timer timer = new Timer();
			timer.Interval = 1000 / 30;
			timer.Tick += delegate
			{
				try
				{
					GameTime time = new GameTime();
					Update(time);
					Draw(time);
					form.Invalidate();
				}
				catch (Exception ex)
				{
					timer.Stop();
					m_Error = ex;
					form.Close();
				}
			};
			m_Form = form;
			timer.Start();
			Application.Run(form);
			timer.Dispose();
			m_Form = null;
			if (m_Error != null) ExceptionDispatchInfo.Capture(m_Error).Throw();
		}

		public void Exit()
		{
			if (m_Form != null) m_Form.Close();
		}

		public void Dispose()
		{
			if (m_GraphicsDevice != null) m_GraphicsDevice.BackBuffer.Dispose();
		}

		/// <summary>
		/// Shows the back buffer and hands every key, arrows included, to Keyboard.
		/// </summary>
		class GameForm : Form
		{
			GraphicsDevice m_Device;

			public GameForm(GraphicsDevice device)
			{
				m_Device = device;
				ClientSize = new System.Drawing.Size(device.BackBuffer.Width, device.BackBuffer.Height);
				FormBorderStyle = FormBorderStyle.FixedSingle;
				Text = Application.ProductName;
				SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
			}

			protected override bool IsInputKey(System.Windows.Forms.Keys keyData) { return true; }
			protected override void OnKeyDown(KeyEventArgs e) { Keyboard.KeyDown((Input.Keys)e.KeyCode); }
			protected override void OnKeyUp(KeyEventArgs e) { Keyboard.KeyUp((Input.Keys)e.KeyCode); }
			protected override void OnPaint(PaintEventArgs e) { e.Graphics.DrawImageUnscaled(m_Device.BackBuffer, 0, 0); }
		}
	}
}
