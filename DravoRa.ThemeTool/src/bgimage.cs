namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// One &lt;bgimage&gt; element: a background set, hd 1920x1080 and sd 640x480 JPEG file names.
	/// </summary>
	[Serializable()]
	public class bgimage
	{

		private string m_hd;
		[XmlAttribute("hd")]
		public string hd
		{
			get
			{
				return m_hd;
			}
			set
			{
				m_hd = value;
			}
		}

		private string m_sd;
		[XmlAttribute("sd")]
		public string sd
		{
			get
			{
				return m_sd;
			}
			set
			{
				m_sd = value;
			}
		}
	}
}
