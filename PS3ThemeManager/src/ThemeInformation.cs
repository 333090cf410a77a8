/*
 * Keeps an ordered list of ThemeInformationBase objects in the inner List that CollectionBase
 * provides, casting on each read so callers get ThemeInformationBase instead of object. Entries
 * can be reached by position, by value through the list's own Equals-based search, or by Name
 * through a linear scan. The string indexer and IndexOf(string) share that scan, so both resolve a
 * name to the same entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PS3ThemeManager
{
    class ThemeInformation : System.Collections.CollectionBase
    {
        #region Indexers

        public ThemeInformationBase this[int index]
        {
            get
            {
                return ((ThemeInformationBase)List[index]);
            }

            set
            {
                List[index] = value;
            }
        }

        public ThemeInformationBase this[string name]
        {
            get
            {
                // The scan runs twice when the name is found, once for the test and once for the
                // index; an unknown name gives null instead of throwing.
                if (IndexOf(name) != -1)
                {
                    return ((ThemeInformationBase)List[IndexOf(name)]);
                }
                else
                {
                    return (null);
                }
            }
        }

        #endregion

        public int Add(ThemeInformationBase value)
        {
            return (List.Add(value));
        }

        public int IndexOf(ThemeInformationBase value)
        {
            return (List.IndexOf(value));
        }

        /// <summary>
        /// Compares each Name with == and stops at the first match, which is a case-sensitive
        /// ordinal string comparison. With names "A", "B", "A" and value "A", it returns 0.
        /// </summary>
        public int IndexOf(string value)
        {
            for (int i = 0; i < List.Count; i++)
            {
                ThemeInformationBase item;
                item = ((ThemeInformationBase)List[i]);

                if (item.Name == value)
                {
                    return i;
                }
            }
            return (-1);
        }

        /// <summary>
        /// The index may equal Count to append at the end; any larger or negative index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, ThemeInformationBase value)
        {
            List.Insert(index, value);
        }

        public void Remove(ThemeInformationBase value)
        {
            List.Remove(value);
        }

        public bool Contains(ThemeInformationBase value)
        {
            return (List.Contains(value));
        }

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
    } // End class ThemeInformation
}
