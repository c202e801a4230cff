using System.Drawing;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// The scanner models the program knows. The first four are the targets chosen at start; the
    /// others are named by shared tables.
    /// </summary>
    public enum TargetFamily
    {
        BC160J,
        BC260J,
        UBCD160DN,
        UBCD260DN,
        BCDx36,
        WrA60,
        WrA60D,
        WX6000,
        WX6500
    }

    /// <summary>
    /// The target model and font of this run.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// The targets in the order of the opening dialog; the saved setting is an index into it.
        /// </summary>
        public static readonly TargetFamily[] Targets = { TargetFamily.BC160J, TargetFamily.BC260J, TargetFamily.UBCD160DN, TargetFamily.UBCD260DN };

        public static string ApplicationName { get { return "BCD160DN_SS"; } }

        public static TargetFamily TargetModel { get; set; }

        public static Font Font { get; set; }

        public static int ConvTargetModelToIndex(TargetFamily model)
        {
            int n = System.Array.IndexOf(Targets, model);
            return n < 0 ? 0 : n;
        }

        /// <summary>
        /// An index outside the list selects the first target.
        /// </summary>
        public static void SetTargetModel(int index)
        {
            TargetModel = (0 <= index && index < Targets.Length) ? Targets[index] : Targets[0];
        }
    }
}
