/*
 * Provides the two-row Off/On table that CheckBoxItem uses, row 0 Off and row 1 On, plus
 * OnOffItem, a CheckBoxItem with nothing added.
 */
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    // CheckBox
    public class OnOffItem : CheckBoxItem
    {
        public OnOffItem(ParamDb_Node owner, string title, bool initial) : base(owner, title, initial)
        {
        }
    }

    static class OnOffList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static private ParameterTable[] table = new ParameterTable[] { 
            new ParameterTable("Off", "Off", "0"),
            new ParameterTable("On", "On",   "1")
        };
    }
}
