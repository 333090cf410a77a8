/*
 * Keeps an ordered list of pointer objects, with typed access by position and by id. Typed Add,
 * Insert, Remove and Contains pass straight to CollectionBase's inner list, and Add appends
 * without checking for a repeated id.
 */
namespace DravoRa.ThemeTool {
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	
	public class pointertablebase : CollectionBase  {
		 
		
		public pointer this[ int index  ] {
			
			get {
				return( (pointer) List[index] );
			}
			set {
				List[index] = value;
			}
		}


		/// <summary>
		/// On a hit, IndexOf runs twice, so the list is scanned up to the match twice. Returns null
		/// when no id matches.
		/// </summary>
		public pointer this[ string name ] {
			get {
				if(IndexOf(name) != -1)
				{
					return( (pointer) List[IndexOf(name)] );
				}
				else
				{
					return null;
				}
			}
		}
		
		public int Add( pointer value ) {
			return( List.Add( value ) );
		}

		public int IndexOf( pointer value ) {
			return( List.IndexOf( value ) );
		}

		/// <summary>
		/// Matches on id.
		/// </summary>
		public int IndexOf( string value )
		{
			int count = 0;
			foreach(pointer item in List)
			{
				if(item.id==value)
				{
					return count;
				}
                count++;
			}
			return -1;
		}


		public void Insert( int index, pointer value ) {
			List.Insert( index, value );
		}
		
		public void Remove( pointer value ) {
			List.Remove( value );
		}
		
		public bool Contains( pointer value ) {
			return( List.Contains( value ) );
		}
		
		protected override void OnInsert( Int32 index, Object value ) {
		}
		
		protected override void OnRemove( Int32 index, Object value ) {
		}
		
		protected override void OnSet( Int32 index, Object oldValue, Object newValue ) {
			
		}
		
		/// <summary>
		/// The empty override drops CollectionBase's default null check, so null entries can be
		/// stored.
		/// </summary>
		protected override void OnValidate( Object value )
		{
		}				
	}
}
