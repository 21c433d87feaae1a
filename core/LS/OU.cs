using System;
using System.Collections;

namespace LS
{
    /// <summary>
    /// A node of an organizational-unit tree (the OU overview widgets). Children are keyed by the
    /// node itself: two nodes with the same name are the same key, so Add throws on a name that is
    /// already there and the indexer gives back the node that holds it. They sort by name.
    /// </summary>
    public class OU : IComparable
    {
        public string Displayname = "";
        public string Total;
        public string Fullpath;
        public int Level;
        public string Domain;
        public SortedList Children = new SortedList();

        public int CompareTo(object obj)
        {
            return string.Compare(Displayname, ((OU)obj).Displayname, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return obj is OU && CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return (Displayname ?? "").ToLowerInvariant().GetHashCode();
        }
    }
}
