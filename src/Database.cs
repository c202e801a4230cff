/*
 * Holds the settings of the target model as twelve root nodes in static fields and groups them
 * into ordered stages. Clear must run before any other member, since Nodes and Run read Stages and
 * it stays null until then. Load, Save and the modified flags walk the nodes in stage order, and
 * the scanner transfers go through Run, which reports one progress number per stage.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// Every setting of the target model, as one root node a group. Clear makes them anew with the
    /// defaults of Settings.TargetModel.
    /// </summary>
    public static class Database
    {
        /// <summary>
        /// Clear assigns new objects to all twelve fields, so a reference kept elsewhere still
        /// points at the old node afterwards.
        /// </summary>
        public static DbChannelDatabase ChannelDatabase;
        public static DbCustomBroadcastScreen CustomBroadcastScreen;
        public static DbPresetBroadcastScreen PresetBroadcastScreen;
        public static DbGlobalOption GlobalOption;
        public static DbSearchOption GeneralSearch;
        public static DbCloseCall CloseCall;
        public static DbCustomSearch CustomSearch;
        public static DbSearchLockoutList SearchLockouts;
        public static DbIfExchanges IfExchanges;
        public static DbServiceList ServiceList;
        public static DbServiceSearch ServiceSearch;
        public static DbBandDefaults BandDefaults;

        /// <summary>
        /// The nodes in the stages of a scanner write or read: one stage a line.
        /// </summary>
        private static ParamDb_Node[][] Stages;

        private static IEnumerable<ParamDb_Node> Nodes
        {
            // Flattens the stages in order, GlobalOption first and ChannelDatabase last; Save
            // writes lines in this order and Load searches tags in it.
            get { return Stages.SelectMany(s => s); }
        }

        public static void Clear()
        {
            ChannelDatabase = new DbChannelDatabase(null);
            CustomBroadcastScreen = new DbCustomBroadcastScreen(null);
            PresetBroadcastScreen = new DbPresetBroadcastScreen(null);
            GlobalOption = new DbGlobalOption(null);
            GeneralSearch = new DbSearchOption(null);
            CloseCall = new DbCloseCall(null);
            CustomSearch = new DbCustomSearch(null);
            SearchLockouts = new DbSearchLockoutList(null);
            IfExchanges = new DbIfExchanges(null);
            ServiceList = new DbServiceList(null);
            ServiceSearch = new DbServiceSearch(null);
            BandDefaults = new DbBandDefaults(null);
            // Eleven stages hold the twelve nodes; adding or removing a stage shifts the final
            // Report numbers that WriteToTarget and ReadFromTarget document.
            Stages = new ParamDb_Node[][]
            {
                new ParamDb_Node[] { GlobalOption },
                new ParamDb_Node[] { PresetBroadcastScreen, CustomBroadcastScreen },
                new ParamDb_Node[] { GeneralSearch },
                new ParamDb_Node[] { ServiceSearch },
                new ParamDb_Node[] { CloseCall },
                new ParamDb_Node[] { CustomSearch },
                new ParamDb_Node[] { SearchLockouts },
                new ParamDb_Node[] { IfExchanges },
                new ParamDb_Node[] { ServiceList },
                new ParamDb_Node[] { BandDefaults },
                new ParamDb_Node[] { ChannelDatabase },
            };
        }

        public static bool IsModified()
        {
            // A child's Modified setter also marks its parent, so checking the root nodes is
            // enough to see a change anywhere below them.
            return Nodes.Any(n => n.Modified);
        }

        public static void ClearModified()
        {
            foreach (ParamDb_Node n in Nodes)
            {
                n.Modified = false;
            }
        }

        public static void SetModified()
        {
            // Marking one root is enough to make IsModified return true.
            GlobalOption.Modified = true;
        }

        /// <summary>
        /// Starts from the defaults and reads each line into the node that knows its tag; lines
        /// with an unknown tag are skipped. A file that cannot be read leaves the data as it was.
        /// </summary>
        public static void Load(string path)
        {
            string[] lines = File.ReadAllLines(path);
            Clear();
            foreach (string line in lines)
            {
                string[] p = line.Split('\t');
                // If two nodes list the same tag, the node in the earlier stage takes the line.
                ParamDb_Node node = Nodes.FirstOrDefault(n => n.GetFileItemTags().Contains(p[0]));
                if (node != null)
                {
                    // The node gets the whole split line, with the tag still at index 0.
                    node.ReadFile(p[0], p);
                }
            }
            // Reading sets values through the items, which can raise Modified; clearing afterwards
            // makes a freshly loaded database count as unchanged.
            ClearModified();
        }

        public static void Save(string path)
        {
            using (StreamWriter w = new StreamWriter(path))
            {
                foreach (ParamDb_Node n in Nodes)
                {
                    n.WriteFile(w);
                }
            }
            // This runs only if every line was written and the writer closed without an exception,
            // so a failed save keeps the flags set.
            ClearModified();
        }

        /// <summary>
        /// Stage 1 erases the scanner's memory, stages 2 to 12 write the nodes, 13 is complete.
        /// </summary>
        public static void WriteToTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            worker.ReportProgress(0, new Report(1));
            // Any reply other than "CLR,OK" throws here, before any node is sent.
            rmt.Command("CLR", true);
            Run(worker, e, 2, n => n.WriteToTarget(worker, e, rmt));
        }

        /// <summary>
        /// Stages 1 to 11 read the nodes, 12 is complete.
        /// </summary>
        public static void ReadFromTarget(BackgroundWorker worker, DoWorkEventArgs e, Remote rmt)
        {
            Run(worker, e, 1, n => n.ReadFromTarget(worker, e, rmt));
        }

        private static void Run(BackgroundWorker worker, DoWorkEventArgs e, int stage, System.Action<ParamDb_Node> transfer)
        {
            foreach (ParamDb_Node[] nodes in Stages)
            {
                // The current number is reported and then advanced. With a start of 2, the loop
                // reports 2 to 12, and the last line reports 13.
                worker.ReportProgress(0, new Report(stage++));
                foreach (ParamDb_Node n in nodes)
                {
                    // Cancellation is checked between nodes, not during a transfer. On cancel the
                    // final completion report is never sent.
                    if (worker.CancellationPending || e.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // An exception from the transfer ends the loop and passes up to the worker.
                    transfer(n);
                }
            }
            worker.ReportProgress(0, new Report(stage));
        }
    }
}
