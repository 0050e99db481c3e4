/*
 * Parses a binary string table from a stream into a dictionary keyed by label name. Each entry
 * holds a name, a value stored as inverted UTF-16 bytes, and an optional extra string. Read must
 * run before Data or Save, because it is the only place _data is created; until then Data returns
 * null. Read checks the header tag, walks count1 records and uses ReadLength to reject lengths
 * larger than the bytes left, and closing its reader also closes the source stream.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace AI_Arbiter {
    public class CSFStream : IDisposable {
        public Dictionary<string, CSFEntry> Data {
            get {
                return _data;
            }
        }

        public class CSFEntry {
            public string name;
            public string value;
            public string extra;

            public CSFEntry(string name, string value, string extra) {
                this.name = name;
                this.value = value;
                this.extra = extra;
            }
        }

        protected class CSFHeader {
            public Int32 id;
            public Int32 flag1;
            public Int32 count1;
            public Int32 count2;
            public Int32 zero;
            public Int32 flag2;

            public CSFHeader() { }
        }

        private const int LabelID = 0x4C424C20;
        private const int StringID = 0x53545220;
        private const int WStringID = 0x53545257;
        private const int AudioIdx = 0x41424147;
        private const int Csf = 0x43534620;

        /// <summary>
        /// Replaced on each Read; a duplicate label name makes Dictionary.Add throw
        /// ArgumentException and ends the read.
        /// </summary>
        protected Dictionary<string, CSFEntry> _data;

        protected Stream _src;

        public CSFStream(Stream src) {
            _src = src;
        }

        /// <summary>
        /// Writes the header tag, the entry count and a zero, then one label tag per entry; it
        /// depends on _data from an earlier Read.
        /// </summary>
        public void Save() {
            BinaryWriter stm = new BinaryWriter(_src);
            stm.Seek(0, SeekOrigin.Begin);
            stm.Write(Csf);
            stm.Write(_data.Count);
            stm.Write(0);
            foreach (KeyValuePair<string, CSFEntry> item in _data)
	{
                stm.Write(LabelID);
	}
        }

        public void Read() {
            BinaryReader r = new BinaryReader(_src);
            r.BaseStream.Seek(0, SeekOrigin.Begin);
            CSFHeader h = new CSFHeader();
            h.id = r.ReadInt32();
            if (h.id != Csf)
                throw new InvalidDataException("文件头检查出错。");
            h.flag1 = r.ReadInt32();
            h.count1 = r.ReadInt32();
            h.count2 = r.ReadInt32();
            h.zero = r.ReadInt32();
            h.flag2 = r.ReadInt32();
            _data = new Dictionary<string, CSFEntry>();
            // A record whose tag is not LabelID adds no entry and reads nothing past its tag.
            for (int i = 0; i < h.count1; i++) {                         // read all loaded stuffs
                string name = string.Empty;
                string value = string.Empty;
                string extra = string.Empty;
                Int32 tag = r.ReadInt32();
                if (tag == LabelID) {
                    int flags = r.ReadInt32();
                    int len = ReadLength(r, 1);
                    char[] chs = r.ReadChars(len);
                    name = new string(chs);
                    // Bit 0 of flags says a value follows; otherwise the entry keeps an empty value.
                    if ((flags & 1) != 0) {
                        tag = r.ReadInt32();
                        // The value length counts UTF-16 units, so the unit size is two and len *
                        // 2 bytes are read.
                        len = ReadLength(r, 2);
                        byte[] bs = r.ReadBytes(len * 2);
                        // ReadBytes returns fewer bytes at the end of the stream instead of
                        // throwing, so a short read is raised here.
                        if (bs.Length != len * 2)
                            throw new EndOfStreamException();
                        chs = new char[len];
                        for (int ic = 0; ic < len; ic++) {
                            // (byte)(-b - 1) equals the bitwise NOT of b: 0x41 gives -66, which
                            // wraps to 0xBE; both bytes are inverted before BitConverter joins
                            // them into one char.
                            bs[ic * 2] = (byte)(-bs[ic * 2] - 1);
                            bs[ic * 2 + 1] = (byte)(-bs[ic * 2 + 1] - 1);
                            chs[ic] = BitConverter.ToChar(bs, ic * 2);
                        }
                        value = new string(chs);
                        // Only a WStringID tag has an extra string after the value; any other tag
                        // leaves extra empty.
                        if (tag == WStringID) {
                            len = ReadLength(r, 1);
                            extra = new string(r.ReadChars(len));
                        }
                    }
                    _data.Add(name, new CSFEntry(name, value, extra));
                }
            }
            r.Close();
        }

        /// <summary>
        /// Rejects negative lengths and lengths whose byte count exceeds what remains; with
        /// unitSize 2 and len 10, at least 20 bytes must be left. The long cast keeps len *
        /// unitSize from overflowing.
        /// </summary>
        private static int ReadLength(BinaryReader r, int unitSize) {
            int len = r.ReadInt32();
            long remaining = r.BaseStream.Length - r.BaseStream.Position;
            if (len < 0 || (long)len * unitSize > remaining)
                throw new InvalidDataException("字符串长度无效。");
            return len;
        }

        public virtual void Close() {
            this.Dispose(false);
        }

        /// <summary>
        /// Only the false path closes _src, and both Close and Dispose pass false.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposing)
                _src.Close();
        }

        public void Dispose() {
            this.Dispose(false);
        }
    }
}
