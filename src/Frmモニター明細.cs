/*
 * Holds state only: a database connection, forty 基本項目 condition slots of the summary form's type,
 * and for five masters a code list, a used count and a free-selection flag.
 */
using System.Windows.Forms;

namespace Frmモニター明細 {
    public class mFrmモニター明細 : Form {
        public Npgsql.NpgsqlConnection gcnnMate;
        public Frm集計明細.mFrm集計明細.基本項目[] gPara基本 = new Frm集計明細.mFrm集計明細.基本項目[40];
        public int[] mudtTENPO_SET = new int[0], mudtBUMON_SET = new int[0], mudtSIIRE_SET = new int[0], mudtMAKER_SET = new int[0], mudtKISETU_SET = new int[0];
        public int mintTENPO_Free_MAX, mintBUMON_Free_MAX, mintSIIRE_Free_MAX, mintMAKER_Free_MAX, mintKISETU_Free_MAX;
        public bool mblnTenpoFree, mblnBumonFree, mblnSiireFree, mblnMakerFree, mblnKisetuFree;
    }
}
