namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// A progress report that starts stage Stage of a ProgressBox; bCancel shows its Cancel button.
    /// </summary>
    public class Report
    {
        public int Stage;
        public bool bCancel;

        public Report(int stage)
        {
            Stage = stage;
            bCancel = true;
        }
    }
}
