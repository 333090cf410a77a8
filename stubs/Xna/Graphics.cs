// Stand-in for Microsoft.Xna.Framework.Graphics (XNA): a GraphicsDevice is a back buffer bitmap,
// Texture2D a bitmap loaded from a stream, and SpriteBatch draws textures into the back buffer,
// scaled to the rectangle and multiplied by the colour (its alpha included).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Microsoft.Xna.Framework.Graphics
{
	public class GraphicsDevice
	{
		internal Bitmap BackBuffer;

		internal GraphicsDevice(int width, int height) { BackBuffer = new Bitmap(width, height); }

		public void Clear(Color color)
		{
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(BackBuffer))
			{
				g.Clear(System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B));
			}
		}
	}

	public class Texture2D : IDisposable
	{
		internal Bitmap Bitmap;

		/// <summary>
		/// A transparent texture; SetData fills it.
		/// </summary>
		public Texture2D(GraphicsDevice graphicsDevice, int width, int height) { Bitmap = new Bitmap(width, height); }

		public int Width { get { return Bitmap.Width; } }
		public int Height { get { return Bitmap.Height; } }

		/// <summary>
		/// Reads a PNG, JPEG or BMP; the stream may be closed afterwards.
		/// </summary>
		public static Texture2D FromStream(GraphicsDevice graphicsDevice, Stream stream)
		{
			using (Image image = Image.FromStream(stream))
			{
				Texture2D texture = new Texture2D(graphicsDevice, image.Width, image.Height);
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(texture.Bitmap))
				{
					g.DrawImage(image, 0, 0, image.Width, image.Height);
				}
				return texture;
			}
		}

		/// <summary>
		/// Only Color data, one per pixel, row by row.
		/// </summary>
		public void SetData<T>(T[] data) where T : struct
		{
			Color[] colors = (Color[])(object)data;
			for (int i = 0; i < colors.Length; i++)
			{
				Bitmap.SetPixel(i % Width, i / Width, System.Drawing.Color.FromArgb(colors[i].A, colors[i].R, colors[i].G, colors[i].B));
			}
		}

		public void Dispose() { Bitmap.Dispose(); }
	}

	public class SpriteBatch : IDisposable
	{
		GraphicsDevice m_Device;
		System.Drawing.Graphics m_Graphics;

		public SpriteBatch(GraphicsDevice graphicsDevice) { m_Device = graphicsDevice; }

		public void Begin() { m_Graphics = System.Drawing.Graphics.FromImage(m_Device.BackBuffer); }

		public void Draw(Texture2D texture, Rectangle destinationRectangle, Color color)
		{
			System.Drawing.Rectangle dest = new System.Drawing.Rectangle(destinationRectangle.X, destinationRectangle.Y, destinationRectangle.Width, destinationRectangle.Height);
			if (color.R == 255 && color.G == 255 && color.B == 255 && color.A == 255)
			{
				m_Graphics.DrawImage(texture.Bitmap, dest);
				return;
			}
			ColorMatrix matrix = new ColorMatrix();
			matrix.Matrix00 = color.R / 255f;
			matrix.Matrix11 = color.G / 255f;
			matrix.Matrix22 = color.B / 255f;
			matrix.Matrix33 = color.A / 255f;
			using (ImageAttributes attributes = new ImageAttributes())
			{
				attributes.SetColorMatrix(matrix);
				m_Graphics.DrawImage(texture.Bitmap, dest, 0, 0, texture.Width, texture.Height, GraphicsUnit.Pixel, attributes);
			}
		}

		public void End()
		{
			m_Graphics.Dispose();
			m_Graphics = null;
		}

		public void Dispose() { }
	}
}
