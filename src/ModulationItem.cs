/*
 * Defines the modulation list of six rows, each pairing a file code, display text and remote code.
 */
using System.Windows.Forms;

namespace Calvelin.Scaner.SS
{
    public class ModulationItem : ListItem
    {
        public ModulationItem(ParamDb_Node owner)
            : base(owner)
        {
            TitleName = "Modulation";
            // Row 0 is Auto, which saves as "Auto" and returns "AUTO" from ToRmtString.
            DefaultIndex = 0;
            table = ModulationList.GetParameterTable();
        }
    }

    static class ModulationList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }

        static private ParameterTable[] table = new ParameterTable[] { 
            new ParameterTable("Auto", "Auto", "AUTO"),
            new ParameterTable("AM", "AM", "AM"),
            new ParameterTable("NFM", "NFM", "NFM"),
            new ParameterTable("FM", "FM", "FM"),
            new ParameterTable("WFM", "WFM", "WFM"),
            new ParameterTable("FMB", "FMB", "FMB"),
        };
    }
}
