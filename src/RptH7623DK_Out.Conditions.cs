/*
 * Fills the report header with the search conditions chosen on the print-range form. Sub検索条件格納
 * reads that form's item table and text boxes and appends one row per active condition to a
 * caller-supplied DataTable (POSY, NAME, FROM, TO, TOFLAG), counting the rows in intJ. Sub検索条件設定
 * then copies the first rows of that table into four fixed label pairs. The four subTitle_*_Set
 * methods each list the selected codes from one selection sub-form (store, department, maker,
 * season), or show "全選択" when none is left unselected. Everything is read from the shared
 * ModH7623DK_Main.gFrmプリント範囲 instance, so that form and its sub-forms must be filled in before
 * these methods run.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace H7623DK
{
    /// <summary>
    /// クラス H7623DK のサマリの帳票出力クラスです。
    /// </summary>
    partial class RptH7623DK_Out
    {
        /// <summary>
         /// 検索条件格納()
         /// </summary>
        private void Sub検索条件格納(ref System.Data.DataTable dtbTitle, ref int intJ)
        {
            // One row variable is reused: each added row gets a fresh NewRow before it is filled.
            var dtrTitle = default(System.Data.DataRow);
            // Only item numbers 2, 13, 14 and 15 have cases, so every other pass of the loop does
            // nothing.
            var lngCNT = 1;

            // Walks item numbers 1 through 23 in ascending order, so rows are appended in
            // that order and a later caller reading rows by index sees year-month first when it is
            // present.
            do
            {
                // gudt項目Data is indexed directly by item number, so it must hold at least index 15
                // for the cases below.
                var mudt項目Data = ModH7623DK_Main.gFrmプリント範囲.gudt項目Data;

                switch (lngCNT)
                {
                    case 2: // 年月
                        // Year-month is included when its label is visible on the form, not when
                        // its mintFlag is set.
                        if (ModH7623DK_Main.gFrmプリント範囲.lbl年月.Visible == true)
                        {
                            // intJ is passed by ref and goes up once per appended row, adding to
                            // whatever count the caller passed in.
                            intJ += 1;
                            // 検索条件テーブルの値格納
                            dtrTitle = dtbTitle.NewRow();
                            dtrTitle["POSY"] = mudt項目Data[lngCNT].mintPosY;
                            // Start 1 and count -1 make Replace remove every "*", so a name "*年月"
                            // is stored as "年月".
                            dtrTitle["NAME"] = Strings.Replace(mudt項目Data[lngCNT].mstrName, "*", "", 1, -1, CompareMethod.Binary);
                            dtrTitle["FROM"] = ModH7623DK_Main.gFrmプリント範囲.txt年月From.Text;
                            dtrTitle["TO"] = ModH7623DK_Main.gFrmプリント範囲.txt年月To.Text;
                            // TOFLAG is copied as-is; Sub検索条件設定 shows only NAME and FROM.
                            dtrTitle["TOFLAG"] = mudt項目Data[lngCNT].mintToTxtFlag;
                            dtbTitle.Rows.Add(dtrTitle);
                        }
                        break;

                    case 13: // 集計委託先
                        // Only a mintFlag of exactly 1 adds the 集計委託先 row; any other value skips
                        // it.
                        if (mudt項目Data[lngCNT].mintFlag == 1)
                        {
                            intJ += 1;
                            // 検索条件テーブルの値格納
                            dtrTitle = dtbTitle.NewRow();
                            dtrTitle["POSY"] = mudt項目Data[lngCNT].mintPosY;
                            dtrTitle["NAME"] = Strings.Replace(mudt項目Data[lngCNT].mstrName, "*", "", 1, -1, CompareMethod.Binary);
                            dtrTitle["FROM"] = ModH7623DK_Main.gFrmプリント範囲.txt委託From.Text;
                            dtrTitle["TO"] = ModH7623DK_Main.gFrmプリント範囲.txt委託To.Text;
                            dtrTitle["TOFLAG"] = mudt項目Data[lngCNT].mintToTxtFlag;
                            dtbTitle.Rows.Add(dtrTitle);
                        }
                        break;

                    case 14: // レポート№
                        // Same mintFlag == 1 rule as item 13, reading the report-number range
                        // boxes.
                        if (mudt項目Data[lngCNT].mintFlag == 1)
                        {
                            intJ += 1;
                            // 検索条件テーブルの値格納
                            dtrTitle = dtbTitle.NewRow();
                            dtrTitle["POSY"] = mudt項目Data[lngCNT].mintPosY;
                            dtrTitle["NAME"] = Strings.Replace(mudt項目Data[lngCNT].mstrName, "*", "", 1, -1, CompareMethod.Binary);
                            dtrTitle["FROM"] = ModH7623DK_Main.gFrmプリント範囲.txtレポートFrom.Text;
                            dtrTitle["TO"] = ModH7623DK_Main.gFrmプリント範囲.txtレポートTo.Text;
                            dtrTitle["TOFLAG"] = mudt項目Data[lngCNT].mintToTxtFlag;
                            dtbTitle.Rows.Add(dtrTitle);
                        }
                        break;

                    case 15: // レジ回数
                        // The register-count row is gated by whether its From box is visible, like
                        // year-month.
                        if (ModH7623DK_Main.gFrmプリント範囲.txtレジFrom.Visible == true)
                        {
                            intJ += 1;
                            // 検索条件テーブルの値格納
                            dtrTitle = dtbTitle.NewRow();
                            dtrTitle["POSY"] = mudt項目Data[lngCNT].mintPosY;
                            dtrTitle["NAME"] = Strings.Replace(mudt項目Data[lngCNT].mstrName, "*", "", 1, -1, CompareMethod.Binary);
                            dtrTitle["FROM"] = ModH7623DK_Main.gFrmプリント範囲.txtレジFrom.Text;
                            dtrTitle["TO"] = ModH7623DK_Main.gFrmプリント範囲.txtレジTo.Text;
                            dtrTitle["TOFLAG"] = mudt項目Data[lngCNT].mintToTxtFlag;
                            dtbTitle.Rows.Add(dtrTitle);
                        }
                        break;
                }
                // Once the counter passes 23 the loop ends, so the items above 15 never add a row.
                lngCNT = lngCNT + 1;
            }
            while (lngCNT <= 23);
        }

        /// <summary>
         /// 検索条件設定()
         /// </summary>
        private void Sub検索条件設定(System.Data.DataTable dtbTitle, int intmax)
        {
            {
                // The bound is inclusive, so intmax must be at most Rows.Count - 1. Passing -1
                // shows nothing.
                for (var lngCNT = 0; lngCNT <= intmax; lngCNT++)
                {
                    // Rows beyond index 3 are still fetched but have no case, so they are not
                    // shown.
                    var dtrTitle = dtbTitle.Rows[lngCNT];
                    switch (lngCNT)
                    {
                        case 0:
                            // Labels are only switched on here. Slots with no row keep whatever
                            // visibility they already had.
                            lbl1.Visible = true;
                            lbl1From.Visible = true;
                            this.lbl1.Text = Conversions.ToString(dtrTitle["NAME"]);
                            lbl1From.Text = Conversions.ToString(dtrTitle["FROM"]);
                            break;
                        case 1:
                            lbl2.Visible = true;
                            lbl2From.Visible = true;
                            this.lbl2.Text = Conversions.ToString(dtrTitle["NAME"]);
                            lbl2From.Text = Conversions.ToString(dtrTitle["FROM"]);
                            break;
                        case 2:
                            lbl3.Visible = true;
                            lbl3From.Visible = true;
                            this.lbl3.Text = Conversions.ToString(dtrTitle["NAME"]);
                            lbl3From.Text = Conversions.ToString(dtrTitle["FROM"]);
                            break;
                        case 3:
                            lbl4.Visible = true;
                            lbl4from.Visible = true;
                            this.lbl4.Text = Conversions.ToString(dtrTitle["NAME"]);
                            lbl4from.Text = Conversions.ToString(dtrTitle["FROM"]);
                            break;
                    }
                }
            }
        }

        /// <summary>
         /// subTitle_Tenpo_Set
         /// </summary>
        private void subTitle_Tenpo_Set()
        {
            // The flag assumes all entries are selected until an unselected one is found.
            var tenpo_flg = default(bool);
            var cnt = default(int);
            var Max = default(int);
            // The list starts with one space, and each selected code adds its digits plus " ,".
            // With codes 3 and 12 selected and 5 not, the result is " 3 ,12 ," and the trailing
            // comma is kept.
            var str = " ";

            tenpo_flg = true;
            // Item 1's name has each "*" replaced by a space here, while Sub検索条件格納 removes the "*"
            // entirely.
            this.lbl11.Text = Strings.Replace(ModH7623DK_Main.gFrmプリント範囲.gudt項目Data[1].mstrName, "*", " ", 1, -1, CompareMethod.Binary);

            {
                var withBlock = ModH7623DK_Main.gFrmプリント範囲;

                // mintTenpo_Max is used as the entry count, so indexes 0 through Max-1 of
                // mudtTENPO_SET are read.
                Max = withBlock.gFrm店舗選択.mintTenpo_Max;

                // When Max is 0 the loop is skipped, the flag stays true and "全選択" is shown.
                for (cnt = 0; cnt <= Max - 1; cnt++)
                {
                    if (withBlock.gFrm店舗選択.mudtTENPO_SET[cnt].blnTSEL == true)
                    {
                        // The "0" format writes the code with no padding, so 7 becomes "7".
                        str = str + Strings.Format(withBlock.gFrm店舗選択.mudtTENPO_SET[cnt].intCd, "0") + " ,";
                    }
                    else
                    {
                        tenpo_flg = false;
                    }
                }
            }
            // The label shows "全選択" only when no entry was unselected. If no entry is selected,
            // the text stays a single space.
            if (tenpo_flg == true)
            {
                str = "全選択";
            }

            this.lbl11nm.Text = str;
        }

        /// <summary>
         /// subTitle_Bumon_Set
         /// </summary>
        private void subTitle_Bumon_Set()
        {
            var Bumon_flg = default(bool);
            var cnt = default(int);
            var Max = default(int);
            var str = " ";

            Bumon_flg = true;
            // Same steps as the store title, using item 6's name and the department selection
            // form.
            this.lbl12.Text = Strings.Replace(ModH7623DK_Main.gFrmプリント範囲.gudt項目Data[6].mstrName, "*", " ", 1, -1, CompareMethod.Binary);

            {
                var withBlock = ModH7623DK_Main.gFrmプリント範囲;

                // mintBumon_Max bounds mudtBUMON_SET the same way the store count bounds its
                // array. A count of 0 yields "全選択".
                Max = withBlock.gFrm部門選択.mintBumon_Max;

                for (cnt = 0; cnt <= Max - 1; cnt++)
                {
                    if (withBlock.gFrm部門選択.mudtBUMON_SET[cnt].blnBSEL == true)
                    {
                        str = str + Strings.Format(withBlock.gFrm部門選択.mudtBUMON_SET[cnt].intCd, "0") + " ,";
                    }
                    else
                    {
                        // One unselected department is enough to print the explicit code list
                        // instead of "全選択".
                        Bumon_flg = false;
                    }
                }
            }
            if (Bumon_flg == true)
            {
                str = "全選択";
            }

            this.lbl12NM.Text = str;
        }

        /// <summary>
         /// subTitle_Maker_Set
         /// </summary>
        private void subTitle_Maker_Set()
        {
            var Maker_flg = default(bool);
            var cnt = default(int);
            var Max = default(int);
            var str = " ";

            Maker_flg = true;
            // Same steps again, using item 8's name and the maker selection form and its blnSEL
            // flags.
            this.lbl13.Text = Strings.Replace(ModH7623DK_Main.gFrmプリント範囲.gudt項目Data[8].mstrName, "*", " ", 1, -1, CompareMethod.Binary);

            {
                var withBlock = ModH7623DK_Main.gFrmプリント範囲;

                Max = withBlock.gFrmメーカー選択.mintmaker_Max;

                for (cnt = 0; cnt <= Max - 1; cnt++)
                {
                    if (withBlock.gFrmメーカー選択.mudtmaker_SET[cnt].blnSEL == true)
                    {
                        // Each selected maker code is appended as digits plus " ,", in array
                        // order.
                        str = str + Strings.Format(withBlock.gFrmメーカー選択.mudtmaker_SET[cnt].intCd, "0") + " ,";
                    }
                    else
                    {
                        Maker_flg = false;
                    }
                }
            }
            if (Maker_flg == true)
            {
                str = "全選択";
            }

            this.lbl13NM.Text = str;
        }


        /// <summary>
         /// subTitle_Kisetu_Set
         /// </summary>
        private void subTitle_Kisetu_Set()
        {
            var Kisetu_flg = default(bool);
            var cnt = default(int);
            var Max = default(int);
            var str = " ";

            Kisetu_flg = true;
            // Same steps for seasons, using item 19's name and the season selection form.
            this.lbl14.Text = Strings.Replace(ModH7623DK_Main.gFrmプリント範囲.gudt項目Data[19].mstrName, "*", " ", 1, -1, CompareMethod.Binary);

            {
                var withBlock = ModH7623DK_Main.gFrmプリント範囲;

                Max = withBlock.gFrm季節選択.mintKisetu_Max;

                for (cnt = 0; cnt <= Max - 1; cnt++)
                {
                    if (withBlock.gFrm季節選択.mudtKISETU_SET[cnt].blnSEL == true)
                    {
                        // Season codes follow the same format, so codes 1 and 4 selected with 2
                        // unselected give " 1 ,4 ,".
                        str = str + Strings.Format(withBlock.gFrm季節選択.mudtKISETU_SET[cnt].intCd, "0") + " ,";
                    }
                    else
                    {
                        Kisetu_flg = false;
                    }
                }
            }
            if (Kisetu_flg == true)
            {
                str = "全選択";
            }

            // lbl14NM gets either the code list, "全選択" or the lone starting space.
            this.lbl14NM.Text = str;
        }
    }
}
