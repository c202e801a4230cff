/*
 * Defines the tone list behind AudioOptionItem's CTCSS/DCS part: a Search row followed by CTCSS
 * tones and DCS codes, each row holding a file code, a display string and a remote code. The
 * ListItem base does every lookup against this table by row index, so selecting, saving, remote
 * transfer and sorting all depend on which row is chosen and where it sits. Value exposes that raw
 * row index.
 */
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Inherits ListItem's lookups unchanged; only the title, default row and table differ.
    /// </summary>
    public class CtcssDcsItem : ListItem
    {
        /// <summary>
        /// DefaultIndex is set before table; the setter touches only the index, so this order is
        /// harmless, but every reader needs table assigned before it runs.
        /// </summary>
        public CtcssDcsItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "CTCSS/DCS";
            // Row 0 is the Search row, so an item never set otherwise shows "Search", saves "Srch"
            // and returns "127" from ToRmtString.
            DefaultIndex = 0;
            // Editing rows here changes both the selectable items and the dialog choices, which
            // AudioOptionItem copies from the same table.
            table = CtcssDcsList.GetParameterTable();
        }

        /// <summary>
        /// Returns the row index, not the remote code: "CTCSS 67.0Hz" gives 1 and the Search row
        /// gives 0. The DefaultIndex setter in the constructor writes 0 into it, so it does not
        /// read -1 after construction.
        /// </summary>
        public int Value
        {
            get
            {
                return value;
            }
        }
    }

    /// <summary>
    /// Row order matters beyond display: ListItem.Compare returns the difference of row indexes, so
    /// items sort by their position here rather than by frequency or code text, and D023, placed
    /// right after the CTCSS rows, sorts ahead of D006.
    /// </summary>
    static class CtcssDcsList
    {
        /// <summary>
        /// Returns the shared array itself, so a caller writing into it would change every
        /// CtcssDcsItem at once.
        /// </summary>
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        /// <summary>
        /// Lookups match whole strings: FromFile compares the first field, FromGui the second and
        /// FromRmt the third, each stopping at the first hit. Example: FromGui("DCS 023") finds row
        /// 51, after which ToFileString yields "D023". No display string here parses as a decimal,
        /// so ListItem's numeric fallback never matches this table, and the widest display, "CTCSS
        /// 100.0Hz", makes GetWidth return 13.
        /// </summary>
        static private ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Srch", "Search", "127"),
            new ParameterTable("C67.0", "CTCSS 67.0Hz", "64"),
            new ParameterTable("C69.3", "CTCSS 69.3Hz", "65"),
            new ParameterTable("C71.9", "CTCSS 71.9Hz", "66"),
            new ParameterTable("C74.4", "CTCSS 74.4Hz", "67"),
            new ParameterTable("C77.0", "CTCSS 77.0Hz", "68"),
            new ParameterTable("C79.7", "CTCSS 79.7Hz", "69"),
            new ParameterTable("C82.5", "CTCSS 82.5Hz", "70"),
            new ParameterTable("C85.4", "CTCSS 85.4Hz", "71"),
            new ParameterTable("C88.5", "CTCSS 88.5Hz", "72"),
            new ParameterTable("C91.5", "CTCSS 91.5Hz", "73"),
            new ParameterTable("C94.8", "CTCSS 94.8Hz", "74"),
            new ParameterTable("C97.4", "CTCSS 97.4Hz", "75"),
            new ParameterTable("C100.0", "CTCSS 100.0Hz", "76"),
            new ParameterTable("C103.5", "CTCSS 103.5Hz", "77"),
            new ParameterTable("C107.2", "CTCSS 107.2Hz", "78"),
            new ParameterTable("C110.9", "CTCSS 110.9Hz", "79"),
            new ParameterTable("C114.8", "CTCSS 114.8Hz", "80"),
            new ParameterTable("C118.8", "CTCSS 118.8Hz", "81"),
            new ParameterTable("C123.0", "CTCSS 123.0Hz", "82"),
            new ParameterTable("C127.3", "CTCSS 127.3Hz", "83"),
            new ParameterTable("C131.8", "CTCSS 131.8Hz", "84"),
            new ParameterTable("C136.5", "CTCSS 136.5Hz", "85"),
            new ParameterTable("C141.3", "CTCSS 141.3Hz", "86"),
            new ParameterTable("C146.2", "CTCSS 146.2Hz", "87"),
            new ParameterTable("C151.4", "CTCSS 151.4Hz", "88"),
            new ParameterTable("C156.7", "CTCSS 156.7Hz", "89"),
            new ParameterTable("C159.8", "CTCSS 159.8Hz", "90"),
            new ParameterTable("C162.2", "CTCSS 162.2Hz", "91"),
            new ParameterTable("C165.5", "CTCSS 165.5Hz", "92"),
            new ParameterTable("C167.9", "CTCSS 167.9Hz", "93"),
            new ParameterTable("C171.3", "CTCSS 171.3Hz", "94"),
            new ParameterTable("C173.8", "CTCSS 173.8Hz", "95"),
            new ParameterTable("C177.3", "CTCSS 177.3Hz", "96"),
            new ParameterTable("C179.9", "CTCSS 179.9Hz", "97"),
            new ParameterTable("C183.5", "CTCSS 183.5Hz", "98"),
            new ParameterTable("C186.2", "CTCSS 186.2Hz", "99"),
            new ParameterTable("C189.9", "CTCSS 189.9Hz", "100"),
            new ParameterTable("C192.8", "CTCSS 192.8Hz", "101"),
            new ParameterTable("C196.6", "CTCSS 196.6Hz", "102"),
            new ParameterTable("C199.5", "CTCSS 199.5Hz", "103"),
            new ParameterTable("C203.5", "CTCSS 203.5Hz", "104"),
            new ParameterTable("C206.5", "CTCSS 206.5Hz", "105"),
            new ParameterTable("C210.7", "CTCSS 210.7Hz", "106"),
            new ParameterTable("C218.1", "CTCSS 218.1Hz", "107"),
            new ParameterTable("C225.7", "CTCSS 225.7Hz", "108"),
            new ParameterTable("C229.1", "CTCSS 229.1Hz", "109"),
            new ParameterTable("C233.6", "CTCSS 233.6Hz", "110"),
            new ParameterTable("C241.8", "CTCSS 241.8Hz", "111"),
            new ParameterTable("C250.3", "CTCSS 250.3Hz", "112"),
            new ParameterTable("C254.1", "CTCSS 254.1Hz", "113"),
            new ParameterTable("D023", "DCS 023", "128"),
            new ParameterTable("D006", "DCS 006", "232"),
            new ParameterTable("D007", "DCS 007", "233"),
            new ParameterTable("D015", "DCS 015", "234"),
            new ParameterTable("D017", "DCS 017", "235"),
            new ParameterTable("D021", "DCS 021", "236"),
            new ParameterTable("D025", "DCS 025", "129"),
            new ParameterTable("D026", "DCS 026", "130"),
            new ParameterTable("D031", "DCS 031", "131"),
            new ParameterTable("D032", "DCS 032", "132"),
            new ParameterTable("D036", "DCS 036", "133"),
            new ParameterTable("D043", "DCS 043", "134"),
            new ParameterTable("D047", "DCS 047", "135"),
            new ParameterTable("D050", "DCS 050", "237"),
            new ParameterTable("D051", "DCS 051", "136"),
            new ParameterTable("D053", "DCS 053", "137"),
            new ParameterTable("D054", "DCS 054", "138"),
            new ParameterTable("D065", "DCS 065", "139"),
            new ParameterTable("D071", "DCS 071", "140"),
            new ParameterTable("D072", "DCS 072", "141"),
            new ParameterTable("D073", "DCS 073", "142"),
            new ParameterTable("D074", "DCS 074", "143"),
            new ParameterTable("D114", "DCS 114", "144"),
            new ParameterTable("D115", "DCS 115", "145"),
            new ParameterTable("D116", "DCS 116", "146"),
            new ParameterTable("D122", "DCS 122", "147"),
            new ParameterTable("D125", "DCS 125", "148"),
            new ParameterTable("D131", "DCS 131", "149"),
            new ParameterTable("D132", "DCS 132", "150"),
            new ParameterTable("D134", "DCS 134", "151"),
            new ParameterTable("D141", "DCS 141", "238"),
            new ParameterTable("D143", "DCS 143", "152"),
            new ParameterTable("D145", "DCS 145", "153"),
            new ParameterTable("D152", "DCS 152", "154"),
            new ParameterTable("D155", "DCS 155", "155"),
            new ParameterTable("D156", "DCS 156", "156"),
            new ParameterTable("D162", "DCS 162", "157"),
            new ParameterTable("D165", "DCS 165", "158"),
            new ParameterTable("D172", "DCS 172", "159"),
            new ParameterTable("D174", "DCS 174", "160"),
            new ParameterTable("D205", "DCS 205", "161"),
            new ParameterTable("D212", "DCS 212", "162"),
            new ParameterTable("D214", "DCS 214", "239"),
            new ParameterTable("D223", "DCS 223", "163"),
            new ParameterTable("D225", "DCS 225", "164"),
            new ParameterTable("D226", "DCS 226", "165"),
            new ParameterTable("D243", "DCS 243", "166"),
            new ParameterTable("D244", "DCS 244", "167"),
            new ParameterTable("D245", "DCS 245", "168"),
            new ParameterTable("D246", "DCS 246", "169"),
            new ParameterTable("D251", "DCS 251", "170"),
            new ParameterTable("D252", "DCS 252", "171"),
            new ParameterTable("D255", "DCS 255", "172"),
            new ParameterTable("D261", "DCS 261", "173"),
            new ParameterTable("D263", "DCS 263", "174"),
            new ParameterTable("D265", "DCS 265", "175"),
            new ParameterTable("D266", "DCS 266", "176"),
            new ParameterTable("D271", "DCS 271", "177"),
            new ParameterTable("D274", "DCS 274", "178"),
            new ParameterTable("D306", "DCS 306", "179"),
            new ParameterTable("D311", "DCS 311", "180"),
            new ParameterTable("D315", "DCS 315", "181"),
            new ParameterTable("D325", "DCS 325", "182"),
            new ParameterTable("D331", "DCS 331", "183"),
            new ParameterTable("D332", "DCS 332", "184"),
            new ParameterTable("D343", "DCS 343", "185"),
            new ParameterTable("D346", "DCS 346", "186"),
            new ParameterTable("D351", "DCS 351", "187"),
            new ParameterTable("D356", "DCS 356", "188"),
            new ParameterTable("D364", "DCS 364", "189"),
            new ParameterTable("D365", "DCS 365", "190"),
            new ParameterTable("D371", "DCS 371", "191"),
            new ParameterTable("D411", "DCS 411", "192"),
            new ParameterTable("D412", "DCS 412", "193"),
            new ParameterTable("D413", "DCS 413", "194"),
            new ParameterTable("D423", "DCS 423", "195"),
            new ParameterTable("D431", "DCS 431", "196"),
            new ParameterTable("D432", "DCS 432", "197"),
            new ParameterTable("D445", "DCS 445", "198"),
            new ParameterTable("D446", "DCS 446", "199"),
            new ParameterTable("D452", "DCS 452", "200"),
            new ParameterTable("D454", "DCS 454", "201"),
            new ParameterTable("D455", "DCS 455", "202"),
            new ParameterTable("D462", "DCS 462", "203"),
            new ParameterTable("D464", "DCS 464", "204"),
            new ParameterTable("D465", "DCS 465", "205"),
            new ParameterTable("D466", "DCS 466", "206"),
            new ParameterTable("D503", "DCS 503", "207"),
            new ParameterTable("D506", "DCS 506", "208"),
            new ParameterTable("D516", "DCS 516", "209"),
            new ParameterTable("D523", "DCS 523", "210"),
            new ParameterTable("D526", "DCS 526", "211"),
            new ParameterTable("D532", "DCS 532", "212"),
            new ParameterTable("D546", "DCS 546", "213"),
            new ParameterTable("D565", "DCS 565", "214"),
            new ParameterTable("D606", "DCS 606", "215"),
            new ParameterTable("D612", "DCS 612", "216"),
            new ParameterTable("D624", "DCS 624", "217"),
            new ParameterTable("D627", "DCS 627", "218"),
            new ParameterTable("D631", "DCS 631", "219"),
            new ParameterTable("D632", "DCS 632", "220"),
            new ParameterTable("D654", "DCS 654", "221"),
            new ParameterTable("D662", "DCS 662", "222"),
            new ParameterTable("D664", "DCS 664", "223"),
            new ParameterTable("D703", "DCS 703", "224"),
            new ParameterTable("D712", "DCS 712", "225"),
            new ParameterTable("D723", "DCS 723", "226"),
            new ParameterTable("D731", "DCS 731", "227"),
            new ParameterTable("D732", "DCS 732", "228"),
            new ParameterTable("D734", "DCS 734", "229"),
            new ParameterTable("D743", "DCS 743", "230"),
            new ParameterTable("D754", "DCS 754", "231"),
        };
    }
}
