// Stand-in for the FMOD Ex audio engine (its C# wrapper and the native library behind it).
// Only the members that DravoRa.WelvoLio's VAGTools calls. No sound device: createSound reads the file,
// knows a PS VAG clip by its "VAGp" header, and takes the clip's length from the header's
// data size and sample rate; a channel "plays" for that length on the clock.
using System;
using System.Diagnostics;
using System.IO;

namespace FMOD
{
	public enum RESULT { OK, ERR_CHANNEL_STOLEN, ERR_FILE_NOTFOUND, ERR_FORMAT, ERR_INVALID_HANDLE, ERR_INVALID_PARAM }

	[Flags]
	public enum MODE : uint { LOOP_OFF = 0x1, HARDWARE = 0x20 }

	public enum SOUND_TYPE { UNKNOWN, VAG }

	public enum SOUND_FORMAT { NONE, VAG }

	public enum CHANNELINDEX { FREE = -1 }

	public enum TIMEUNIT : uint { MS = 0x1 }

	public enum INITFLAG : uint { NORMAL = 0x0 }

	public class VERSION
	{
		public const int number = 0x00042800;
	}

	public class Factory
	{
		public static RESULT System_Create(ref System system)
		{
			system = new System();
			return RESULT.OK;
		}
	}

	public class System
	{
		Channel last;

		public RESULT getVersion(ref uint version) { version = VERSION.number; return RESULT.OK; }
		public RESULT init(int maxchannels, INITFLAG flags, IntPtr extradriverdata) { return RESULT.OK; }
		public RESULT update() { return RESULT.OK; }
		public RESULT close() { last = null; return RESULT.OK; }
		public RESULT release() { return RESULT.OK; }

		public RESULT getChannelsPlaying(ref int channels)
		{
			bool playing = false;
			if (last != null)
				last.isPlaying(ref playing);
			channels = playing ? 1 : 0;
			return RESULT.OK;
		}

		public RESULT createSound(string name, MODE mode, ref Sound sound)
		{
			if (!File.Exists(name))
				return RESULT.ERR_FILE_NOTFOUND;
			byte[] h = new byte[48];
			using (FileStream fs = File.OpenRead(name))
				fs.Read(h, 0, h.Length);
			Sound s = new Sound();
			// VAG header: "VAGp", then big-endian version, reserved, data size (0x0C), sample rate (0x10).
			if (h[0] == 'V' && h[1] == 'A' && h[2] == 'G' && h[3] == 'p')
			{
				uint size = BigEndian(h, 0x0C), rate = BigEndian(h, 0x10);
				if (rate == 0)
					return RESULT.ERR_FORMAT;
				s.type = SOUND_TYPE.VAG;
				s.format = SOUND_FORMAT.VAG;
				// Each 16-byte ADPCM block holds 28 samples.
				s.lengthms = (uint)((ulong)size / 16 * 28 * 1000 / rate);
			}
			sound = s;
			return RESULT.OK;
		}

		public RESULT playSound(CHANNELINDEX channelid, Sound sound, bool paused, ref Channel channel)
		{
			if (sound == null)
				return RESULT.ERR_INVALID_PARAM;
			channel = last = new Channel(sound);
			return RESULT.OK;
		}

		static uint BigEndian(byte[] b, int at)
		{
			return (uint)(b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3]);
		}
	}

	public class Sound
	{
		internal SOUND_TYPE type = SOUND_TYPE.UNKNOWN;
		internal SOUND_FORMAT format = SOUND_FORMAT.NONE;
		internal uint lengthms;

		public RESULT release() { return RESULT.OK; }
		public RESULT setMode(MODE mode) { return RESULT.OK; }

		public RESULT getFormat(ref SOUND_TYPE type, ref SOUND_FORMAT format, ref int channels, ref int bits)
		{
			type = this.type;
			format = this.format;
			channels = 1;
			bits = 16;
			return RESULT.OK;
		}

		public RESULT getLength(ref uint length, TIMEUNIT lengthtype)
		{
			length = lengthms;
			return RESULT.OK;
		}
	}

	public class Channel
	{
		readonly Sound sound;
		readonly Stopwatch clock = Stopwatch.StartNew();

		internal Channel(Sound sound) { this.sound = sound; }

		public RESULT isPlaying(ref bool isplaying)
		{
			isplaying = clock.ElapsedMilliseconds < sound.lengthms;
			return RESULT.OK;
		}

		public RESULT getPaused(ref bool paused) { paused = false; return RESULT.OK; }

		public RESULT getPosition(ref uint position, TIMEUNIT postype)
		{
			position = (uint)Math.Min(clock.ElapsedMilliseconds, sound.lengthms);
			return RESULT.OK;
		}

		public RESULT getCurrentSound(ref Sound sound) { sound = this.sound; return RESULT.OK; }
	}
}
