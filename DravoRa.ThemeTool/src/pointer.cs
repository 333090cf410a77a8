namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// One &lt;pointer&gt; element: id is "pointer_" plus the Pointers member in lower case, src a 48x48
	/// PNG, x and y the hotspot offsets as written by the editor.
	/// </summary>
	[Serializable()]
	public class pointer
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

		private string m_x;
		[XmlAttribute("x")]
		public string x
		{
			get
			{
				return m_x;
			}
			set
			{
				m_x = value;
			}
		}

		private string m_y;
		[XmlAttribute("y")]
		public string y
		{
			get
			{
				return m_y;
			}
			set
			{
				m_y = value;
			}
		}
	}
}
