namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// One &lt;se&gt; element: id is "se_" plus the SoundEffects member in lower case, left and right
	/// the .vag files. The editor sets only left.
	/// </summary>
	[Serializable()]
	public class se
	{

		private string m_id;
		[XmlAttribute("id")]
		public string id
		{
			get
			{
				return m_id;
			}
			set
			{
				m_id = value;
			}
		}

		private string m_left;
		[XmlAttribute("left")]
		public string left
		{
			get
			{
				return m_left;
			}
			set
			{
				m_left = value;
			}
		}

		private string m_right;
		[XmlAttribute("right")]
		public string right
		{
			get
			{
				return m_right;
			}
			set
			{
				m_right = value;
			}
		}
	}
}
