namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The &lt;infotable&gt; element: one &lt;info&gt; and any number of &lt;localizedinfo&gt;.
	/// </summary>
	[Serializable()]
	public class infotable
	{

		private info m_Info = new info();
		[XmlElement("info")]
		public info Info
		{
			get
			{
				return m_Info;
			}
			set
			{
				m_Info = value;
			}
		}

		private localizedinfo m_LocalizedInfo = new localizedinfo();
		[XmlElement("localizedinfo")]
		public localizedinfo LocalizedInfo
		{
			get
			{
				return m_LocalizedInfo;
			}
			set
			{
				m_LocalizedInfo = value;
			}
		}
	}
}
