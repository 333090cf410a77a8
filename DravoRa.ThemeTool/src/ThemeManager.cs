namespace DravoRa.ThemeTool {
	using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Xml.Serialization;
	
	/// <summary>
	/// Holds one theme (myTheme), reads and writes it as the theme compiler's XML, and looks icons
	/// up by id. Building one does no work, so it can be a field initializer.
	/// </summary>
	public class ThemeManager
	{

		private theme m_myTheme = new theme();
		/// <summary>
		/// The whole theme; never null. LoadTheme replaces it with a new object.
		/// </summary>
		public theme myTheme
		{
			get
			{
				return m_myTheme;
			}
		}

		/// <summary>
		/// Replaces the model with the theme in the file, or with an empty theme when there is no
		/// such file. A file that is not a theme XML throws, and the old model stays.
		/// </summary>
		public void LoadTheme(string path)
		{
			if(string.IsNullOrEmpty(path) || !File.Exists(path))
			{
				m_myTheme = new theme();
				return;
			}

			XmlSerializer ser = new XmlSerializer(typeof(theme));
			using(FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
			{
				m_myTheme = (theme)ser.Deserialize(fs);
			}
		}

		/// <summary>
		/// Writes the model as UTF-8 XML with a root &lt;theme&gt; without attributes, creating the
		/// folder when it is missing. Null attributes and empty info strings are left out.
		/// </summary>
		public void SaveTheme(string path)
		{
			string dir = Path.GetDirectoryName(Path.GetFullPath(path));
			if(!Directory.Exists(dir))
			{
				Directory.CreateDirectory(dir);
			}

			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", "");
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.Encoding = new UTF8Encoding(false);

			XmlSerializer ser = new XmlSerializer(typeof(theme));
			using(XmlWriter writer = XmlWriter.Create(path, settings))
			{
				ser.Serialize(writer, m_myTheme, ns);
			}
		}

		/// <summary>
		/// The src of the icon with this id, or null when there is none.
		/// </summary>
		public string GetIconPath(string id)
		{
			if(id == null)
			{
				return null;
			}
			icon item = m_myTheme.IconTable.Icon[id];
			return item == null ? null : item.src;
		}

		/// <summary>
		/// Sets the src of the icon with this id, adding the icon when it is missing; a null src
		/// removes the icon.
		/// </summary>
		public void SetIconPath(string id, string src)
		{
			if(id == null)
			{
				return;
			}
			if(src == null)
			{
				icon old = m_myTheme.IconTable.Icon[id];
				if(old != null)
				{
					m_myTheme.IconTable.Icon.Remove(old);
				}
				return;
			}
			icon item = new icon();
			item.id = id;
			item.src = src;
			// Add replaces an icon with the same id in place.
			m_myTheme.IconTable.Icon.Add(item);
		}
	}
}
