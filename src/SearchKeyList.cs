/*
 * Supplies the choice list for search key settings, picking one of two static tables from
 * Settings.TargetModel on every access. Feedback_ServiceListName writes service list names into
 * the display text of the table chosen at that moment. Because the arrays are static, those names
 * remain for every later caller of GetParameterTable until they are written again. The two tables
 * differ in length and in where the service list entries start.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace Calvelin.Scaner.SS
{
    static class SearchKeyList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }
        
        /// <summary>
        /// The model is read each time, so a change of target model switches tables on the next
        /// access.
        /// </summary>
        private static ParameterTable[] table
        {
            get
            {
                switch (Settings.TargetModel)
                {
                    case TargetFamily.WrA60:
                    case TargetFamily.WrA60D:
                        return table_uac;

                    case TargetFamily.WX6000:
                    case TargetFamily.WX6500:
                    default:
                        return table_ue;
                }
            }
        }

        private static ParameterTable[] table_uac = 
        {
            new ParameterTable(".", "Not Assign"),
            new ParameterTable("CTM_SEARCH", "Custom Search"),
            new ParameterTable("SVC_1", "Service List 1"),
            new ParameterTable("SVC_2", "Service List 2"),
            new ParameterTable("SVC_3", "Service List 3"),
            new ParameterTable("SVC_4", "Service List 4"),
            new ParameterTable("SVC_5", "Service List 5"),
            new ParameterTable("SVC_6", "Service List 6"),
            new ParameterTable("SVC_7", "Service List 7"),
            new ParameterTable("SVC_8", "Service List 8"),
            new ParameterTable("SVC_9", "Service List 9"),
            new ParameterTable("SVC_10", "Service List 10"),
            new ParameterTable("SVC_11", "Service List 11")
        };

        private static ParameterTable[] table_ue = 
        {
            new ParameterTable(".", "Not Assign"),
            new ParameterTable("CTM_SEARCH", "Custom Search"),
            new ParameterTable("TONE_OUT", "Tone Out"),
            new ParameterTable("B_SCOPE", "Band Scope"),
            new ParameterTable("SVC_1", "Service List 1"),
            new ParameterTable("SVC_2", "Service List 2"),
            new ParameterTable("SVC_3", "Service List 3"),
            new ParameterTable("SVC_4", "Service List 4"),
            new ParameterTable("SVC_5", "Service List 5"),
            new ParameterTable("SVC_6", "Service List 6"),
            new ParameterTable("SVC_7", "Service List 7"),
            new ParameterTable("SVC_8", "Service List 8"),
            new ParameterTable("SVC_9", "Service List 9"),
            new ParameterTable("SVC_10", "Service List 10"),
            new ParameterTable("SVC_11", "Service List 11"),
            new ParameterTable("SVC_12", "Service List 12"),
            new ParameterTable("SVC_13", "Service List 13"),
            new ParameterTable("SVC_14", "Service List 14"),
        };

        public static void Feedback_ServiceListName(string[] Names)
        {
            int p = 0;
            int shift;

            // shift is the index of the "SVC_1" entry in the matching table: 2 in the shorter
            // table and 4 in the longer one.
            switch (Settings.TargetModel)
            {
                case TargetFamily.WrA60:
                case TargetFamily.WrA60D:
                    shift = 2;
                    break;

                case TargetFamily.WX6000:
                case TargetFamily.WX6500:
                default:
                    shift = 4;
                    break;
            }
            if (Names != null)
            {
                foreach (string Name in Names)
                {
                    if (Name != null)
                    {
                        // Names past the last service entry are ignored. The shorter table holds
                        // 11 service entries and the longer one holds 14.
                        if (shift + p < table.Length)
                        {
                            // A null name keeps its entry unchanged but still uses up a position.
                            // With the names "Fire", null, "EMS" on a WX6000, entry 4 becomes
                            // "(SVC1)Fire" and entry 6 becomes "(SVC3)EMS".
                            table[shift + p].szDisp = "(SVC" + (p + 1).ToString() + ")" + Name;
                        }
                    }
                    p++;
                }
            }
        }
    }
}
