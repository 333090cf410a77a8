/*
 * Keeps an ordered list of bgimage objects on top of CollectionBase, with typed access by position
 * and by string, plus typed Add, Insert, Remove and Contains that pass straight to the inner list.
 * The change hooks are empty, so nothing is checked or acted on when items change.
 */
namespace DravoRa.ThemeTool {
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	
	[Serializable()]
	public class bgimagebase : CollectionBase  {
		 
		
		public bgimage this[ int index  ] {
			
			get {
				return( (bgimage) List[index] );
			}
			set {
				List[index] = value;
			}
		}


		public bgimage this[ string name ] {
			get {
				if(IndexOf(name) != -1)
				{
					return( (bgimage) List[IndexOf(name)] );
				}
				else
				{
					return null;
				}
			}
		}
		
		/// <summary>
		/// Returns the zero-based position the item was appended at; an equal item already in the
		/// list does not stop the append.
		/// </summary>
		public int Add( bgimage value ) {
			return( List.Add( value ) );
		}

		public int IndexOf( bgimage value ) {
			return( List.IndexOf( value ) );
		}

		public int IndexOf( string value )
		{
			foreach(bgimage item in List)
			{
			}
			return -1;
		}


		public void Insert( int index, bgimage value ) {
			List.Insert( index, value );
		}
		
		public void Remove( bgimage value ) {
			List.Remove( value );
		}
		
		public bool Contains( bgimage value ) {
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
