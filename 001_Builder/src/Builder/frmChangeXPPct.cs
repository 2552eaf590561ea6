/*
 * Number dialog for the maximum game XP percent, from 0 to 100; on OK the chosen value is copied
 * into MaxGameXPPct.
 */
namespace Builder
{
    public class frmChangeXPPct : NumberDialog
    {
        public int MaxGameXPPct;

        public frmChangeXPPct(int Pct)
            : base("Change Max Game XP %", "Max Game XP %:", 100, Pct)
        {
        }

        protected override void KeepNumber()
        {
            MaxGameXPPct = (int)spnNumber.Value;
        }
    }
}
