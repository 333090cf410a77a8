namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The &lt;color&gt; element: selection is the colour number 1..12; a new theme has 1.
	/// </summary>
	[Serializable()]
	public class color
	{

		private int m_selection = 1;
		[XmlAttribute("selection")]
		public int selection
		{
			get
			{
				return m_selection;
			}
			set
			{
				m_selection = value;
			}
		}
	}
}
