using System;
using System.Collections.Generic;
using IniSupport;
using System.Windows.Forms;

namespace AI_Arbiter
{
    public abstract class Utils
    {
        //Klasa v sortowania
        public class DictSort : IComparer<IniConfig.Property>
        {
            /// <summary>
            /// Orders properties so Name comes first and Group comes last, with the rest in plain
            /// string order.
            /// </summary>
            public int Compare(IniConfig.Property x, IniConfig.Property y)
            {
                if ((object)x == (object)y) { return 0; }//równe
                // The extreme values only tell the sort which side wins. If both keys are Name, or
                // x is Name and y is Group, this branch is taken first.
                if (x.Key == "Name" || y.Key == "Group") { return Int32.MinValue; } //x wyżej
                if (y.Key == "Name" || x.Key == "Group") { return Int32.MaxValue; } //y wyżej

                return string.Compare(x.Key, y.Key); //normalna komparacja
            }
        }

        //public
        /// <summary>
        /// Erases comment starting with ';'
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string EraseComment(string value)
        {  
            return value.Split(';')[0].Trim().Normalize();
        }
        public static byte GetBoolFromDict(PropertyList dict, string key, byte defval)
        {
            string value = dict.ContainsKey(key) ? dict[key].Value : null;
            // A key that is missing or empty uses the default. Any other value except yes/true,
            // ignoring case, counts as 0, so "1" reads as false.
            if (value == string.Empty || value == null)
            {
               return defval;
            }
            else
            {
                
                return ((value.Equals("yes", StringComparison.OrdinalIgnoreCase) || (value.Equals("true", StringComparison.OrdinalIgnoreCase)))) ? (byte)1 : (byte)0;
            }
        }
        public static string ByteToYesNo(byte val)
        {
            return val == 1 ? "yes" : "no";
        }
        public static bool ByteToBool(byte val)
        {
            return val == 1;
        }
        public static byte BoolToByte(bool val)
        {
            return (byte)(val ? 1 : 0);
        }
        /// <summary>
        /// Makes random section names like "1A2B3C4D-G" until one is unused. Random.Next never
        /// returns a negative number, so there are always 8 hex digits.
        /// </summary>
        public static string MakeID(AIFile file)
        {
            Random ran = new Random();
            string id = "";
            do
            {
                id = ran.Next().ToString("X8") + "-G";
            }
            while (file.ExistSection(id));
            return id;
        }
        /// <summary>
        /// Returns the smallest non-negative integer key that is free; for keys 0, 1 and 3 it
        /// returns "2".
        /// </summary>
        public static string MakeIndex(PropertyList col)
        {
            int i = 0;
            while (true)
            {
                if (!col.ContainsKey(i.ToString()))
                    return i.ToString();
                i++;
            }
        }
        /// <summary>
        /// Moves Entry
        /// </summary>
        /// <param name="index"></param>
        /// <param name="offset"></param>
        /// <param name="dict"></param>
        public static void MoveEntry(int index, int offset, ref PropertyList dict)
        {
            string val = dict[index.ToString()].Value;
            dict.Remove(index.ToString());
            if (offset < 0)
            {
                for (int i = index - 1; i >= index + offset; i--)
                {
                    dict[i.ToString()].Key = (i + 1).ToString();
                }
            }
            if (offset > 0)
            {
                for (int i = index + 1; i <= index + offset; i++)
                {
                    dict[i.ToString()].Key = (i - 1).ToString();
                }
            }
            dict.Add((index + offset).ToString(), val);
        }

        /// <summary>
        /// Shifts keys from the highest numeric key (at least Count-1) down to index up by one
        /// before adding. It goes from the top down so no renamed key collides with one not yet
        /// moved. Missing keys are skipped, and the list is sorted again afterwards.
        /// </summary>
        public static void InsertEntry(int index, object val, ref PropertyList dict)
        {
            int top = dict.Count - 1, key;
            foreach (IniConfig.Property p in dict)
            {
                if (int.TryParse(p.Key, out key) && key > top)
                    top = key;
            }
            for (int i = top; i >= index; i--)
            {
                try
                {
                    dict[i.ToString()].Key = (i + 1).ToString();
                }
                catch (NullReferenceException) //jak null to nie ma takiego klucza
                {
                }
            }
            dict.Add(index.ToString(), val.ToString());
            SortDic(ref dict);
        }

        /// <summary>
        /// Lists each section that col names by the Name it holds; a node's Tag is the section id.
        /// </summary>
        public static void ListSections(TreeView tree, PropertyList col, AIFile file)
        {
            tree.Nodes.Clear();
            foreach (IniConfig.Property item in col)
            {
                string id = EraseComment(item.Value);
                tree.Nodes.Add(file.GetValueInSection(id, "Name")).Tag = id;
            }
            tree.Sort();
        }

        /// <summary>
        /// Removes the section id and the entry of col that names it.
        /// </summary>
        public static void RemoveSection(AIFile file, PropertyList col, string id)
        {
            col.Remove(col.Find(x => EraseComment(x.Value) == id).Key);
            file.RemoveSection(id);
        }

        public static void SortDic(ref PropertyList dict)
        {
            dict.Sort(new DictSort());
        }
    }
}
