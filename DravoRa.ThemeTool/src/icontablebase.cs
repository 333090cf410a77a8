/*
 * Holds an ordered list of icon objects in which Add treats id as a key, replacing an item with a
 * matching id instead of appending. The string indexer and IndexOf(string) find an item by id.
 * Insert and the int indexer do not check for a repeated id.
 */
namespace DravoRa.ThemeTool {
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	
	[Serializable()]
	public class icontablebase : CollectionBase  {
		 
		
		public icon this[ int index  ] {
			
			get {
				return( (icon) List[index] );
			}
			set {
				List[index] = value;
			}
		}


		public icon this[ string name ] {
			get {
				if(IndexOf(name) != -1)
				{
					return( (icon) List[IndexOf(name)] );
				}
				else
				{
					return null;
				}
			}
		}
		
		/// <summary>
		/// Scans for the first item whose id equals the new one's, so count ends at that item's
		/// position. For example, with ids "a","b", adding another "b" replaces index 1 and returns
		/// 1, while adding "c" appends and returns 2.
		/// </summary>
		public int Add( icon value )
		{
			bool bNotFound = true;
			int count = 0;
			foreach(icon item in this)
			{
				if(item.id==value.id)
				{
					bNotFound=false;
					break;
				}
                count++;
			}
			
			if(bNotFound)
			{
				return( List.Add( value ) );
			}
			else
			{
				this[count] = value;
				return count;
			}
		}

		public int IndexOf( icon value ) {
			return( List.IndexOf( value ) );
		}

		/// <summary>
		/// Matches on id.
		/// </summary>
		public int IndexOf( string value )
		{
			int count = 0;
			foreach(icon item in List)
			{
				if(item.id==value)
				{
					return count;
				}
                count++;
			}
			return -1;
		}


		public void Insert( int index, icon value ) {
			List.Insert( index, value );
		}
		
		public void Remove( icon value ) {
			List.Remove( value );
		}
		
		public bool Contains( icon value ) {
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
