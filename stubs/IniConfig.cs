// Stand-in for the outside INI library IniSupport, which no package registry serves: only the
// members this program calls, handing reading and writing on to the NuGet package
// ini-parser-netstandard.
using System.Collections.Generic;
using System.Text;
using IniParser;
using IniParser.Model;
using IniParser.Parser;

namespace IniSupport
{
    public class IniConfig
    {
        public class Property
        {
            public string Key { get; set; }
            public string Value { get; set; }

            public Property(string key, string value, string comment)
            {
                Key = key;
                Value = value;
            }
        }

        /// <summary>
        /// Only whole lines that start with ';' are comments, so a value keeps any ";note" after
        /// it for the callers to strip.
        /// </summary>
        private class LineParser : IniDataParser
        {
            protected override bool LineContainsAComment(string line)
            {
                return line.TrimStart().StartsWith(Configuration.CommentString);
            }
        }

        private readonly string _path;
        private readonly FileIniDataParser _parser;
        private IniData _data;

        public IniConfig(string path)
        {
            _path = path;
            LineParser lines = new LineParser();
            lines.Configuration.AllowDuplicateKeys = true;
            lines.Configuration.AllowDuplicateSections = true;
            lines.Configuration.SkipInvalidLines = true;
            lines.Configuration.AssigmentSpacer = string.Empty;
            _parser = new FileIniDataParser(lines);
            _data = _parser.ReadFile(path, Encoding.UTF8);
        }

        /// <summary>
        /// Appends the section's keys and values in file order; a missing section throws
        /// KeyNotFoundException.
        /// </summary>
        public void EnumAllContentInSection(string section, List<Property> list)
        {
            if (!ExistSection(section))
                throw new KeyNotFoundException(section);
            foreach (KeyData key in _data.Sections[section])
                list.Add(new Property(key.KeyName, key.Value, string.Empty));
        }

        public bool ExistSection(string section)
        {
            return _data.Sections.ContainsSection(section);
        }

        public void ReadConfig(string section, string key, ref string value)
        {
            if (ExistSection(section) && _data.Sections[section].ContainsKey(key))
                value = _data.Sections[section][key];
        }

        public void WriteConfig(string section, string key, string value)
        {
            _data.Sections.AddSection(section);
            _data.Sections[section][key] = value;
        }

        public void Remove(string section, string key)
        {
            if (ExistSection(section))
                _data.Sections[section].RemoveKey(key);
        }

        public void RemoveSection(string section)
        {
            _data.Sections.RemoveSection(section);
        }

        public void SaveIni()
        {
            _parser.WriteFile(_path, _data, new UTF8Encoding(false));
        }

        public void Close()
        {
            _data = null;
        }
    }
}
