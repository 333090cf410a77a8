namespace DravoRa.ThemeTool {
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The icon definitions the editor reads from IconDefinition.xml with XmlSerializer: the
	/// top-level menu icons in list order, each with its sub icons. The file looks like this:
	/// <code>
	/// &lt;PS3Icons&gt;
	///   &lt;MainIcon&gt;
	///     &lt;IconDefinition XmlId="icon_user" IconName="Users" Width="128" Height="128"&gt;
	///       &lt;SubIcons&gt;
	///         &lt;IconDefinition XmlId="icon_addnewuser" IconName="Add new user" Width="128" Height="128" /&gt;
	///       &lt;/SubIcons&gt;
	///     &lt;/IconDefinition&gt;
	///   &lt;/MainIcon&gt;
	/// &lt;/PS3Icons&gt;
	/// </code>
	/// </summary>
	[Serializable()]
	public class PS3Icons
	{

		private List<IconDefinition> m_MainIcon = new List<IconDefinition>();
		public List<IconDefinition> MainIcon
		{
			get
			{
				return m_MainIcon;
			}
			set
			{
				m_MainIcon = value;
			}
		}
	}
}
