namespace DravoRa.ThemeTool {
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The &lt;info&gt; element: theme information for all languages. Every string starts as "" and
	/// an attribute missing from the XML stays "", so none is ever null after loading; an empty
	/// string is left out when the theme is saved.
	/// </summary>
	[Serializable()]
	public class info
	{

		private string m_name = "";
		[XmlAttribute("name")]
		[DefaultValue("")]
		public string name
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
			}
		}

		private string m_icon = "";
		[XmlAttribute("icon")]
		[DefaultValue("")]
		public string icon
		{
			get
			{
				return m_icon;
			}
			set
			{
				m_icon = value;
			}
		}

		private string m_url = "";
		[XmlAttribute("url")]
		[DefaultValue("")]
		public string url
		{
			get
			{
				return m_url;
			}
			set
			{
				m_url = value;
			}
		}

		private string m_author = "";
		[XmlAttribute("author")]
		[DefaultValue("")]
		public string author
		{
			get
			{
				return m_author;
			}
			set
			{
				m_author = value;
			}
		}

		private string m_authoricon = "";
		[XmlAttribute("authoricon")]
		[DefaultValue("")]
		public string authoricon
		{
			get
			{
				return m_authoricon;
			}
			set
			{
				m_authoricon = value;
			}
		}

		private string m_genre = "";
		[XmlAttribute("genre")]
		[DefaultValue("")]
		public string genre
		{
			get
			{
				return m_genre;
			}
			set
			{
				m_genre = value;
			}
		}

		private string m_version = "";
		[XmlAttribute("version")]
		[DefaultValue("")]
		public string version
		{
			get
			{
				return m_version;
			}
			set
			{
				m_version = value;
			}
		}

		private string m_comment = "";
		[XmlAttribute("comment")]
		[DefaultValue("")]
		public string comment
		{
			get
			{
				return m_comment;
			}
			set
			{
				m_comment = value;
			}
		}

		private string m_preview = "";
		[XmlAttribute("preview")]
		[DefaultValue("")]
		public string preview
		{
			get
			{
				return m_preview;
			}
			set
			{
				m_preview = value;
			}
		}
	}
}
