/*
 * Number dialog for how many days to back up, from 0 to 400; on OK the chosen value is copied into
 * _DaysToBackup.
 */
namespace Builder
{
    public class frmNumDaysToBackup : NumberDialog
    {
        public int _DaysToBackup;

        public frmNumDaysToBackup(int DaysToBackup)
            : base("Backup X Days", "Days to back up:", 400, DaysToBackup)
        {
        }

        protected override void KeepNumber()
        {
            _DaysToBackup = (int)spnNumber.Value;
        }
    }
}
