namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The &lt;bgimagetable&gt; element: the background sets in order.
	/// </summary>
	[Serializable()]
	public class bgimagetable
	{

		private bgimagebase m_BgImage = new bgimagebase();
		[XmlElement("bgimage")]
		public bgimagebase BgImage
		{
			get
			{
				return m_BgImage;
			}
			set
			{
				m_BgImage = value;
			}
		}
	}
}
