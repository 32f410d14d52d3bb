// The states of a POS slip that the cashier (Frm_LibPOS.调单与打印.cs) names under POS.DP5800Printer; no file
// of the first commit holds them. Written from their callers: each is used by its name
// (ToString) to pick the slips FrmD_ChoosePiaoOut lists.
namespace POS.DP5800Printer
{
    public enum POSGobal_Statement
    {
        Unchecked,
        Checked,
        Checked_PreUnLoad
    }
}
