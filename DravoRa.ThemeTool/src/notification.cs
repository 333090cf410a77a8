namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The &lt;notification&gt; element: src is the notification icon's file name.
	/// </summary>
	[Serializable()]
	public class notification
	{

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
