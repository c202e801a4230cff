/*
 * Defines the audio type list used by AudioOptionItem: three rows, each pairing a file code with
 * its display text.
 */
using System;
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class AudioTypeItem : ListItem
    {
        public AudioTypeItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Audio Type";
            // Index 2 is the "Analog Only" row with file code "1", not the first row.
            DefaultIndex = 2;
            table = AudioTypeList.GetParameterTable();
        }
    }

    static class AudioTypeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static private ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("0", "All"),
            new ParameterTable("2", "Digital Only"),
            new ParameterTable("1", "Analog Only"),
        };
    }
}
