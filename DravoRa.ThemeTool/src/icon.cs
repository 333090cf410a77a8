namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// One &lt;icon&gt; element: id is "icon_" plus an Icons constant's name in lower case (see Icons),
	/// src the file name in the theme folder.
	/// </summary>
	[Serializable()]
	public class icon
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

		private string m_src;
		[XmlAttribute("src")]
		public string src
		{
			get
			{
				return m_src;
			}
			set
			{
				m_src = value;
			}
		}
	}
}
