/*
 * Stores locinfo entries looked up by locale. Exists, the string indexer and Remove(string) each
 * compare item.locale, while IndexOf(string) compares item.name instead. The remaining members
 * pass straight to CollectionBase's inner list, and the empty hooks add no checks.
 */
namespace DravoRa.ThemeTool {
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	
	[Serializable()]
	public class localizedinfo : CollectionBase  {
		
		public bool Exists(string locale) {
			foreach(locinfo item in this)
			{
				if(item.locale==locale)
				{
					return true;
				}
			}
			return false;
		}
	
		 
		
		public locinfo this[ int index  ] {
			
			get {
				return( (locinfo) List[index] );
			}
			set {
				List[index] = value;
			}
		}


		/// <summary>
		/// Returns the first entry whose locale matches, or null when none does.
		/// </summary>
		public locinfo this[ string locale ] {
			get {
				foreach(locinfo item in this)
				{
					if(item.locale==locale)
					{
						return item;
					}
				}
				return null;
			}
		}
		
		public int Add( locinfo value )
		{
			return( List.Add( value ) );
		}

		public int IndexOf( locinfo value ) {
			return( List.IndexOf( value ) );
		}

		/// <summary>
		/// Compares name, not locale, so its result can differ from the locale-based lookups.
		/// </summary>
		public int IndexOf( string value )
		{
			int count = 0;
			foreach(locinfo item in List)
			{
				if(item.name==value)
				{
					return count;
				}
                count++;
			}
			return -1;
		}


		public void Insert( int index, locinfo value ) {
			List.Insert( index, value );
		}
		
		public void Remove( locinfo value ) {
			List.Remove( value );
		}

		/// <summary>
		/// The loop keeps going after a match, so with duplicate locales the last match is removed.
		/// If nothing matches, the list is left unchanged.
		/// </summary>
		public void Remove( string value ) {
			locinfo temp = null;
			foreach(locinfo item in this)
			{
				if(item.locale==value)
				{
					temp = item;
				}
			}
			if(temp!=null)
			{
				List.Remove( temp );
			}
		}
		
		public bool Contains( locinfo value ) {
			return( List.Contains( value ) );
		}
		
		protected override void OnInsert( Int32 index, Object value ) {
		}
		
		protected override void OnRemove( Int32 index, Object value ) {
		}
		
		protected override void OnSet( Int32 index, Object oldValue, Object newValue ) {
			
		}
		
		protected override void OnValidate( Object value )
		{
		}				
	}
}
