/*
 * Pairs a name with its localized text, serialized by XmlSerializer as two attributes of one
 * element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DravoRa.WelvoLio.LocTool
{
	[Serializable()]
	public class LocalInfo
	{

		private string m_Name;
		/// <summary>
		/// The fixed attribute name keeps stored XML readable even if this property is renamed.
		/// </summary>
		[XmlAttribute("Name")]
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		private string m_LocalizedString;
		[XmlAttribute("LocalizedString")]
		public string LocalizedString
		{
			get
			{
				return m_LocalizedString;
			}
			set
			{
				m_LocalizedString = value;
			}
		}
		
	}

	

	
}
