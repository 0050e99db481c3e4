using System;
using System.Text;
using System.Globalization;

namespace AI_Arbiter
{
    /// <summary>
    /// One attack-trigger line. The fields map by position onto the 19 comma-separated parts of the
    /// line.
    /// </summary>
    public class TriggerItem
    {
        public string id;                 // id "NN11" - this is only an index for access to another data
        public string name;              // 24 chars not counting null.
        public string team1;               // id NNN-B
        public string house;
        public byte techlevel;
        public sbyte type;         // 127 max
        public string unit;           // 127 max
        public short amount;
        public byte condition;
        /// <summary>
        /// float not hex. (4 bytes)
        /// </summary>
        public float min;
        /// <summary>
        /// float not hex. (4 bytes)
        /// </summary>
        public float normalper;
        /// <summary>
        /// float not hex. (4 bytes)
        /// </summary>
        public float max;
        public byte skirmish;
        public byte unknown;
        public byte side; // xtrigs only
        public byte defense;   // true for defensive "Attack Enemy" triggers (Base > 25% Built is one).
        public string team2;
        public byte easy;
        public byte normal;
        public byte hard;

        public static TriggerItem FromString(string value)
        {
            // Splits on both '=' and ',', so the id before '=' is part 0. With a limit of 19, any
            // extra commas stay inside the last part, which then fails byte.Parse.
            string[] parts = value.Split(new char[] { '=', ',' }, 19);
            // A line with fewer parts yields null instead of throwing.
            if (parts.Length != 19) return null;
            TriggerItem t = new TriggerItem();
            t.id = parts[0];
            t.name = parts[1];
            t.team1 = parts[2];
            t.house = parts[3];
            t.techlevel = byte.Parse(parts[4]);
            t.type = sbyte.Parse(parts[5]);
            t.unit = parts[6];
            // Part 7 is a hex block. Its 10th character is the condition digit, so it must be a
            // decimal digit and the block must have at least 10 characters.
            t.condition = byte.Parse(parts[7][9].ToString());
            // The first four hex characters hold amount with its two bytes swapped. "0A01" becomes
            // "010A", which parses to 266.
            string hexAmount = parts[7].Substring(2, 2) + parts[7].Substring(0, 2);
            t.amount = Int16.Parse(hexAmount, NumberStyles.AllowHexSpecifier);
            // Parsed with the invariant culture, as is the "F6" output in ToString, so a decimal
            // comma never clashes with ',' as the field separator.
            t.min = float.Parse(parts[8], CultureInfo.InvariantCulture);
            t.normalper = float.Parse(parts[9], CultureInfo.InvariantCulture);
            t.max = float.Parse(parts[10], CultureInfo.InvariantCulture);
            t.skirmish = byte.Parse(parts[11]);
            t.unknown = byte.Parse(parts[12]);
            t.side = byte.Parse(parts[13]);
            t.defense = byte.Parse(parts[14]);
            t.team2 = parts[15];
            t.easy = byte.Parse(parts[16]);
            t.normal = byte.Parse(parts[17]);
            t.hard = byte.Parse(parts[18]);

            return t;
        }
        /// <summary>
        /// Writes the line back in the same layout that FromString reads. The hex block is rebuilt
        /// with a fixed zero filler, so other characters that were read in are not kept.
        /// </summary>
        public override string ToString()
        {
            StringBuilder fullString = new StringBuilder();
            // A negative amount gives its 16-bit two's-complement form; -1 becomes "FFFF".
            string hexAmount = amount.ToString("X4");
            hexAmount = hexAmount.Substring(2, 2) + hexAmount.Substring(0, 2);
            fullString.AppendFormat("{0}={1},{2},{3},{4},{5},{6},{7}00000{8}000000000000000000000000000000000000000000000000000000,{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19}",
                id,
                name,
                team1,
                house,
                techlevel,
                type,
                unit,
                hexAmount,
                condition,
                min.ToString("F6", CultureInfo.InvariantCulture),
                normalper.ToString("F6", CultureInfo.InvariantCulture),
                max.ToString("F6", CultureInfo.InvariantCulture),
                skirmish,
                unknown,
                side,
                defense,
                team2,
                easy,
                normal,
                hard);
            return fullString.ToString();
        }
    }
}
