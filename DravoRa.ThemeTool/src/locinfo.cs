/*
 * Maps one language's theme text to and from attributes through XmlSerializer, one property per
 * attribute name. Unlike info, the fields start null and carry no DefaultValue. An attribute
 * missing from the file therefore stays null after loading. An empty string is written out as an
 * empty attribute instead of being dropped.
 */
namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// One &lt;localizedinfo&gt; element: the text of one language, chosen by locale (jp, en, fr, ...).
	/// A null attribute is left out when the theme is saved.
	/// </summary>
	[Serializable()]
	public class locinfo
	{

		/// <summary>
		/// Kept as given: nothing checks the locale or stops two entries from sharing one.
		/// </summary>
		private string m_locale;
		[XmlAttribute("locale")]
		public string locale
		{
			get
			{
				return m_locale;
			}
			set
			{
				m_locale = value;
			}
		}

		/// <summary>
		/// This attribute and the ones after it use the same names as info's, so the two elements
		/// can be read the same way.
		/// </summary>
		private string m_name;
		[XmlAttribute("name")]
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

		private string m_icon;
		[XmlAttribute("icon")]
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

		private string m_url;
		[XmlAttribute("url")]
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

		private string m_author;
		[XmlAttribute("author")]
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

		private string m_authoricon;
		[XmlAttribute("authoricon")]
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

		private string m_genre;
		[XmlAttribute("genre")]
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

		private string m_version;
		[XmlAttribute("version")]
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

		private string m_comment;
		[XmlAttribute("comment")]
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

		private string m_preview;
		[XmlAttribute("preview")]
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
