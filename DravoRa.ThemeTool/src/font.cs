namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The &lt;font&gt; element: selection is the font 0..2 (Original, Rounded, Pop); a new theme has 0.
	/// </summary>
	[Serializable()]
	public class font
	{

		private int m_selection = 0;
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
