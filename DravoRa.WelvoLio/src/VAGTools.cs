using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace DravoRa.WelvoLio
{
	/// <summary>
	/// Wraps one FMOD system for previewing VAG clips, and converts WAV files with the converter
	/// unpacked from resources.
	/// </summary>
	public class VAGTools
	{					
		FMOD.System 		system;
		FMOD.Sound 			sound;
		FMOD.Channel 		channel;		

		uint 				ms;
		uint 				lenms;
		bool				playing;
		bool				paused;
		int					channelsplaying;
		
		Timer timer = new Timer();

		bool m_Playing;
		public bool Playing
		{
			get { return m_Playing; }
		}

		public void Dispose(bool disposing)
		{
			if(disposing)
			{
				FMOD.RESULT result;
				//dispose of allocated objects
				if(sound != null)
				{
					result = sound.release();
					ERRCHECK(result);
				}

				if(system != null)
				{
					result = system.close();
					ERRCHECK(result);
					result = system.release();
					ERRCHECK(result);
				}
			}
		}

		public VAGTools() 
		{
			//setup the timer
			timer.Interval = 5;

			// PlaySound depends on the system created here; if the version check fails, init is
			// skipped and later FMOD calls report errors.
			PlaySound_Load();
		}


		public void PlaySound(string file)
		{
			FMOD.RESULT   result;
			FMOD.SOUND_TYPE soundtype = FMOD.SOUND_TYPE.UNKNOWN;
			FMOD.SOUND_FORMAT format = FMOD.SOUND_FORMAT.NONE;
			int channels = 0, bits = 0;

			/*
				After opening and loading the sound we want to get some information about it;
				to see if it is the right type
			*/


			//release the sound played before, as only the last one is released on dispose
			if(sound != null)
			{
				sound.release();
				sound = null;
			}

			//create the sound
			result = system.createSound(file, FMOD.MODE.HARDWARE, ref sound);
			if(!ERRCHECK(result)) { return; }

			//Set the sound loop mode
			result = sound.setMode(FMOD.MODE.LOOP_OFF);
			// Looping must be off, otherwise the wait loop below never sees the channel stop.
			if(!ERRCHECK(result)) { return; }

			//get sound info
			result = sound.getFormat(ref soundtype, ref format, ref channels, ref bits);
			if(!ERRCHECK(result)) { return; }
					
			// Validity rests only on the type FMOD detects, not on the file extension.
			if(soundtype != FMOD.SOUND_TYPE.VAG)
			{
				//we don't have a VAG file
				MessageBox.Show("This doesn't appear to be a valid PS3 Audio file");
				return;
			}

			//play the sound
			result = system.playSound(FMOD.CHANNELINDEX.FREE, sound, false, ref channel);
			// From here the method polls in a tight loop, blocking the caller until the channel
			// stops playing.
			ERRCHECK(result);		

			//update our display values
			UpdateSoundInfo();
		
			//keeps us in the method until the sound has finished playing
			while (playing)
			{
				//update sound info
				UpdateSoundInfo();
				m_Playing = true;
			}

			m_Playing = false;
		}


		
	
		private void UpdateSoundInfo()
		{
			if (channel != null)
			{
				FMOD.RESULT   result;
				FMOD.Sound currentsound = null;

				result = channel.isPlaying(ref playing);
				// Invalid-handle and stolen-channel results are not reported, since a finished or
				// reused channel returns them.
				if(result != FMOD.RESULT.ERR_INVALID_HANDLE && result != FMOD.RESULT.OK && result != FMOD.RESULT.ERR_CHANNEL_STOLEN)
				{
					ERRCHECK(result);
				}

				result = channel.getPaused(ref paused);
				if(result != FMOD.RESULT.ERR_INVALID_HANDLE && result != FMOD.RESULT.OK && result != FMOD.RESULT.ERR_CHANNEL_STOLEN)
				{
					ERRCHECK(result);
				}

				result = channel.getPosition(ref ms, FMOD.TIMEUNIT.MS);
				if(result != FMOD.RESULT.ERR_INVALID_HANDLE && result != FMOD.RESULT.OK && result != FMOD.RESULT.ERR_CHANNEL_STOLEN)
				{
					ERRCHECK(result);
				}

				channel.getCurrentSound(ref currentsound);
				if (currentsound != null)
				{
					result = currentsound.getLength(ref lenms, FMOD.TIMEUNIT.MS);
					if(result != FMOD.RESULT.ERR_INVALID_HANDLE && result != FMOD.RESULT.OK && result != FMOD.RESULT.ERR_CHANNEL_STOLEN)
					{
						ERRCHECK(result);
					}
				}

			}

			if (system != null)
			{
				system.getChannelsPlaying(ref channelsplaying);
				system.update();
			}
		}

		private void PlaySound_Load()
		{
			uint version = 0;
			FMOD.RESULT   result;   

			//create an instance of the FMOD system object
			result = FMOD.Factory.System_Create(ref system);
			ERRCHECK(result);

			//check the FMOD version
			result = system.getVersion(ref version);
			ERRCHECK(result);

			if (version < FMOD.VERSION.number)
			{
				MessageBox.Show("Error!  You are using an old version of FMOD " + version.ToString("X") + ".  This program requires " + FMOD.VERSION.number.ToString("X") + ".");
				return;
			}

			//Init FMOD with 32 channels
			result = system.init(32, FMOD.INITFLAG.NORMAL, (IntPtr)0);
			ERRCHECK(result);

			ERRCHECK(result);

		}


		/// <summary>
		/// Any failure shows the same message; callers use the false return to abandon the current
		/// step.
		/// </summary>
		bool ERRCHECK(FMOD.RESULT result)
		{
			if (result != FMOD.RESULT.OK)
			{
				timer.Stop();				
				MessageBox.Show("I can't play this file");
				return false;
			}

			return true;               
		}

		public void WavToVag(string file, string CurrentThemeDir, string InstallLocation)
		{
			WriteMfAudio(InstallLocation);
			// No separator is added, so CurrentThemeDir must end in a separator: "C:\in\a.wav"
			// with "D:\t\" gives "D:\t\a.vag". Replace is case-sensitive.
			string targetfile = CurrentThemeDir + Path.GetFileName(file).Replace(".wav", ".vag");
			
			System.Diagnostics.Process P = new System.Diagnostics.Process();
			P.EnableRaisingEvents = false;
			P.StartInfo.WorkingDirectory = InstallLocation;
			// Paths are quoted so names with spaces arrive as single arguments.
			P.StartInfo.Arguments = "/OTVAGC \"" + file + "\" \"" + targetfile + "\"" ;
			P.StartInfo.FileName = Path.Combine(InstallLocation, "MFAudio.exe");
			P.StartInfo.CreateNoWindow = true;
			P.StartInfo.UseShellExecute = false;
			P.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
			P.Start();
			P.WaitForExit();
			P.Dispose();
		}

		internal static void WriteMfAudio(string InstallLocation)
		{
			Assembly a = Assembly.GetExecutingAssembly();						
			// Resource name must match the embedded file's full manifest name, or the stream is
			// null.
			Stream stream = a.GetManifestResourceStream("DravoRa.WelvoLio.Resources.MFAudio.exe");
			WriteFiles(InstallLocation, "MFAudio.exe", stream);
		}

		internal static void WriteFiles(string folder, string file, Stream stream)
		{
			BinaryReader reader = new BinaryReader(stream);
			// FileMode.Create overwrites any existing copy.
			FileStream output = new FileStream(Path.Combine(folder, file), FileMode.Create);
			byte[] buffer = new byte[stream.Length];
			stream.Read(buffer, 0, buffer.Length);
			output.Write(buffer, 0, buffer.Length);
			reader.Close();
			output.Close();
		}
	}
}
