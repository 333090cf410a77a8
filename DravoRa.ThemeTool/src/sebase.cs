/*
 * Keeps an ordered list of se objects, found by zero-based position or by id, with typed wrappers
 * over CollectionBase's inner list. The empty hooks mean inserts, removals and sets are neither
 * validated nor observed.
 */
namespace DravoRa.ThemeTool {
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	
	[Serializable()]
	public class sebase : CollectionBase  {
		 
		
		public se this[ int index  ] {
			
			get {
				return( (se) List[index] );
			}
			set {
				List[index] = value;
			}
		}


		public se this[ string name ] {
			get {
				if(IndexOf(name) != -1)
				{
					return( (se) List[IndexOf(name)] );
				}
				else
				{
					return null;
				}
			}
		}
		
		public int Add( se value ) {
			return( List.Add( value ) );
		}

		public int IndexOf( se value ) {
			return( List.IndexOf( value ) );
		}

		/// <summary>
		/// Matches on id.
		/// </summary>
		public int IndexOf( string value )
		{
			// Walks the list in order with this counter and returns the first position whose id
			// equals value, or -1. For example, ids "x","y","y" give 1 for "y".
			int count = 0;
			foreach(se item in List)
			{
				if(item.id==value)
				{
					return count;
				}
                count++;
			}
			return -1;
		}


		public void Insert( int index, se value ) {
			List.Insert( index, value );
		}
		
		public void Remove( se value ) {
			List.Remove( value );
		}
		
		public bool Contains( se value ) {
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
