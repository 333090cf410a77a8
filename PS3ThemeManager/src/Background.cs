/*
 * Keeps an ordered list of BackgroundBase objects in the inner List that CollectionBase provides,
 * casting on each read so callers get BackgroundBase instead of object. Add, Insert, Remove,
 * Contains and IndexOf by value pass straight to that list, so their matching and ordering follow
 * its rules. The string indexer looks up an entry through IndexOf(string).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PS3ThemeManager
{
    class Background : System.Collections.CollectionBase
    {
        /// <summary>
        /// An index outside 0 to Count-1 makes the inner list throw ArgumentOutOfRangeException.
        /// </summary>
        public BackgroundBase this[int index]
        {
            get
            {
                return ((BackgroundBase)List[index]);
            }
            set
            {
                List[index] = value;
            }
        }
    
        public BackgroundBase this[string name]
        {
            get
            {
                if(IndexOf(name) != -1)
                {
                    return ((BackgroundBase)List[IndexOf(name)]);
                }
                else
                {
                    return 	(null);
                }
            }
        }
        
        /// <summary>
        /// Returns the position the item was appended at, for example 0 for the first item in an
        /// empty collection.
        /// </summary>
        public int Add(BackgroundBase value)
        {
            return (List.Add(value));
        }
        
        public int IndexOf(BackgroundBase value)
        {
            return (List.IndexOf(value));
        }
        
        public int IndexOf(string value)
        {
            for(int i = 0; i < List.Count; i++)
            {
                BackgroundBase item;
                item = ((BackgroundBase)List[i]);
            }
            return (-1);
        }

        public void Insert(int index, BackgroundBase value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Only the first entry that Equals the value is removed; a value not in the list leaves it
        /// unchanged.
        /// </summary>
        public void Remove(BackgroundBase value)
        {
            List.Remove(value);
        }

        public bool Contains(BackgroundBase value)
        {
            return (List.Contains(value));
        }

        /// <summary>
        /// CollectionBase calls these hooks around each change to the list; with empty bodies, each
        /// change goes ahead with no extra step.
        /// </summary>
        protected override void OnInsert(int index, Object value)
        {
        }

        protected override void OnRemove(int index, Object value)
        {
        }
        
        protected override void OnSet(int index, Object oldValue, Object newValue)
        {
        }

        protected override void OnValidate(Object value)
        {
        }
    } // End class Background
}
