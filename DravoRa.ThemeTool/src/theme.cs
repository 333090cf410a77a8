/*
 * Defines the object tree that XmlSerializer turns to and from the root theme element, with one
 * child element per table property. Every field is built in its initializer, so a new theme, or
 * one whose XML lacks a table, still holds an empty object there. That lets ThemeManager reach
 * IconTable.Icon without a null check.
 */
namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The root &lt;theme&gt; element. A new theme has every table, empty.
	/// </summary>
	[Serializable()]
	[XmlRoot("theme")]
	public class theme
	{

		private infotable m_InfoTable = new infotable();
		[XmlElement("infotable")]
		public infotable InfoTable
		{
			get
			{
				return m_InfoTable;
			}
			set
			{
				m_InfoTable = value;
			}
		}

		private icontable m_IconTable = new icontable();
		[XmlElement("icontable")]
		public icontable IconTable
		{
			get
			{
				return m_IconTable;
			}
			set
			{
				m_IconTable = value;
			}
		}

		private bgimagetable m_BgImageTable = new bgimagetable();
		[XmlElement("bgimagetable")]
		public bgimagetable BgImageTable
		{
			get
			{
				return m_BgImageTable;
			}
			set
			{
				m_BgImageTable = value;
			}
		}

		private pointertable m_PointerTable = new pointertable();
		[XmlElement("pointertable")]
		public pointertable PointerTable
		{
			get
			{
				return m_PointerTable;
			}
			set
			{
				m_PointerTable = value;
			}
		}

		private setable m_SeTable = new setable();
		[XmlElement("setable")]
		public setable SeTable
		{
			get
			{
				return m_SeTable;
			}
			set
			{
				m_SeTable = value;
			}
		}

		private notification m_Notification = new notification();
		[XmlElement("notification")]
		public notification Notification
		{
			get
			{
				return m_Notification;
			}
			set
			{
				m_Notification = value;
			}
		}

		/// <summary>
		/// A new theme writes a color element with selection 1 and a font element with selection 0,
		/// because both hold plain int attributes without DefaultValue.
		/// </summary>
		private color m_Color = new color();
		[XmlElement("color")]
		public color Color
		{
			get
			{
				return m_Color;
			}
			set
			{
				m_Color = value;
			}
		}

		private font m_Font = new font();
		[XmlElement("font")]
		public font Font
		{
			get
			{
				return m_Font;
			}
			set
			{
				m_Font = value;
			}
		}
	}
}
