namespace DravoRa.ThemeTool {
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// The &lt;pointertable&gt; element: the &lt;pointer&gt; elements, found by the id of their Pointers
	/// member ("pointer_" plus the member in lower case).
	/// </summary>
	[Serializable()]
	public class pointertable
	{

		private pointertablebase m_Pointer = new pointertablebase();
		[XmlElement("pointer")]
		public pointertablebase Pointer
		{
			get
			{
				return m_Pointer;
			}
			set
			{
				m_Pointer = value;
			}
		}

		/// <summary>
		/// Sets the file of a pointer; null clears it. An index outside Pointers changes nothing.
		/// </summary>
		public void SetPointerSource(Pointers which, string src)
		{
			pointer item = Find(which, src != null);
			if(item == null)
			{
				return;
			}
			item.src = src;
			DropIfEmpty(item);
		}

		/// <summary>
		/// The file of a pointer, or null when it has none or the index lies outside Pointers.
		/// </summary>
		public string GetPointerSource(Pointers which)
		{
			pointer item = Find(which, false);
			return item == null ? null : item.src;
		}

		/// <summary>
		/// Sets the hotspot offsets of a pointer as given; null clears that offset. An index
		/// outside Pointers changes nothing.
		/// </summary>
		public void SetPointerOffsets(Pointers which, string x, string y)
		{
			pointer item = Find(which, x != null || y != null);
			if(item == null)
			{
				return;
			}
			item.x = x;
			item.y = y;
			DropIfEmpty(item);
		}

		/// <summary>
		/// Always two values, x then y; an offset that is unset or not a number gives 0.
		/// </summary>
		public int[] GetPointerOffsets(Pointers which)
		{
			int[] offsets = new int[2];
			pointer item = Find(which, false);
			if(item != null)
			{
				int.TryParse(item.x, out offsets[0]);
				int.TryParse(item.y, out offsets[1]);
			}
			return offsets;
		}

		/// <summary>
		/// The pointer element with the id of which, made and added when create is true and there
		/// is none yet. Null for an index outside Pointers.
		/// </summary>
		private pointer Find(Pointers which, bool create)
		{
			if(!Enum.IsDefined(typeof(Pointers), which))
			{
				return null;
			}
			string id = "pointer_" + which.ToString().ToLowerInvariant();
			pointer item = m_Pointer[id];
			if(item == null && create)
			{
				item = new pointer();
				item.id = id;
				m_Pointer.Add(item);
			}
			return item;
		}

		/// <summary>
		/// A pointer with neither file nor offsets is taken out of the table.
		/// </summary>
		private void DropIfEmpty(pointer item)
		{
			if(item.src == null && item.x == null && item.y == null)
			{
				m_Pointer.Remove(item);
			}
		}
	}
}
