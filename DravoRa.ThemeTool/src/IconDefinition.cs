namespace DravoRa.ThemeTool {
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	
	/// <summary>
	/// One icon of IconDefinition.xml: XmlId is the icon id in the theme (see Icons; "skip" marks
	/// an icon that cannot be changed), IconName the text of the editor's list, Width and Height
	/// the required size (0 when missing). SubIcons is empty, never null, when it has none.
	/// </summary>
	[Serializable()]
	public class IconDefinition
	{

		private string m_XmlId;
		[XmlAttribute("XmlId")]
		public string XmlId
		{
			get
			{
				return m_XmlId;
			}
			set
			{
				m_XmlId = value;
			}
		}

		private string m_IconName;
		[XmlAttribute("IconName")]
		public string IconName
		{
			get
			{
				return m_IconName;
			}
			set
			{
				m_IconName = value;
			}
		}

		private int m_Width;
		[XmlAttribute("Width")]
		public int Width
		{
			get
			{
				return m_Width;
			}
			set
			{
				m_Width = value;
			}
		}

		private int m_Height;
		[XmlAttribute("Height")]
		public int Height
		{
			get
			{
				return m_Height;
			}
			set
			{
				m_Height = value;
			}
		}

		private List<IconDefinition> m_SubIcons = new List<IconDefinition>();
		public List<IconDefinition> SubIcons
		{
			get
			{
				return m_SubIcons;
			}
			set
			{
				m_SubIcons = value;
			}
		}
	}
}
