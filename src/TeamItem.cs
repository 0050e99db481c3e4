/*
 * Holds one team section of an AI file as byte, signed byte and string values, and keeps that
 * section in step with the file. FromKeyValueDic builds an instance from a parsed PropertyList,
 * and ToDictionary turns the current values back into a PropertyList named by ID. While an AIFile
 * is attached, each property setter other than File and ID also writes its new value into section
 * ID of that file, so an edit made through a property lands in the file at once. Flags are kept as
 * bytes and written as "yes" or "no" through Utils.ByteToYesNo. Levels, counts and Group are
 * written as decimal numbers.
 */
using System;
using System.Windows.Forms;
using System.IO;
using IniSupport;

namespace AI_Arbiter
{
    /// <summary>
    /// Each flag byte is meant to hold 0 or 1. Utils.ByteToYesNo writes "yes" only for 1, so a flag
    /// set to 2 is written as "no", and FromKeyValueDic then reads it back as 0.
    /// </summary>
    public class TeamItem
    {
        //private
        protected AIFile _file = null;
        /// <summary>
        /// Names the section that every write-through targets. It is never written into the file
        /// itself, and changing it through ID only points later writes at another section.
        /// </summary>
        protected string _id;
        protected string _name;
        protected byte _VeteranLevel;
        protected byte _MindControlDecision;
        protected byte _Loadable;
        protected byte _Full;
        protected byte _Annoyance;
        protected byte _GuardSlower;
        protected string _House;
        protected byte _Recruiter;
        protected byte _Autocreate;
        protected byte _Prebuild;
        protected byte _Reinforce;
        protected byte _Droppod;
        protected byte _UseTransportOrigin;
        protected byte _TransportsReturnOnUnload;
        protected byte _Whiner;
        protected byte _LooseRecruit;
        protected byte _Aggressive;
        protected byte _Suicide;
        protected byte _Priority;
        protected byte _Max;
        protected byte _TechLevel;
        /// <summary>
        /// Signed, so it can hold the -1 that FromKeyValueDic stores when the Group key is missing.
        /// Parsed text must lie within -128..127.
        /// </summary>
        protected sbyte _Group;
        protected byte _OnTransOnly;
        protected byte _AvoidThreats;
        protected byte _IonImmune;
        protected byte _AreTeamMembersRecruitable;
        protected byte _IsBaseDefense;
        protected byte _OnlyTargetHouseEnemy;
        protected string _Script;
        protected string _TaskForce;
        //public
        public AIFile File
        {
            get { return _file; }
            // Swapping the file copies no values: only writes made after the change reach the new
            // file. Setting it to null stops write-through altogether.
            set { _file = value; }
        }
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Name
        {
            get { return _name; }
            // The name is written unconverted. Utils.ListSections reads this same key back from
            // the file to label its tree nodes.
            set { _name = value; if (_file != null) _file.SetValueInSection(_id, "Name", _name); }
        }        
        public byte VeteranLevel
        {
            get { return _VeteranLevel; }
            // Written as a number, as ToDictionary writes it.
            set { _VeteranLevel = value; if (_file != null) _file.SetValueInSection(_id, "VeteranLevel", _VeteranLevel.ToString()); }
        }
        public byte MindControlDecision
        {
            get { return _MindControlDecision; }
            set { _MindControlDecision = value; if (_file != null) _file.SetValueInSection(_id, "MindControlDecision", _MindControlDecision.ToString()); }
        }      
        public byte Loadable
        {
            get { return _Loadable; }
            // Like every write-through setter, it writes only when a file is attached. Without
            // one, just the field changes, and the value reaches a file only through ToDictionary.
            set { _Loadable = value; if (_file != null) _file.SetValueInSection(_id, "Loadable", Utils.ByteToYesNo(_Loadable)); }
        }
        public byte Full
        {
            get { return _Full; }
            set { _Full = value; if (_file != null) _file.SetValueInSection(_id, "Full", Utils.ByteToYesNo(_Full)); }
        }
        public byte Annoyance
        {
            get { return _Annoyance; }
            set { _Annoyance = value; if (_file != null) _file.SetValueInSection(_id, "Annoyance", Utils.ByteToYesNo(_Annoyance)); }
        } 
        public byte GuardSlower
        {
            get { return _GuardSlower; }
            set { _GuardSlower = value; if (_file != null) _file.SetValueInSection(_id, "GuardSlower", Utils.ByteToYesNo(_GuardSlower)); }
        }
        public string House
        {
            get { return _House; }
            set { _House = value; if (_file != null) _file.SetValueInSection(_id, "House", _House); }
        }        
        public byte Recruiter
        {
            get { return _Recruiter; }
            set { _Recruiter = value; if (_file != null) _file.SetValueInSection(_id, "Recruiter", Utils.ByteToYesNo(_Recruiter)); }
        }
        public byte Autocreate
        {
            get { return _Autocreate; }
            set { _Autocreate = value; if (_file != null) _file.SetValueInSection(_id, "Autocreate", Utils.ByteToYesNo(_Autocreate)); }
        }
        public byte Prebuild
        {
            get { return _Prebuild; }
            set { _Prebuild = value; if (_file != null) _file.SetValueInSection(_id, "Prebuild", Utils.ByteToYesNo(_Prebuild)); }
        }
        public byte Reinforce
        {
            get { return _Reinforce; }
            set { _Reinforce = value; if (_file != null) _file.SetValueInSection(_id, "Reinforce", Utils.ByteToYesNo(_Reinforce)); }
        }
        public byte Droppod
        {
            get { return _Droppod; }
            set { _Droppod = value; if (_file != null) _file.SetValueInSection(_id, "Droppod", Utils.ByteToYesNo(_Droppod)); }
        }
        public byte UseTransportOrigin
        {
            get { return _UseTransportOrigin; }
            set { _UseTransportOrigin = value; if (_file != null) _file.SetValueInSection(_id, "UseTransportOrigin", Utils.ByteToYesNo(_UseTransportOrigin)); }
        }
        public byte TransportsReturnOnUnload
        {
            get { return _TransportsReturnOnUnload; }
            set { _TransportsReturnOnUnload = value; if (_file != null) _file.SetValueInSection(_id, "TransportsReturnOnUnload", Utils.ByteToYesNo(_TransportsReturnOnUnload)); }
        }
        public byte Whiner
        {
            get { return _Whiner; }
            set { _Whiner = value; if (_file != null) _file.SetValueInSection(_id, "Whiner", Utils.ByteToYesNo(_Whiner)); }
        }
        public byte LooseRecruit
        {
            get { return _LooseRecruit; }
            set { _LooseRecruit = value; if (_file != null) _file.SetValueInSection(_id, "LooseRecruit", Utils.ByteToYesNo(_LooseRecruit)); }
        }
        public byte Aggressive
        {
            get { return _Aggressive; }
            set { _Aggressive = value; if (_file != null) _file.SetValueInSection(_id, "Aggressive", Utils.ByteToYesNo(_Aggressive)); }
        }
        public byte Suicide
        {
            get { return _Suicide; }
            set { _Suicide = value; if (_file != null) _file.SetValueInSection(_id, "Suicide", Utils.ByteToYesNo(_Suicide)); }
        }
        public byte Priority
        {
            get { return _Priority; }
            // Numbers go out through byte.ToString as plain decimal in 0..255, which byte.Parse in
            // FromKeyValueDic reads back unchanged.
            set { _Priority = value; if (_file != null) _file.SetValueInSection(_id, "Priority", _Priority.ToString()); }
        }
        public byte Max
        {
            get { return _Max; }
            set { _Max = value; if (_file != null) _file.SetValueInSection(_id, "Max", _Max.ToString()); }
        }
        public byte TechLevel
        {
            get { return _TechLevel; }
            set { _TechLevel = value; if (_file != null) _file.SetValueInSection(_id, "TechLevel", _TechLevel.ToString()); }
        }
        public sbyte Group
        {
            get { return _Group; }
            // Written as a signed decimal, so a Group of -1 appears in the file as "-1".
            set { _Group = value; if (_file != null) _file.SetValueInSection(_id, "Group", _Group.ToString()); }
        }       
        public byte OnTransOnly
        {
            get { return _OnTransOnly; }
            set { _OnTransOnly = value; if (_file != null) _file.SetValueInSection(_id, "OnTransOnly", Utils.ByteToYesNo(_OnTransOnly)); }
        }
        public byte AvoidThreats
        {
            get { return _AvoidThreats; }
            set { _AvoidThreats = value; if (_file != null) _file.SetValueInSection(_id, "AvoidThreats", Utils.ByteToYesNo(_AvoidThreats)); }
        }
        public byte IonImmune
        {
            get { return _IonImmune; }
            set { _IonImmune = value; if (_file != null) _file.SetValueInSection(_id, "IonImmune", Utils.ByteToYesNo(_IonImmune)); }
        }
        public byte AreTeamMembersRecruitable
        {
            get { return _AreTeamMembersRecruitable; }
            set { _AreTeamMembersRecruitable = value; if (_file != null) _file.SetValueInSection(_id, "AreTeamMembersRecruitable", Utils.ByteToYesNo(_AreTeamMembersRecruitable)); }
        }
        public byte IsBaseDefense
        {
            get { return _IsBaseDefense; }
            set { _IsBaseDefense = value; if (_file != null) _file.SetValueInSection(_id, "IsBaseDefense", Utils.ByteToYesNo(_IsBaseDefense)); }
        }
        public byte OnlyTargetHouseEnemy
        {
            get { return _OnlyTargetHouseEnemy; }
            set { _OnlyTargetHouseEnemy = value; if (_file != null) _file.SetValueInSection(_id, "OnlyTargetHouseEnemy", Utils.ByteToYesNo(_OnlyTargetHouseEnemy)); }
        }
        public  string Script
        {
            get { return _Script; }
            set { _Script = value; if (_file != null) _file.SetValueInSection(_id, "Script", _Script); }
        }        
        public string TaskForce
        {
            get { return _TaskForce; }
            set { _TaskForce = value; if (_file != null) _file.SetValueInSection(_id, "TaskForce", _TaskForce); }
        }        
        //public
        public static TeamItem FromKeyValueDic(PropertyList dict, string id)
        {
            // Builds with no file attached, so none of the property assignments in the full
            // overload write anywhere.
            return FromKeyValueDic(dict, id, null);
        }
        /// <summary>
        /// Missing flags default to 0, except Aggressive, which defaults to 1. The fields up to
        /// LooseRecruit, plus _Group, _House and _id, are assigned directly. From Max on, values go
        /// through the property setters, so when file is not null each of those is written back
        /// into section id while the item is being built.
        /// </summary>
        public static TeamItem FromKeyValueDic(PropertyList dict, string id, AIFile file)
        {
            TeamItem x = new TeamItem();
            // Must be set before the setters below run; otherwise their write-through would find
            // no file and skip the write.
            x._file = file;
            // GetBoolFromDict returns the default for a missing or empty value. It returns 1 only
            // for "yes" or "true" in any letter case, and 0 for anything else, so a value of "1"
            // reads as 0.
            x._Aggressive = Utils.GetBoolFromDict(dict, "Aggressive", 1);
            x._Annoyance = Utils.GetBoolFromDict(dict, "Annoyance", 0);
            x._AreTeamMembersRecruitable = Utils.GetBoolFromDict(dict, "AreTeamMembersRecruitable", 0);
            x._Autocreate = Utils.GetBoolFromDict(dict, "Autocreate", 0);
            x._AvoidThreats = Utils.GetBoolFromDict(dict, "AvoidThreats", 0);
            x._Droppod = Utils.GetBoolFromDict(dict, "Droppod", 0);
            x._Full = Utils.GetBoolFromDict(dict, "Full", 0);
            // A missing Group key gives -1, not 0. Text such as "200" is outside the sbyte range
            // and throws OverflowException, which this catch does not handle.
            try { x._Group = sbyte.Parse(dict["Group"].Value); }
            catch (NullReferenceException) { x._Group = -1; }
            x._GuardSlower = Utils.GetBoolFromDict(dict, "GuardSlower", 0);
            x._House = dict.ContainsKey("House") ? dict["House"].Value : "<none>";
            // The id is cut at its first ';' and trimmed, so "ABC-G ;note" becomes "ABC-G". This
            // must happen before the first property setter below, because each write-through uses
            // _id as the section name.
            x._id = Utils.EraseComment(id);
            x._IonImmune = Utils.GetBoolFromDict(dict, "IonImmune", 0);
            x._IsBaseDefense = Utils.GetBoolFromDict(dict, "IsBaseDefense", 0);
            x._Loadable = Utils.GetBoolFromDict(dict, "Loadable", 0);
            x._LooseRecruit = Utils.GetBoolFromDict(dict, "LooseRecruit", 0);
            // Only a missing key, which leaves no property to read, falls back to 0. Text that is
            // not a number or lies outside 0..255 throws, and the exception escapes this method.
            try { x.Max = byte.Parse(dict["Max"].Value); }
            catch (NullReferenceException) { x.Max = 0; }
            try { x.MindControlDecision = byte.Parse(dict["MindControlDecision"].Value); }
            catch (NullReferenceException) { x.MindControlDecision = 0; }
            // A missing Name is written as empty.
            x.Name = dict.ContainsKey("Name") ? dict["Name"].Value : string.Empty;
            // Flags set through setters are rewritten in canonical form. With a file attached, a
            // stored "true" goes back into the section as "yes", and an unrecognised word goes
            // back as "no".
            x.OnlyTargetHouseEnemy = Utils.GetBoolFromDict(dict, "OnlyTargetHouseEnemy", 0);
            x.OnTransOnly = Utils.GetBoolFromDict(dict, "OnTransOnly", 0);
            x.Prebuild = Utils.GetBoolFromDict(dict, "Prebuild", 0);
            try { x.Priority = byte.Parse(dict["Priority"].Value); }
            catch (NullReferenceException) { x.Priority = 0; }
            x.Recruiter = Utils.GetBoolFromDict(dict, "Recruiter", 0);
            x.Reinforce = Utils.GetBoolFromDict(dict, "Reinforce", 0);
            // A missing Script or TaskForce becomes empty. With a file attached, that empty value
            // is also written into the section, so the key exists there afterwards.
            x.Script = dict.ContainsKey("Script") ? dict["Script"].Value : string.Empty;
            x.Suicide = Utils.GetBoolFromDict(dict, "Suicide", 0);
            x.TaskForce = dict.ContainsKey("TaskForce") ? dict["TaskForce"].Value : string.Empty;
            try { x.TechLevel = byte.Parse(dict["TechLevel"].Value); }
            catch (NullReferenceException) { x.TechLevel = 0; }
            x.TransportsReturnOnUnload = Utils.GetBoolFromDict(dict, "TransportsReturnOnUnload", 0);
            x.UseTransportOrigin = Utils.GetBoolFromDict(dict, "UseTransportOrigin", 0);
            try { x.VeteranLevel = byte.Parse(dict["VeteranLevel"].Value); }
            catch (NullReferenceException) { x.VeteranLevel = 0; }
            x.Whiner = Utils.GetBoolFromDict(dict, "Whiner", 0);

            // The returned item stays attached to file, so later property edits keep writing into
            // section id.
            return x;
        }
        /// <summary>
        /// Builds a new list from the properties, using the same text forms that the setters write,
        /// so a saved list and a write-through agree. It touches no file.
        /// </summary>
        public PropertyList ToDictionary()
        {
            // Every one of the 31 keys is added whatever was loaded. For example, a source without
            // Group produces "Group" = "-1", and one without Aggressive produces "Aggressive" =
            // "yes".
            return new PropertyList(ID)
            {
                {"Name", Name},
                {"VeteranLevel", VeteranLevel.ToString()},
                {"MindControlDecision", MindControlDecision.ToString()},
                {"Loadable", Utils.ByteToYesNo(Loadable)},
                {"Full", Utils.ByteToYesNo(Full)},
                {"Annoyance", Utils.ByteToYesNo(Annoyance)},
                {"GuardSlower", Utils.ByteToYesNo(GuardSlower)},
                {"House", House},
                {"Recruiter", Utils.ByteToYesNo(Recruiter)},
                {"Autocreate", Utils.ByteToYesNo(Autocreate)},
                {"Prebuild", Utils.ByteToYesNo(Prebuild)},
                {"Reinforce", Utils.ByteToYesNo(Reinforce)},
                {"Droppod", Utils.ByteToYesNo(Droppod)},
                {"UseTransportOrigin", Utils.ByteToYesNo(UseTransportOrigin)},
                {"Whiner", Utils.ByteToYesNo(Whiner)},
                {"LooseRecruit", Utils.ByteToYesNo(LooseRecruit)},
                {"Aggressive", Utils.ByteToYesNo(Aggressive)},
                {"Suicide", Utils.ByteToYesNo(Suicide)},
                {"Priority", Priority.ToString()},
                {"Max", Max.ToString()},
                {"TechLevel", TechLevel.ToString()},
                {"Group", Group.ToString()},
                {"OnTransOnly", Utils.ByteToYesNo(OnTransOnly)},
                {"AvoidThreats", Utils.ByteToYesNo(AvoidThreats)},
                {"IonImmune", Utils.ByteToYesNo(IonImmune)},
                {"TransportsReturnOnUnload", Utils.ByteToYesNo(TransportsReturnOnUnload)},
                {"AreTeamMembersRecruitable", Utils.ByteToYesNo(AreTeamMembersRecruitable)},
                {"IsBaseDefense", Utils.ByteToYesNo(IsBaseDefense)},
                {"OnlyTargetHouseEnemy", Utils.ByteToYesNo(OnlyTargetHouseEnemy)},
                {"Script", Script},
                {"TaskForce", TaskForce}
            };
        }
    }
}
