namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The &lt;setable&gt; element: the &lt;se&gt; elements, found by the id of their SoundEffects member
	/// ("se_" plus the member in lower case).
	/// </summary>
	[Serializable()]
	public class setable
	{

		private sebase m_sebases = new sebase();
		[XmlElement("se")]
		public sebase sebases
		{
			get
			{
				return m_sebases;
			}
			set
			{
				m_sebases = value;
			}
		}

		/// <summary>
		/// Sets the file (left) of a sound effect; null removes its element. An index outside
		/// SoundEffects changes nothing.
		/// </summary>
		public void SetSound(SoundEffects which, string file)
		{
			if(!Enum.IsDefined(typeof(SoundEffects), which))
			{
				return;
			}
			string id = SoundId(which);
			se item = m_sebases[id];
			if(file == null)
			{
				if(item != null)
				{
					m_sebases.Remove(item);
				}
				return;
			}
			if(item == null)
			{
				item = new se();
				item.id = id;
				m_sebases.Add(item);
			}
			item.left = file;
		}

		/// <summary>
		/// The file (left) of a sound effect, or null when it has none or the index lies outside
		/// SoundEffects.
		/// </summary>
		public string GetSound(SoundEffects which)
		{
			if(!Enum.IsDefined(typeof(SoundEffects), which))
			{
				return null;
			}
			se item = m_sebases[SoundId(which)];
			return item == null ? null : item.left;
		}

		private static string SoundId(SoundEffects which)
		{
			return "se_" + which.ToString().ToLowerInvariant();
		}
	}
}
