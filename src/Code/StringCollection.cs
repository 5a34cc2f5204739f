/*
 * Typed list of strings built on CollectionBase, keeping items in its inner List and adding
 * helpers for unique insert, copy and array export.
 */
namespace HomeDashboard.Code
{
    using System;
    using System.Collections;

    public class StringCollection : CollectionBase
    {
        public void Add(string item)
        {
            base.List.Add(item);
        }

        /// <summary>
        /// Runs a linear scan before each add, so the cost grows with the list size.
        /// </summary>
        public void AddIfUnique(string item)
        {
            if (!this.Exists(item))
            {
                this.Add(item);
            }
        }

        public StringCollection Clone()
        {
            StringCollection collection = new StringCollection();
            foreach (string str in base.List)
            {
                collection.Add(str);
            }
            return collection;
        }

        public bool Exists(string item)
        {
            foreach (string str in base.List)
            {
                // Uses ordinal, case-sensitive string equality. A null item throws here, while
                // null entries already in the list simply compare as unequal.
                if (item.Equals(str))
                {
                    return true;
                }
            }
            return false;
        }

        public string Item(int index)
        {
            return (string) base.List[index];
        }

        public void Remove(int index)
        {
            base.List.RemoveAt(index);
        }

        public Array ToArray()
        {
            Array array = Array.CreateInstance(typeof(string), base.List.Count);
            base.List.CopyTo(array, 0);
            return array;
        }
    }
}
