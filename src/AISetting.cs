/*
 * Builds a list of units from a rules ini file and a string table file, whose paths come from a
 * property list given to the constructor. Load checks that both files exist and reads the whole
 * string table. It then walks four type-list sections in a fixed order: buildings, aircraft,
 * infantry, vehicles. Each listed name gets a display name through its UIName label in the string
 * table, or keeps its own name when that lookup fails. Results accumulate in Units.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IniSupport;

namespace AI_Arbiter
{
    // Class for managing ini and csf
    public class AISetting
    {
        public enum UnitType { Building, Aircraft, Infantry, Vehicle }

        /// <summary>
        /// Holds one listed unit: its ini name, its display name, its kind and its position within
        /// that kind's section.
        /// </summary>
        public class UnitEntry
        {
            protected string _name;
            protected UnitType _type;
            protected int _index;
            protected string _uiname;

            public string Name { get { return _name; } }
            public UnitType Type { get { return _type; } }
            public int Index { get { return _index; } }
            public string UIName { get { return _uiname; } }
            public UnitEntry(string name, string uiname, UnitType type, int index)
            {
                _name = name;
                _type = type;
                _index = index;
                _uiname = uiname;
            }

            /// <summary>
            /// Gives index, name and display name joined by " - ", for example "2 - name -
            /// display".
            /// </summary>
            public override string ToString()
            {
                return _index.ToString() + " - " + _name + " - " + _uiname;
            }
        }

        protected string _pathrules;
        protected string _pathcsf;
        /// <summary>
        /// Stays null when the constructor gets a null property list.
        /// </summary>
        protected List<UnitEntry> _units;

        public string PathRules { get { return _pathrules; } }
        public string PathCSF { get { return _pathcsf; } } 
        public List<UnitEntry> Units { get { return _units; } }

        /// <summary>
        /// Both paths are read by case-insensitive key match; with a null list, paths and the unit
        /// list stay null.
        /// </summary>
        public AISetting(PropertyList sets)
        {
            if (sets != null)
            {
                // If the lookup throws, the path becomes empty, which later makes Load fail its
                // file check.
                try { _pathrules = sets.Find(x => x.Key.Equals("PathRules", StringComparison.OrdinalIgnoreCase)).Value; }
                catch (Exception) { _pathrules = string.Empty; }

                try { _pathcsf = sets.Find(x => x.Key.Equals("PathCSF", StringComparison.OrdinalIgnoreCase)).Value; }
                catch (Exception) { _pathcsf = string.Empty; }

                _units = new List<UnitEntry>();
            }
        }
        /// <summary>
        /// Appends to _units without clearing it, so each call adds another full set of entries.
        /// </summary>
        public void Load()
        {
            // File.Exists is false for an empty or null path, so missing settings also end here.
            if (!File.Exists(_pathrules) || !File.Exists(_pathcsf))
                throw new FileNotFoundException();
            IniConfig reader = new IniConfig(_pathrules);
            // The string table is read fully into memory before any lookup.
            // Opened for reading only, so a read-only string file, or one that another program
            // holds open for reading, still loads; it is closed even when Read fails.
            CSFStream csf = new CSFStream(new FileStream(_pathcsf, FileMode.Open, FileAccess.Read));
            try { csf.Read(); }
            finally { csf.Close(); }
            List<IniConfig.Property> tylist_building = new List<IniConfig.Property>();
            List<IniConfig.Property> tylist_aircraft = new List<IniConfig.Property>();
            List<IniConfig.Property> tylist_infantry = new List<IniConfig.Property>();
            List<IniConfig.Property> tylist_vehicle = new List<IniConfig.Property>();

            // Each section's entries are taken as listed; the value of each entry is the unit
            // name.
            reader.EnumAllContentInSection("BuildingTypes", tylist_building);
            reader.EnumAllContentInSection("AircraftTypes", tylist_aircraft);
            reader.EnumAllContentInSection("InfantryTypes", tylist_infantry);
            reader.EnumAllContentInSection("VehicleTypes", tylist_vehicle);

            // The index restarts at zero for each kind, so only kind and index together identify
            // an entry: with three buildings, the first aircraft still gets index 0.
            for (int i = 0; i < tylist_building.Count; i++)
            {
                IniConfig.Property p = tylist_building[i];
                string s = p.Value;

                try
                {
                    // The label starts as the unit name, so it is used when ReadConfig does not
                    // replace it.
                    string label = s;
                    reader.ReadConfig(p.Value, "UIName", ref label);
                    // s is replaced only after both lookups succeed; any exception leaves the unit
                    // name as the display name.
                    s = csf.Data[label].value;
                }
                catch (Exception)
                {
                }

                // The name passed is always the section value, never the looked-up text.
                _units.Add(new UnitEntry(p.Value, s, UnitType.Building, i));

            }
            // Aircraft follow all buildings in Units, each kind keeping its own numbering.
            for (int i = 0; i < tylist_aircraft.Count; i++)
            {
                IniConfig.Property p = tylist_aircraft[i];
                string s = p.Value;

                try
                {
                    string label = s;
                    reader.ReadConfig(p.Value, "UIName", ref label);
                    s = csf.Data[label].value;
                }
                catch (Exception)
                {
                }

                _units.Add(new UnitEntry(p.Value, s, UnitType.Aircraft, i));

            }
            for (int i = 0; i < tylist_infantry.Count; i++)
            {
                IniConfig.Property p = tylist_infantry[i];
                string s = p.Value;

                try
                {
                    string label = s;
                    reader.ReadConfig(p.Value, "UIName", ref label);
                    s = csf.Data[label].value;
                }
                catch (Exception)
                {
                }

                _units.Add(new UnitEntry(p.Value, s, UnitType.Infantry, i));

            }
            for (int i = 0; i < tylist_vehicle.Count; i++)
            {
                IniConfig.Property p = tylist_vehicle[i];
                string s = p.Value;

                try
                {
                    string label = s;
                    reader.ReadConfig(p.Value, "UIName", ref label);
                    s = csf.Data[label].value;
                }
                catch (Exception)
                {
                }

                _units.Add(new UnitEntry(p.Value, s, UnitType.Vehicle, i));

            }
            // The rules reader is closed only on success; the string file was closed after Read.
            reader.Close();
        }
    }
}
