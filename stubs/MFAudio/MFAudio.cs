// Stand-in for MFAudio.exe, the WAV to VAG converter that DravoRa.WelvoLio's VAGTools.WavToVag runs.
// Only the call VAGTools makes: MFAudio.exe /OTVAGC "in.wav" "out.vag" turns a 16-bit PCM WAV
// (channels mixed to mono) into a VAG: a 48-byte "VAGp" header with big-endian fields, then
// 16-byte PS-ADPCM blocks of 28 samples each, the last one carrying the end flag.
// Anything else: a message on stderr and a non-zero exit code.
using System;
using System.IO;
using System.Text;

namespace MFAudio
{
	static class Program
	{
		// PS-ADPCM prediction filters, in 64ths.
		static readonly int[,] Filters = { { 0, 0 }, { 60, 0 }, { 115, -52 }, { 98, -55 }, { 122, -60 } };

		static int Main(string[] args)
		{
			if (args.Length != 3 || !args[0].Equals("/OTVAGC", StringComparison.OrdinalIgnoreCase))
			{
				Console.Error.WriteLine("usage: MFAudio.exe /OTVAGC \"in.wav\" \"out.vag\"");
				return 2;
			}
			try
			{
				int rate;
				short[] samples = ReadWav(args[1], out rate);
				File.WriteAllBytes(args[2], Encode(samples, rate, Path.GetFileNameWithoutExtension(args[2])));
				return 0;
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("MFAudio: " + args[1] + ": " + ex.Message);
				return 1;
			}
		}

		static short[] ReadWav(string file, out int rate)
		{
			using (BinaryReader r = new BinaryReader(File.OpenRead(file)))
			{
				if (Tag(r) != "RIFF" || r.ReadInt32() < 4 || Tag(r) != "WAVE")
					throw new InvalidDataException("not a RIFF WAVE file");
				int format = 0, channels = 0, bits = 0;
				rate = 0;
				while (true)
				{
					string id = Tag(r);
					int size = r.ReadInt32();
					if (id == "fmt ")
					{
						format = r.ReadInt16();
						channels = r.ReadInt16();
						rate = r.ReadInt32();
						r.ReadBytes(6);
						bits = r.ReadInt16();
						r.ReadBytes(size - 16 + (size & 1));
					}
					else if (id == "data")
					{
						if (format != 1 || bits != 16 || channels < 1 || rate <= 0)
							throw new InvalidDataException("only 16-bit PCM WAV is supported");
						byte[] data = r.ReadBytes(size);
						short[] mono = new short[data.Length / (2 * channels)];
						if (mono.Length == 0)
							throw new InvalidDataException("no samples");
						for (int i = 0; i < mono.Length; i++)
						{
							int sum = 0;
							for (int c = 0; c < channels; c++)
								sum += BitConverter.ToInt16(data, (i * channels + c) * 2);
							mono[i] = (short)(sum / channels);
						}
						return mono;
					}
					else
						r.ReadBytes(size + (size & 1));
				}
			}
		}

		static string Tag(BinaryReader r)
		{
			byte[] b = r.ReadBytes(4);
			if (b.Length < 4)
				throw new InvalidDataException("not a complete WAV file");
			return Encoding.ASCII.GetString(b);
		}

		static byte[] Encode(short[] samples, int rate, string name)
		{
			int blocks = (samples.Length + 27) / 28;
			byte[] vag = new byte[48 + blocks * 16];
			Encoding.ASCII.GetBytes("VAGp").CopyTo(vag, 0);
			BigEndian(vag, 0x04, 0x20);
			BigEndian(vag, 0x0C, blocks * 16);
			BigEndian(vag, 0x10, rate);
			byte[] n = Encoding.ASCII.GetBytes(name);
			Array.Copy(n, 0, vag, 0x20, Math.Min(n.Length, 16));

			int h1 = 0, h2 = 0;
			int[] block = new int[28];
			for (int b = 0; b < blocks; b++)
			{
				for (int i = 0; i < 28; i++)
					block[i] = b * 28 + i < samples.Length ? samples[b * 28 + i] : 0;
				// Try every filter and shift; keep the one the decoder reproduces best.
				long best = long.MaxValue;
				int bestFilter = 0, bestShift = 0;
				for (int f = 0; f < 5; f++)
					for (int shift = 0; shift <= 12; shift++)
					{
						int t1 = h1, t2 = h2;
						long err = EncodeBlock(block, f, shift, ref t1, ref t2, null);
						if (err < best)
						{
							best = err;
							bestFilter = f;
							bestShift = shift;
						}
					}
				int at = 48 + b * 16;
				vag[at] = (byte)(bestFilter << 4 | bestShift);
				vag[at + 1] = (byte)(b == blocks - 1 ? 1 : 0);
				EncodeBlock(block, bestFilter, bestShift, ref h1, ref h2, vag, at + 2);
			}
			return vag;
		}

		// Encodes 28 samples as the decoder will read them back, updating its history; returns the
		// squared error. With output set, writes the 14 nibble bytes (low nibble first).
		static long EncodeBlock(int[] block, int filter, int shift, ref int h1, ref int h2, byte[] output, int at = 0)
		{
			long err = 0;
			int step = 1 << (12 - shift);
			for (int i = 0; i < 28; i++)
			{
				int predicted = (h1 * Filters[filter, 0] + h2 * Filters[filter, 1] + 32) >> 6;
				int diff = block[i] - predicted;
				int nibble = Math.Max(-8, Math.Min(7, (int)Math.Round((double)diff / step)));
				int decoded = Math.Max(short.MinValue, Math.Min(short.MaxValue, nibble * step + predicted));
				err += (long)(block[i] - decoded) * (block[i] - decoded);
				h2 = h1;
				h1 = decoded;
				if (output != null)
					output[at + i / 2] |= (byte)((nibble & 0xF) << (i % 2 * 4));
			}
			return err;
		}

		static void BigEndian(byte[] b, int at, int value)
		{
			b[at] = (byte)(value >> 24);
			b[at + 1] = (byte)(value >> 16);
			b[at + 2] = (byte)(value >> 8);
			b[at + 3] = (byte)value;
		}
	}
}
