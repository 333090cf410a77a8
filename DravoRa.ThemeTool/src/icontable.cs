namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The &lt;icontable&gt; element: the &lt;icon&gt; elements, at most one per id.
	/// </summary>
	[Serializable()]
	public class icontable
	{

		private icontablebase m_Icon = new icontablebase();
		[XmlElement("icon")]
		public icontablebase Icon
		{
			get
			{
				return m_Icon;
			}
			set
			{
				m_Icon = value;
			}
		}
	}
}
