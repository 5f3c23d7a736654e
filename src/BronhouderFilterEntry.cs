/*
 * Resolves a code string to a BronhouderFilterEntry, which pairs the code with an organisation
 * name, an info text and a checkbox state. Find picks its source from a version check on a new
 * OraTest. When IsVersieVoor(4.3, 0) is false, it queries the ngm_bgt_bronhouders table and builds
 * entries from the returned rows. Otherwise it searches a hard-coded list that GetList builds on
 * first use and keeps in a static field for the rest of the process. In the list branch a code
 * that is not found still yields an entry labelled "<onbekend>", so that branch never returns
 * null, while the database branch returns null when no row matches. Entries order by code through
 * IComparable, so callers can sort collections of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorlaTec
{
    /// <summary>
    /// One selectable filter item. code identifies it, organisatie and info are display data, and
    /// checkState holds the tick state. Only the constructor can set code, organisatie and info, so
    /// those three stay fixed for the life of the object, while any caller can change checkState.
    /// The list branch of Find hands out the cached instances themselves. A checkState change made
    /// through one Find result in that branch is therefore seen by every later Find for the same
    /// code.
    /// </summary>
    public class BronhouderFilterEntry : IComparable<BronhouderFilterEntry>
    {
        /// <summary>
        /// Lazily filled cache of the hard-coded entries. It is null until GetList first runs, then
        /// holds the same List instance for the rest of the process. Nothing in this class clears
        /// or refreshes it, so changes to the entries in GetList only take effect in a new process.
        /// Placeholder entries that Find creates for unknown codes are never added to it.
        /// </summary>
        static List<BronhouderFilterEntry> bronhouderList;

        /// <summary>
        /// WinForms CheckState, so besides Checked and Unchecked it can also hold Indeterminate.
        /// Every new entry starts as Checked, so a freshly built set of entries counts as fully
        /// selected until a caller clears some of them.
        /// </summary>
        public CheckState checkState { get; set; }
        /// <summary>
        /// Key used by Find and by CompareTo. The list branch of Find matches it with
        /// string.Equals, which is ordinal and case-sensitive, so "g0003" does not match "G0003"
        /// and leading or trailing spaces prevent a match.
        /// </summary>
        public string code { get; private set; }
        /// <summary>
        /// Display name, taken from the omschrijving column in the database branch. In the list
        /// branch it is "&lt;onbekend&gt;" for codes with no match. The same name can occur under
        /// several codes, so it cannot serve as a key.
        /// </summary>
        public string organisatie { get; private set; }
        /// <summary>
        /// Free text that may be empty. In the hard-coded list it is either empty or a remark
        /// starting with **. Find passes it through without looking at it, so a marked entry is
        /// returned like any other.
        /// </summary>
        public string info { get; private set; }

        /// <summary>
        /// Stores the three strings exactly as given, without trimming or null checks. A null code
        /// is kept as null, and CompareTo then throws when such an entry is the receiver.
        /// </summary>
        public BronhouderFilterEntry(string code, string organisatie, string info)
        {
            // Every entry, whether from the database, the cached list or the unknown-code
            // placeholder, starts out selected here.
            checkState = CheckState.Checked;
            this.code = code;
            this.organisatie = organisatie;
            this.info = info;
        }

        /// <summary>
        /// Orders entries by code alone and ignores organisatie, info and checkState. Two entries
        /// with equal codes compare as 0 even when their names differ, as with the two W0524
        /// entries in GetList. Sorting a list of entries with List.Sort or Array.Sort therefore
        /// groups them by code, and the relative order of equal codes is not preserved by those
        /// unstable sorts.
        /// </summary>
        public int CompareTo(BronhouderFilterEntry other)
        {
            // string.CompareTo compares using the current culture, not ordinal rules. Example:
            // "G0003" against "G0005" gives a negative value, and "P0020" against "G1978" gives a
            // positive one because P sorts after G. If other is null, the member access raises
            // NullReferenceException, as it does when this entry's code is null. If other.code is
            // null and this code is not, string.CompareTo returns a positive value.
            return code.CompareTo(other.code);
        }

        /// <summary>
        /// Returns the entry for code. The version check below chooses between a database query and
        /// the hard-coded list. The database branch returns null when nothing matches; the list
        /// branch always returns an object. Callers that may run in either setting must therefore
        /// handle null.
        /// </summary>
        public static BronhouderFilterEntry Find(string code)
        {
            // Stays null in the database branch when the query yields no rows, and that null is
            // what the caller receives.
            BronhouderFilterEntry ret = null;
            // A new OraTest is created on every call, and both the version check and the query go
            // through this one instance.
            OraTest ot = new OraTest();
            // When IsVersieVoor(4.3, 0) returns false, the table is queried; when it returns true,
            // the hard-coded list is searched instead. The two arguments are passed through
            // unchanged, and how they are judged lies entirely in OraTest.
            if (!ot.IsVersieVoor(4.3,0))
            {
                // The code is embedded in the SQL text as a quoted literal. Each single quote in
                // it is doubled so the literal ends at the intended place: a code O'X becomes
                // 'O''X' in the query. A null code is first replaced by an empty string, so the
                // query gets code='' instead of Replace throwing NullReferenceException.
                string query = "select code,omschrijving,info from ngm_bgt_bronhouders where code='" + (code ?? "").Replace("'", "''") + "'";
                // The 3 passed with the query matches the three selected columns, which are read
                // back as row[0], row[1] and row[2] in that order: code, omschrijving, info. If
                // several rows carry the same code, each overwrites ret, so the last row returned
                // wins. The query has no ORDER BY, so which row comes last depends on the
                // database.
                foreach (string[] row in ot.MultiSelect(query, 3))
                {
                    // A fresh object is built on each call. In this branch checkState therefore
                    // starts as Checked every time, and changes made to an earlier result do not
                    // carry over, unlike the list branch. The omschrijving column is stored as
                    // organisatie.
                    ret = new BronhouderFilterEntry(row[0], row[1], row[2]);
                }
            }
            else
            {
                // Linear scan of the cached list that returns the first match. For the duplicated
                // W0524 code, the earlier of the two entries in GetList is returned and the later
                // one is never reached. Equals is ordinal and case-sensitive. A null code matches
                // nothing because every listed code is a non-null literal. The cached object
                // itself is returned, so its checkState is shared with later lookups.
                ret = GetList().Find(x => x.code.Equals(code));
                // Codes not found in the list still get an entry so callers always have something
                // to show. The placeholder keeps the requested code, including a null or empty
                // one, sets organisatie to "<onbekend>" and leaves info empty.
                if (ret == null)
                {
                    // This placeholder is not added to bronhouderList. Repeated lookups of the
                    // same unknown code return separate objects, so a checkState set on one of
                    // them is not seen by the next.
                    ret = new BronhouderFilterEntry(code, "<onbekend>" ,"");
                }
            }
            // Single exit for both branches. null is only possible here when the database branch
            // was taken and returned no rows.
            return ret;
        }

        /// <summary>
        /// Builds the list once and returns the cached instance on every later call. Find receives
        /// the live list, not a copy. Any Add, Remove or sort applied to it changes what all later
        /// lookups see until the process ends.
        /// </summary>
        private static List<BronhouderFilterEntry> GetList()
        {
            // Fast path for every call after the first. The entries below are not rebuilt, so
            // checkState values set on cached entries through Find results persist.
            if (bronhouderList != null)
            {
                return bronhouderList;
            }

            bronhouderList = new List<BronhouderFilterEntry>();

            // Entries with a G prefix come first. The list is not kept in code order; G1924 and
            // G1927, for example, sit between G0197 and G0200. Find does not depend on order
            // because it scans every entry until the first match. Code that needs code order must
            // sort, which goes through CompareTo.
            bronhouderList.Add(new BronhouderFilterEntry("G0003", "Appingedam", ""));
            // Info texts in this list are either empty or start with ** followed by a remark such
            // as vervallen, toegevoegd or nieuw. These marked entries stay in the list and remain
            // findable by code like all others. Nothing here filters them out or treats them
            // differently.
            bronhouderList.Add(new BronhouderFilterEntry("G0005", "Bedum", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0007", "Bellingwedde", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G0009", "Ten Boer", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0010", "Delfzijl", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0014", "Groningen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0015", "Grootegast", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0017", "Haren", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0018", "Hoogezand-Sappemeer", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G0022", "Leek", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0024", "Loppersum", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0025", "Marum", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0034", "Almere", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0037", "Stadskanaal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0040", "Slochteren", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G0047", "Veendam", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0048", "Vlagtwedde", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G0050", "Zeewolde", ""));
            // Some organisation names contain non-ASCII letters such as â and û. They are ordinary
            // string literals, so they come out correctly only when the source file is read with
            // the encoding it was saved in.
            bronhouderList.Add(new BronhouderFilterEntry("G0051", "Skarsterlân", "** vervallen per 01-01-2014"));
            bronhouderList.Add(new BronhouderFilterEntry("G0053", "Winsum", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0055", "Boarnsterhim", "** vervallen per 01-01-2014"));
            bronhouderList.Add(new BronhouderFilterEntry("G0056", "Zuidhorn", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0058", "Dongeradeel", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0059", "Achtkarspelen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0060", "Ameland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0063", "het Bildt", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G0070", "Franekeradeel", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G0072", "Harlingen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0074", "Heerenveen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0079", "Kollumerland en Nieuwkruisland", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0080", "Leeuwarden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0081", "Leeuwarderadeel", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G0082", "Lemsterland", "** vervallen per 01-01-2014"));
            bronhouderList.Add(new BronhouderFilterEntry("G0085", "Ooststellingwerf", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0086", "Opsterland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0088", "Schiermonnikoog", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0090", "Smallingerland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0093", "Terschelling", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0096", "Vlieland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0098", "Weststellingwerf", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0106", "Assen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0109", "Coevorden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0114", "Emmen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0118", "Hoogeveen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0119", "Meppel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0140", "Littenseradiel", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G0141", "Almelo", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0147", "Borne", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0148", "Dalfsen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0150", "Deventer", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0153", "Enschede", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0158", "Haaksbergen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0160", "Hardenberg", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0163", "Hellendoorn", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0164", "Hengelo", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0166", "Kampen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0168", "Losser", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0171", "Noordoostpolder", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0173", "Oldenzaal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0175", "Ommen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0177", "Raalte", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0180", "Staphorst", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0183", "Tubbergen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0184", "Urk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0189", "Wierden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0193", "Zwolle", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0196", "Rijnwaarden", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G0197", "Aalten", ""));
            // G1924 and G1927 break the otherwise rising run of codes here. Only their position in
            // the list differs; lookups by code return them like any other entry.
            bronhouderList.Add(new BronhouderFilterEntry("G1924", "Goeree-Overflakkee", "** toegevoegd per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G1927", "Molenwaard", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0200", "Apeldoorn", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0202", "Arnhem", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0203", "Barneveld", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0209", "Beuningen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0213", "Brummen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0214", "Buren", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0216", "Culemborg", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0221", "Doesburg", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0222", "Doetinchem", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0225", "Druten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0226", "Duiven", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0228", "Ede", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0230", "Elburg", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0232", "Epe", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0233", "Ermelo", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0236", "Geldermalsen", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0241", "Groesbeek", "** vervallen per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("G0243", "Harderwijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0244", "Hattem", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0246", "Heerde", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0252", "Heumen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0262", "Lochem", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0263", "Maasdriel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0265", "Millingen aan de Rijn", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0267", "Nijkerk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0268", "Nijmegen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0269", "Oldebroek", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0273", "Putten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0274", "Renkum", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0275", "Rheden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0277", "Rozendaal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0279", "Scherpenzeel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0281", "Tiel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0282", "Ubbergen", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0285", "Voorst", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0289", "Wageningen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0293", "Westervoort", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0294", "Winterswijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0296", "Wijchen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0297", "Zaltbommel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0299", "Zevenaar", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0301", "Zutphen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0302", "Nunspeet", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0303", "Dronten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0304", "Neerijnen", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0307", "Amersfoort", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0308", "Baarn", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0310", "De Bilt", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0312", "Bunnik", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0313", "Bunschoten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0317", "Eemnes", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0321", "Houten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0327", "Leusden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0331", "Lopik", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0335", "Montfoort", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0339", "Renswoude", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0340", "Rhenen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0342", "Soest", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0344", "Utrecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0345", "Veenendaal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0351", "Woudenberg", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0352", "Wijk bij Duurstede", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0353", "IJsselstein", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0355", "Zeist", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0356", "Nieuwegein", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0358", "Aalsmeer", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0361", "Alkmaar", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0362", "Amstelveen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0363", "Amsterdam", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0365", "Graft-De Rijp", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0370", "Beemster", ""));
            // This organisatie differs from the one under G0893 only by the text in parentheses.
            // Name text alone does not separate entries, and the code is what Find matches on.
            bronhouderList.Add(new BronhouderFilterEntry("G0373", "Bergen (NH.)", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0375", "Beverwijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0376", "Blaricum", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0377", "Bloemendaal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0381", "Bussum", "** vervallen per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("G0383", "Castricum", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0384", "Diemen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0385", "Edam-Volendam", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0388", "Enkhuizen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0392", "Haarlem", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0393", "Haarlemmerliede en Spaarnwoude", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0394", "Haarlemmermeer", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0395", "Harenkarspel", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G0396", "Heemskerk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0397", "Heemstede", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0398", "Heerhugowaard", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0399", "Heiloo", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0400", "Den Helder", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0402", "Hilversum", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0405", "Hoorn", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0406", "Huizen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0415", "Landsmeer", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0416", "Langedijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0417", "Laren", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0420", "Medemblik", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0424", "Muiden", "** vervallen per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("G0425", "Naarden", "** vervallen per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("G0431", "Oostzaan", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0432", "Opmeer", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0437", "Ouder-Amstel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0439", "Purmerend", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0441", "Schagen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0448", "Texel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0450", "Uitgeest", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0451", "Uithoorn", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0453", "Velsen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0457", "Weesp", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0458", "Schermer", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0473", "Zandvoort", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0476", "Zijpe", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G0478", "Zeevang", "** vervallen per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("G0479", "Zaanstad", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0482", "Alblasserdam", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0484", "Alphen aan den Rijn", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0489", "Barendrecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0491", "Bergambacht", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0498", "Drechterland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0499", "Boskoop", "** vervallen per 01-01-2014"));
            bronhouderList.Add(new BronhouderFilterEntry("G0501", "Brielle", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0502", "Capelle aan den IJssel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0503", "Delft", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0504", "Dirksland", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G0505", "Dordrecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0511", "Goedereede", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G0512", "Gorinchem", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0513", "Gouda", ""));
            // A leading apostrophe in a name needs no handling here because these literals never
            // enter SQL. Only the code in Find's database query is escaped.
            bronhouderList.Add(new BronhouderFilterEntry("G0518", "'s-Gravenhage", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0523", "Hardinxveld-Giessendam", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0530", "Hellevoetsluis", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0531", "Hendrik-Ido-Ambacht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0532", "Stede Broec", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0534", "Hillegom", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0537", "Katwijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0542", "Krimpen aan den IJssel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0545", "Leerdam", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0546", "Leiden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0547", "Leiderdorp", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0553", "Lisse", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0556", "Maassluis", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0559", "Middelharnis", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G0568", "Bernisse", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0569", "Nieuwkoop", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0571", "Nieuw-Lekkerland", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G0575", "Noordwijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0576", "Noordwijkerhout", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0579", "Oegstgeest", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0580", "Oostflakkee", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G0584", "Oud-Beijerland", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0585", "Binnenmaas", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0588", "Korendijk", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0589", "Oudewater", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0590", "Papendrecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0597", "Ridderkerk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0599", "Rotterdam", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0603", "Rijswijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0606", "Schiedam", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0608", "Schoonhoven", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0610", "Sliedrecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0611", "Cromstrijen", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0612", "Spijkenisse", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0613", "Albrandswaard", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0614", "Westvoorne", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0617", "Strijen", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0620", "Vianen", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0622", "Vlaardingen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0623", "Vlist", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0626", "Voorschoten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0627", "Waddinxveen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0629", "Wassenaar", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0632", "Woerden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0637", "Zoetermeer", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0638", "Zoeterwoude", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0642", "Zwijndrecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0643", "Nederlek", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0644", "Ouderkerk", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G0653", "Gaasterlân-Sleat", "** vervallen per 01-01-2014"));
            bronhouderList.Add(new BronhouderFilterEntry("G0654", "Borsele", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0664", "Goes", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0668", "West Maas en Waal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0677", "Hulst", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0678", "Kapelle", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0687", "Middelburg", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0689", "Giessenlanden", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0693", "Graafstroom", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G0694", "Liesveld", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("G0703", "Reimerswaal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0707", "Zederik", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0715", "Terneuzen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0716", "Tholen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0717", "Veere", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0718", "Vlissingen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0733", "Lingewaal", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0736", "De Ronde Venen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0737", "Tytsjerksteradiel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0738", "Aalburg", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0743", "Asten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0744", "Baarle-Nassau", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0748", "Bergen op Zoom", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0753", "Best", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0755", "Boekel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0756", "Boxmeer", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0757", "Boxtel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0758", "Breda", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0762", "Deurne", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0765", "Pekela", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0766", "Dongen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0770", "Eersel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0772", "Eindhoven", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0777", "Etten-Leur", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0779", "Geertruidenberg", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0784", "Gilze en Rijen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0785", "Goirle", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0786", "Grave", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0788", "Haaren", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0794", "Helmond", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0796", "'s-Hertogenbosch", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0797", "Heusden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0798", "Hilvarenbeek", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0809", "Loon op Zand", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0815", "Mill en Sint Hubert", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0820", "Nuenen, Gerwen en Nederwetten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0823", "Oirschot", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0824", "Oisterwijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0826", "Oosterhout", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0828", "Oss", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0840", "Rucphen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0844", "Schijndel", "** vervallen per 01-01-2017"));
            bronhouderList.Add(new BronhouderFilterEntry("G0845", "Sint-Michielsgestel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0846", "Sint-Oedenrode", "** vervallen per 01-01-2017"));
            bronhouderList.Add(new BronhouderFilterEntry("G0847", "Someren", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0848", "Son en Breugel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0851", "Steenbergen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0852", "Waterland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0855", "Tilburg", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0856", "Uden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0858", "Valkenswaard", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0860", "Veghel", "** vervallen per 01-01-2017"));
            bronhouderList.Add(new BronhouderFilterEntry("G0861", "Veldhoven", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0865", "Vught", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0866", "Waalre", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0867", "Waalwijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0870", "Werkendam", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0873", "Woensdrecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0874", "Woudrichem", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0879", "Zundert", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0880", "Wormerland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0881", "Onderbanken", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0882", "Landgraaf", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0888", "Beek", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0889", "Beesel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0893", "Bergen (L.)", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0899", "Brunssum", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0907", "Gennep", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0917", "Heerlen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0928", "Kerkrade", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0935", "Maastricht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0938", "Meerssen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0944", "Mook en Middelaar", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0946", "Nederweert", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0951", "Nuth", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0957", "Roermond", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0962", "Schinnen", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G0965", "Simpelveld", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0971", "Stein", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0981", "Vaals", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0983", "Venlo", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0984", "Venray", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0986", "Voerendaal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0988", "Weert", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0994", "Valkenburg aan de Geul", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G0995", "Lelystad", ""));
            // The remaining G entries use four-digit codes from G1507 upward, still in rising
            // order for most of this run.
            bronhouderList.Add(new BronhouderFilterEntry("G1507", "Horst aan de Maas", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1509", "Oude IJsselstreek", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1525", "Teylingen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1581", "Utrechtse Heuvelrug", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1586", "Oost Gelre", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1598", "Koggenland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1621", "Lansingerland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1640", "Leudal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1641", "Maasgouw", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1651", "Eemsmond", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1652", "Gemert-Bakel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1655", "Halderberge", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1658", "Heeze-Leende", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1659", "Laarbeek", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1663", "De Marne", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1667", "Reusel-De Mierden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1669", "Roerdalen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1671", "Maasdonk", "** vervallen per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G1672", "Rijnwoude", "** vervallen per 01-01-2014"));
            bronhouderList.Add(new BronhouderFilterEntry("G1674", "Roosendaal", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1676", "Schouwen-Duiveland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1680", "Aa en Hunze", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1681", "Borger-Odoorn", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1684", "Cuijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1685", "Landerd", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1690", "De Wolden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1695", "Noord-Beveland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1696", "Wijdemeren", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1699", "Noordenveld", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1700", "Twenterand", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1701", "Westerveld", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1702", "Sint Anthonis", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1705", "Lingewaard", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1706", "Cranendonck", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1708", "Steenwijkerland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1709", "Moerdijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1711", "Echt-Susteren", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1714", "Sluis", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1719", "Drimmelen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1721", "Bernheze", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1722", "Ferwerderadiel", "** vervallen per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1723", "Alphen-Chaam", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1724", "Bergeijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1728", "Bladel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1729", "Gulpen-Wittem", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1730", "Tynaarlo", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1731", "Midden-Drenthe", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1734", "Overbetuwe", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1735", "Hof van Twente", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1740", "Neder-Betuwe", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1742", "Rijssen-Holten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1771", "Geldrop-Mierlo", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1773", "Olst-Wijhe", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1774", "Dinkelland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1783", "Westland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1842", "Midden-Delfland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1859", "Berkelland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1876", "Bronckhorst", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1883", "Sittard-Geleen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1884", "Kaag en Braassem", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1891", "Dantumadiel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1892", "Zuidplas", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1894", "Peel en Maas", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1895", "Oldambt", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1896", "Zwartewaterland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1900", "Súdwest Fryslân", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1901", "Bodegraven-Reeuwijk", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1903", "Eijsden-Margraten", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1904", "Stichtse Vecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1908", "Menameradiel", "** vervallen per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G1911", "Hollands Kroon", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1916", "Leidschendam-Voorburg", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1921", "De Friese Meren", "** vervallen per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("G1926", "Pijnacker-Nootdorp", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1955", "Montferland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("G1987", "Menterwolde", "** vervallen per 01-01-2018"));
            // This block, whose info texts start with ** toegevoegd, is appended after G1987
            // rather than placed in code order. The jump back from G1987 to G1930 has no effect on
            // Find, which scans the whole list.
            bronhouderList.Add(new BronhouderFilterEntry("G1930", "Nissewaard", "** toegevoegd per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G1931", "Krimpenerwaard", "** toegevoegd per 01-01-2015"));
            bronhouderList.Add(new BronhouderFilterEntry("G1940", "De Fryske Marren", "** toegevoegd per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("G1942", "Gooise Meren", "** toegevoegd per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("G1945", "Berg en Dal", "** toegevoegd per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("G1948", "Meierijstad", "** toegevoegd per 01-01-2017"));
            bronhouderList.Add(new BronhouderFilterEntry("G1949", "Waadhoeke\u00A0", "** toegevoegd per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G1950", "Westerwolde", "** toegevoegd per 01-01-2018"));
            bronhouderList.Add(new BronhouderFilterEntry("G1952", "Midden-Groningen", "** toegevoegd per 01-01-2018"));

            // A second appended group of ** toegevoegd entries. Within this group the codes rise
            // steadily, from G1954 to G1978.
            bronhouderList.Add(new BronhouderFilterEntry("G1954", "Beekdaelen", "** toegevoegd per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1959", "Altena", "** toegevoegd per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1960", "West Betuwe", "** toegevoegd per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1961", "Vijfherenlanden", "** toegevoegd per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1963", "Hoeksche Waard", "** toegevoegd per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1966", "Het Hogeland", "** toegevoegd per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1969", "Westerkwartier", "** toegevoegd per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1970", "Noardeast-Fryslân", "** toegevoegd per 01-01-2019"));
            bronhouderList.Add(new BronhouderFilterEntry("G1978", "Molenlanden", "** toegevoegd per 01-01-2019"));

            // Twelve entries with a P prefix follow, P0020 to P0031 in rising order. Some
            // organisatie values repeat names already used by G entries: P0020 shares its name
            // with G0014, and P0026 with G0344. The code is the only thing that tells such entries
            // apart.
            bronhouderList.Add(new BronhouderFilterEntry("P0020", "Groningen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0021", "Friesland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0022", "Drenthe", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0023", "Overijssel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0024", "Flevoland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0025", "Gelderland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0026", "Utrecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0027", "Noord-Holland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0028", "Zuid-Holland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0029", "Zeeland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0030", "Noord-Brabant", ""));
            bronhouderList.Add(new BronhouderFilterEntry("P0031", "Limburg", ""));

            // Entries with a W prefix. Their info texts use ** vervallen and a third wording, **
            // nieuw, which Find treats no differently from the others.
            bronhouderList.Add(new BronhouderFilterEntry("W0151", "Waterschap Groot Salland", "** vervallen per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("W0152", "Waterschap Rijn en IJssel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0153", "Waterschap Veluwe", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("W0154", "Waterschap Vallei & Eem", "** vervallen per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("W0155", "Hoogheemraadschap Amstel, Gooi en Vecht", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0201", "Waterschap Regge en Dinkel", "** vervallen per 01-01-2014"));
            bronhouderList.Add(new BronhouderFilterEntry("W0372", "Hoogheemraadschap van Delfland", ""));
            // W0524 appears twice, here and on the next line, with different organisatie values.
            // Find returns the first match, so a lookup of W0524 always yields this entry.
            // CompareTo reports the two as equal.
            bronhouderList.Add(new BronhouderFilterEntry("W0524", "Waterschap Zeeuwse Eilanden", "** vervallen per 01-01-2011"));
            // This second W0524 entry can only be reached by iterating the list directly; the
            // first-match search in Find never returns it.
            bronhouderList.Add(new BronhouderFilterEntry("W0524", "Waterschap Zeeuws-Vlaanderen", "** vervallen per 01-01-2011"));

            bronhouderList.Add(new BronhouderFilterEntry("W0539", "Waterschap De Dommel", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0585", "Waterschap Roer en Overmaas", "** vervallen per 01-01-2017"));
            bronhouderList.Add(new BronhouderFilterEntry("W0621", "Waterschap Rivierenland", ""));
            // W0616 comes after W0621, another place where list order and code order differ.
            // Lookups are unaffected.
            bronhouderList.Add(new BronhouderFilterEntry("W0616", "Hoogheemraadschap van Rijnland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0636", "Hoogheemraadschap De Stichtse Rijnlanden", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0638", "Waterschap Peel en Maasvallei", "** vervallen per 01-01-2017"));
            bronhouderList.Add(new BronhouderFilterEntry("W0646", "Waterschap Hunze en Aa's", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0647", "Waterschap Noorderzijlvest", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0648", "Waterschap Reest en Wieden", "** vervallen per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("W0649", "Waterschap Velt en Vecht", "** vervallen per 01-01-2014"));
            bronhouderList.Add(new BronhouderFilterEntry("W0650", "Waterschap Zuiderzeeland", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0651", "Hoogheemraadschap Hollands Noorderkwartier", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0652", "Waterschap Brabantse Delta", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0653", "Wetterskip Fryslân", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0654", "Waterschap Aa en Maas", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0655", "Waterschap Hollandse Delta", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0656", "Hoogheemraadschap van Schieland en de Krimpenerwaard", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0659", "Waterschapsbedrijf Limburg", "** vervallen per 01-01-2017"));
            bronhouderList.Add(new BronhouderFilterEntry("W0661", "Waterschap Scheldestromen", ""));
            bronhouderList.Add(new BronhouderFilterEntry("W0662", "Waterschap Vallei en Veluwe", "** nieuw per 01-01-2013"));
            bronhouderList.Add(new BronhouderFilterEntry("W0663", "Waterschap Vechtstromen", "** nieuw per 01-01-2014"));
            bronhouderList.Add(new BronhouderFilterEntry("W0664", "Waterschap Drents Overijsselse Delta", "** nieuw per 01-01-2016"));
            bronhouderList.Add(new BronhouderFilterEntry("W0665", "Waterschap Limburg", "** nieuw per 01-01-2017"));

            // Entries with L, K and S prefixes close the list. They use the same constructor as
            // all the others, so they start Checked and are matched the same way by Find.
            bronhouderList.Add(new BronhouderFilterEntry("L0001", "Ministerie van Economische Zaken en Klimaat", ""));
            bronhouderList.Add(new BronhouderFilterEntry("L0002", "Ministerie van Infrastructuur en Waterstaat", ""));
            bronhouderList.Add(new BronhouderFilterEntry("L0003", "Ministerie van Defensie", ""));
            bronhouderList.Add(new BronhouderFilterEntry("L0004", "Prorail", ""));

            bronhouderList.Add(new BronhouderFilterEntry("K0001", "Kadaster", "** vervallen per 01-01-2018"));

            bronhouderList.Add(new BronhouderFilterEntry("S0001", "Samenwerkingsverband voor Bronhouders", ""));

            // The object stored in bronhouderList is the one returned. The first call and every
            // later call through the fast path therefore give Find the same list and the same
            // entry instances.
            return bronhouderList;
        }
    }
}
