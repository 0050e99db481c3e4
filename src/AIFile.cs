/*
 * Loads an INI-style AI file through IniConfig and exposes four game sections, plus an optional
 * AIArbiter section, as PropertyList collections bound to that file. PropertyList keeps one
 * section's key/value pairs in list order and, when bound, writes each keyed Add or Remove
 * straight through to the IniConfig. ForceItem and ScriptItem wrap one section's list and parse
 * its numbered keys into ForceEntry ("num,unit") or ScriptEntry ("x,y") values. Their Name and
 * Group setters write to the file at once, but entry edits stay in the list until Update hands it
 * to AIFile.UpdateSection, and Save then calls SaveIni.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// Owns the single IniConfig for one file; the bound lists and the Set, Update and Remove
    /// methods all write into that same object.
    /// </summary>
    public class AIFile:IDisposable
    {
        public PropertyList TriggerTypes { get { return _triggercol; } }
        public PropertyList TeamTypes { get { return _teamcol; } }
        public PropertyList ScriptTypes { get { return _scrcol; } }
        public PropertyList TaskForces { get { return _forcecol; } }
        public AISetting Settings { get { return _sets; } }

        protected PropertyList _triggercol = null;
        protected IniConfig _ini = null;
        protected PropertyList _teamcol = null;
        protected PropertyList _scrcol = null;
        protected PropertyList _forcecol = null;
        protected PropertyList _settingcol = null;
        protected AISetting _sets = null;

        public AIFile(string path)
        {
            _ini = new IniConfig(path);

            // Each list is created bound to _ini before its section is read into it; these four
            // reads have no catch, so an exception from any of them leaves the constructor.
            _triggercol = new PropertyList("AITriggerTypes", _ini);
            _ini.EnumAllContentInSection("AITriggerTypes", _triggercol);
            _teamcol = new PropertyList("TeamTypes", _ini);
            _ini.EnumAllContentInSection("TeamTypes", _teamcol);
            _scrcol = new PropertyList("ScriptTypes", _ini);
            _ini.EnumAllContentInSection("ScriptTypes", _scrcol);
            _forcecol = new PropertyList("TaskForces", _ini);
            _ini.EnumAllContentInSection("TaskForces", _forcecol);
            // If enumerating AIArbiter throws KeyNotFoundException, _settingcol keeps the empty
            // list made just before it, so AISetting below still receives a non-null list.
            try
            {
                _settingcol = new PropertyList("AIArbiter", _ini);
                _ini.EnumAllContentInSection("AIArbiter", _settingcol);
            }
            catch (KeyNotFoundException) { }
            _sets = new AISetting(_settingcol);
            // A FileNotFoundException from Load is ignored, leaving Settings as the AISetting
            // constructor built it.
            try { _sets.Load(); }
            catch(System.IO.FileNotFoundException) { }
        }

        public bool ExistSection(string section)
        {
            return _ini.ExistSection(section);
        }

        /// <summary>
        /// Closes the IniConfig only when disposing is true; both paths drop the references, after
        /// which any method that reaches _ini throws NullReferenceException.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _ini.Close();
            }
            _triggercol = null;
            _teamcol = null;
            _scrcol = null;
            _forcecol = null;
            _ini = null;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Writes section and key exactly as given, with no comment stripping, unlike the two read
        /// methods below.
        /// </summary>
        public void SetValueInSection(string section, string key, string value)
        {
            _ini.WriteConfig(section, key, value);
        }

        /// <summary>
        /// Returns a fresh unbound list carrying the section name as given, while the lookup uses
        /// the comment-stripped name; edits to the result reach the file only through
        /// UpdateSection.
        /// </summary>
        public PropertyList EnumAllKeyValuesInSection(string section)
        {
            PropertyList temp = new PropertyList(section);
            _ini.EnumAllContentInSection(Utils.EraseComment(section), temp);
            return temp;
        }
        /// <summary>
        /// temp starts as String.Empty and is passed by ref for ReadConfig to fill, with section
        /// and key both comment-stripped first.
        /// </summary>
        public string GetValueInSection(string section, string key)
        {
            string temp = String.Empty;
            _ini.ReadConfig(Utils.EraseComment(section),
                            Utils.EraseComment(key),
                            ref temp);
            return temp;
        }

        public void Save()
        {
            _ini.SaveIni();
        }

        /// <summary>
        /// Replaces a section wholesale: the old one is removed, then each property is written in
        /// list order, so keys absent from val disappear and an empty val writes nothing back.
        /// </summary>
        public void UpdateSection(string section, IList<IniConfig.Property> val)
        {
            _ini.RemoveSection(section);
            foreach (IniConfig.Property prop in val)
            {
                _ini.WriteConfig(section, prop.Key, prop.Value);
            }
        }

        public void RemoveSection(string section)
        {
            _ini.RemoveSection(section);
        }
    }

    /// <summary>
    /// Orders TreeNode objects by Text using String.Compare; an argument that isn't a TreeNode
    /// becomes null through the as cast, and its Text access throws NullReferenceException.
    /// </summary>
    public class NodeSort : IComparer
    {
        public int Compare(object x, object y)
        {
            TreeNode tx = x as TreeNode;
            TreeNode ty = y as TreeNode;
            return String.Compare(tx.Text, ty.Text);
        }
    }

    /**
     * 为一种属性的键值键值对建立集合组织，用Section作为区分
     */
    public class PropertyList : List<IniConfig.Property>
    {
        /// <summary>
        /// Keys may repeat, because Add never checks for an existing key; lookups by key return the
        /// first match.
        /// </summary>
        public string Section { get { return _section; } }
        protected string _section = String.Empty;
        /// <summary>
        /// Null for lists built with the one-argument constructor; keyed Add and Remove then change
        /// only the list.
        /// </summary>
        protected IniConfig _ini = null;

        public PropertyList(string section)
        {
            _section = section;
        }

        public PropertyList(string section, IniConfig ini)
        {
            _section = section;
            _ini = ini;
        }

        /// <summary>
        /// Appends even when the key already exists; the inner call uses the base Add(Property),
        /// which never writes, so only this overload writes through.
        /// </summary>
        public void Add(string key, string value)
        {
            Add(new IniConfig.Property(key, value, String.Empty));
            if (_ini != null)
                _ini.WriteConfig(_section, key, value);
        }

        /// <summary>
        /// Returns the first property with this key, or null when none matches, so setting Value on
        /// a missing key throws NullReferenceException.
        /// </summary>
        public IniConfig.Property this[string key]
        {
            get { return Find(x => x.Key == key); }
        }

        /// <summary>
        /// Removes only the first matching property (nothing when absent, as Remove(null) finds
        /// nothing), yet still asks a bound IniConfig to remove the key.
        /// </summary>
        public void Remove(string key)
        {
            Remove(this[key]);
            if (_ini != null)
                _ini.Remove(_section, key);
        }

        public bool ContainsKey(string key)
        {
            return Exists(x => x.Key == key);
        }

        public bool ContainsValue(string value)
        {
            return Exists(x => x.Value == value);
        }
    }

    /// <summary>
    /// One TaskForce section: Name and Group are cached in fields and mirrored in Data, while
    /// integer keys hold the entries.
    /// </summary>
    public class ForceItem
    {
        protected AIFile _file;

        protected string _id;
        public AIFile File
        {
            get { return _file; }
            set { _file = value; }
        }
        public string ID { get { return _id; } set { _id = value; } }
        protected string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                // The ini and the Name entry in Data are both written, so Update keeps it.
                _name = value;
                if (_dict.ContainsKey("Name")) _dict["Name"].Value = value; else _dict.Add("Name", value);
                // With no file attached, only the field and the list change.
                if (_file != null)
                    _file.SetValueInSection(_id, "Name", value);
            }
        }
        protected int _group;
        public int Group
        {
            get { return _group; }
            set
            {
                // The ini and the Group entry in Data are both written, so Update keeps it.
                _group = value;
                if (_dict.ContainsKey("Group")) _dict["Group"].Value = value.ToString(); else _dict.Add("Group", value.ToString());
                if (_file != null)
                    _file.SetValueInSection(_id, "Group", value.ToString());
            }
        }
        protected PropertyList _dict;
        public PropertyList Data { get { return _dict; } }
        /// <summary>
        /// One entry value in the form "num,unit": "2,ABC" gives num 2 and unit "ABC", and ToString
        /// turns it back into "2,ABC".
        /// </summary>
        public class ForceEntry
        {
            public int num;
            public string unit;
            public ForceEntry(int num, string unit)
            {
                this.num = num;
                this.unit = unit;
            }
            /// <summary>
            /// A non-numeric count makes int.Parse throw FormatException, a value without a comma
            /// throws IndexOutOfRangeException, and text after a second comma is dropped.
            /// </summary>
            public ForceEntry(string val)
            {
                string[] b = val.Split(',');
                num = int.Parse(b[0]);
                unit = b[1];
            }
            public void Init(string val)
            {
                string[] b = val.Split(',');
                num = int.Parse(b[0]);
                unit = b[1];
            }
            public override string ToString()
            {
                return num.ToString() + "," + unit;
            }
        };

        /// <summary>
        /// Name, Group and any other non-integer key make int.Parse throw FormatException and are
        /// skipped, as are entries with a non-numeric count. A value without a comma, or two keys
        /// parsing to the same number, throws uncaught. Example: Name=X, Group=-1, 0=2,ABC gives
        /// {0: (2, "ABC")}.
        /// </summary>
        public Dictionary<int, ForceEntry> ToDictionary()
        {
            Dictionary<int, ForceEntry> dict = new Dictionary<int, ForceEntry>();
            for (int i = 0; i < _dict.Count; ++i)
            {
                try
                {
                    dict.Add(int.Parse(_dict[i].Key), new ForceEntry(_dict[i].Value));
                }
                catch (FormatException) { }
            }
            return dict;
        }


        /// <summary>
        /// Builds an unbound list and sets the fields directly rather than through the setters, so
        /// nothing reaches the file until Update, even when file is given.
        /// </summary>
        public ForceItem(string id, AIFile file)
        {
            _dict = new PropertyList(id);
            _group = -1;
            _id = id;
            _name = "New TaskForce";
            _file = file;
            _dict.Add("Name", _name);
            _dict.Add("Group", "-1");
        }

        /// <summary>
        /// Leaves _dict null, so the Name and Group setters throw NullReferenceException until
        /// FromKeyValueDic fills it.
        /// </summary>
        public ForceItem() { }

        public static ForceItem FromKeyValueDic(PropertyList dict, string id)
        {
            return FromKeyValueDic(dict, id, null);
        }

        /// <summary>
        /// Adopts dict itself, not a copy. A missing Name makes Find return null and .Value throw,
        /// which yields an empty name; a missing or non-integer Group becomes -1.
        /// </summary>
        public static ForceItem FromKeyValueDic(PropertyList dict, string id, AIFile file)
        {
            ForceItem temp = new ForceItem();

            temp._id = Utils.EraseComment(id);
            temp._dict = dict;
            temp._file = file;

            try
            {
                temp._name = dict.Find(x => x.Key == "Name").Value;
            }
            catch (Exception)
            {
                temp._name = String.Empty;
            }
            try
            {
                temp._group = int.Parse(dict.Find(x => x.Key == "Group").Value);
            }
            catch (Exception)
            {
                temp._group = -1;
            }

            // SortDic takes the field by ref, so Data afterwards is whatever list it leaves there.
            Utils.SortDic(ref temp._dict);

            return temp;
        }

        public void MoveEntry(int index, int offset)
        {
            Utils.MoveEntry(index, offset, ref _dict);
        }

        /// <summary>
        /// Removes key index, then renames each following key down by one until the first missing
        /// number: with keys 0,1,2,3, removing 1 turns 2 into 1 and 3 into 2. The renames change
        /// only the list until Update.
        /// </summary>
        public void RemoveEntry(int index)
        {
            _dict.Remove(index.ToString());
            for (int i = index + 1; _dict.ContainsKey(i.ToString()); ++i)
            {
                _dict[i.ToString()].Key = (i - 1).ToString();
            }
        }

        /// <summary>
        /// The key comes from Utils.MakeIndex over the current list; the value is the entry's
        /// "num,unit" text.
        /// </summary>
        public void AddEntry(ForceEntry val)
        {
            _dict.Add(Utils.MakeIndex(_dict), val.ToString());
        }

        public void InsertEntry(int index, ForceEntry val)
        {
            Utils.InsertEntry(index, val, ref _dict);
        }

        /// <summary>
        /// Overwrites the section named by Data.Section, not by ID, with the whole list, Name and
        /// Group included.
        /// </summary>
        public void Update(AIFile file)
        {
            file.UpdateSection(_dict.Section, _dict);
        }

        /// <summary>
        /// A key not in the list makes the indexer return null, and this line throws
        /// NullReferenceException.
        /// </summary>
        public void UpdateEntry(int index, ForceEntry val)
        {
            // The index is used as the key directly, as AddEntry's keys start from 0.
            _dict[index.ToString()].Value = val.ToString();
        }
    }

    /// <summary>
    /// Same shape as ForceItem for a script section, without Group; entries are "x,y" pairs with x
    /// held as a byte.
    /// </summary>
    public class ScriptItem
    {
        protected AIFile _file;
        protected string _id;
        public AIFile File
        {
            get { return _file; }
            set { _file = value; }
        }
        public string ID { get { return _id; } set { _id = value; } }
        protected string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                if (_dict.ContainsKey("Name")) _dict["Name"].Value = value; else _dict.Add("Name", value);
                if (_file != null)
                    _file.SetValueInSection(_id, "Name", value);
            }
        }
        protected PropertyList _dict;
        public PropertyList Data { get { return _dict; } }
        public class ScriptEntry
        {
            public byte x;
            public int y;
            public ScriptEntry(byte x, int y)
            {
                this.x = x;
                this.y = y;
            }
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder(x.ToString());
                sb.Append(',');
                sb.Append(y.ToString());
                return sb.ToString();
            }
        }

        public static ScriptItem FromKeyValueDic(PropertyList dict, string id)
        {
            return FromKeyValueDic(dict, id, null);
        }

        /// <summary>
        /// The Name lookup and SortDic run only for a non-empty list; only the
        /// NullReferenceException from a missing Name is caught, leaving the name empty.
        /// </summary>
        public static ScriptItem FromKeyValueDic(PropertyList dict, string id, AIFile file)
        {
            ScriptItem temp = new ScriptItem();
            temp._file = file;
            temp._id = Utils.EraseComment(id);
            temp._dict = dict;
            temp._name = String.Empty;
            if (dict.Count != 0)
            {
                try
                {
                    temp._name = dict.Find(x => x.Key == "Name").Value;
                }
                catch (NullReferenceException)
                {
                    temp._name = String.Empty;
                }

                Utils.SortDic(ref temp._dict);
            }
            return temp;
        }

        /// <summary>
        /// Builds an unbound list holding only Name, so nothing is written until Update.
        /// </summary>
        public ScriptItem(string id)
        {
            _dict = new PropertyList(id);
            _dict.Add("Name", "New Script");
            _id = id;
            _name = "New Script";
        }

        public ScriptItem() { }

        public void Update(AIFile file)
        {
            file.UpdateSection(_dict.Section, _dict);
        }

        /// <summary>
        /// Throws NullReferenceException when no entry has this key.
        /// </summary>
        public void UpdateEntry(int index, ScriptEntry entry)
        {
            _dict[index.ToString()].Value = entry.ToString();
        }

        /// <summary>
        /// Same renumbering as ForceItem.RemoveEntry: later keys shift down by one until a missing
        /// number stops the loop.
        /// </summary>
        public void RemoveEntry(int index)
        {
            _dict.Remove(index.ToString());
            for (int i = index + 1; _dict.ContainsKey(i.ToString()); ++i)
            {
                _dict[i.ToString()].Key = (i - 1).ToString();
            }
        }

        public void InsertEntry(int index, ScriptEntry val)
        {
            Utils.InsertEntry(index, val.ToString(), ref _dict);
        }

        /// <summary>
        /// Arguments are evaluated left to right, so Name fails on its key with FormatException and
        /// is skipped. A first part over 255 makes byte.Parse throw OverflowException, and a value
        /// without a comma throws IndexOutOfRangeException; neither is caught. Example: key "0"
        /// with "5,12" gives entry 0 = (5, 12).
        /// </summary>
        public Dictionary<int, ScriptEntry> ToDictionary()
        {
            Dictionary<int, ScriptEntry> dict = new Dictionary<int, ScriptEntry>();
            string[] b;
            foreach (var prop in _dict)
            {
                b = prop.Value.Split(',');
                try
                {
                    dict.Add(int.Parse(prop.Key), new ScriptEntry(byte.Parse(b[0]), int.Parse(b[1])));
                }
                catch (FormatException) { }
            }
            return dict;
        }

        public void MoveEntry(int index, int offset)
        {
            Utils.MoveEntry(index, offset, ref _dict);
        }

        public void AddEntry(ScriptEntry entry)
        {
            _dict.Add(Utils.MakeIndex(_dict), entry.ToString());
        }
    }
}
