/*
 * Fills a section report from the shared table ModH7623DK_Main.gdtbMain and from module-level
 * settings. DataInitialize runs first: it sets page numbering and GrpFSub visibility from flags,
 * fills the search-condition and header labels, registers the unbound fields, resets both counters
 * and starts the progress display. FetchData then hands over one row per call until mintMax rows
 * are done, formatting each count and amount plus a thousands value floored from the amount. The
 * Format handlers shade detail rows in turn, add bookmarks, and recompute thousands values in the
 * group footers from their summed text. The counter i is shared by Detail_Format and
 * GrpFSub_Format.
 */
using GrapeCity.ActiveReports.SectionReportModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace H7623DK
{
	/// <summary>
	/// H7623DK_現物仕入予定の帳票出力
	/// </summary>
	public partial class RptH7623DK_Out
	{

		/// <summary>
		/// Runs once before the first FetchData call. Every field must be added to Fields here
		/// before a value is assigned to it, or here or in FetchData.
		/// </summary>
		private void RptH7623DK_Out_DataInitialize(System.Object sender, System.EventArgs e)
		{
			// When gintIniTotalPage is 1, txtTotalPage keeps a running sum over the whole report
			// (SummaryRunning.All). The per-page number box and Label5 are then hidden, and Label6
			// moves to 9.66.
			if (ModH7623DK_Main.gintIniTotalPage == 1)
			{
				Label6.Left = 9.66f;
				txtTotalPage.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
				txtPage.Visible = false;
				Label5.Visible = false;
			}
			// A value of 1 shows the GrpFSub footer and 2 hides it. Any other value leaves the
			// designed visibility as it is.
			switch (ModH7623DK_Main.gintRbn3_Type)
			{
				case 1:
					GrpFSub.Visible = true;
					break;
				case 2:
					GrpFSub.Visible = false;
					break;
			}
			// Both label routines read shared module state and run before any row is fetched, so
			// header text is already set when the first page is formatted.
			sub検索条件設定処理();
			subヘッダー項目設定処理();
			Fields.Add("PGMID");
			Fields.Add("VER");
			Fields.Add("SEQ");
			Fields.Add("DATE");
			Fields.Add("TITLE");
			Fields.Add("TENPOCD");
			Fields.Add("TENPONM");
			Fields.Add("TENPO_Key");
			Fields.Add("SUB_Key");
			Fields.Add("NAME");
			Fields.Add("KOSU_Z0");
			Fields.Add("UKEI_Z0");
			Fields.Add("UKEI_Z0D");
			Fields.Add("KOSU_Z1");
			Fields.Add("UKEI_Z1");
			Fields.Add("UKEI_Z1D");
			Fields.Add("KOSU_Z2");
			Fields.Add("UKEI_Z2");
			Fields.Add("UKEI_Z2D");
			Fields.Add("KOSU_ZA");
			Fields.Add("UKEI_ZA");
			Fields.Add("UKEI_ZAD");
			Fields.Add("KOSU_ZB");
			Fields.Add("UKEI_ZB");
			Fields.Add("UKEI_ZBD");
			Fields.Add("KOSU_ZAI");
			Fields.Add("UKEI_ZAI");
			Fields.Add("UKEI_ZAID");
			Fields.Add("KOSU_H0");
			Fields.Add("UKEI_H0");
			Fields.Add("UKEI_H0D");
			Fields.Add("KOSU_H1");
			Fields.Add("UKEI_H1");
			Fields.Add("UKEI_H1D");
			Fields.Add("KOSU_TA");
			Fields.Add("UKEI_TA");
			Fields.Add("UKEI_TAD");
			Fields.Add("KOSU_TB");
			Fields.Add("UKEI_TB");
			Fields.Add("UKEI_TBD");
			// mintI is the index of the next row FetchData will read. i is the row-parity counter
			// that Detail_Format uses for shading.
			mintI = 0;
			i = 0;

			Fields["PGMID"].Value = ModH7623DK_Main.gstrPGMID;
			Fields["VER"].Value = ModH7623DK_Main.gstrVER;
			// The "#######0" pattern prints at least one digit and no group separators. For
			// example, 12 becomes "12" and 0 becomes "0".
			Fields["SEQ"].Value = Strings.Format(ModH7623DK_Main.gobjCommDB.mintPrintSEQ_999, "#######0");
			Fields["DATE"].Value = Strings.Format(DateAndTime.Now, "印字日時 : yyyy年MM月dd日 HH:mm:ss");
			// The "0000/00" pattern splits a six-digit month integer. For example, 202404 becomes
			// "2024/04", which is followed by a space and the header title.
			Fields["TITLE"].Value = Strings.Format(ModH7623DK_Main.gintMonth_0, "0000/00") + " " + ModH7623DK_Main.gHeaderTitle;

			// Slot 0 holds the progress maximum (the row count) and slot 1 holds the current
			// position. FetchData advances slot 1 once per row.
			ModH7623DK_Main.gcntFP.mcntFPintPbar[0] = mintMax;
			ModH7623DK_Main.gcntFP.mcntFPintPbar[1] = 0;
			ModH7623DK_Main.gcntFP.cntsubFP_Disp(6);
		}

		private void RptH7623DK_Out_FetchData(System.Object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
			// EOF is set once mintI reaches mintMax, so a mintMax of 0 produces a report with no
			// detail rows. mintMax must not exceed the row count of gdtbMain, or Rows[mintI] goes
			// out of range.
			if (mintI > mintMax - 1)
			{
				eArgs.EOF = true;
			}
			else
			{

				RowM = ModH7623DK_Main.gdtbMain.Rows[mintI];

				// The raw integer keys are kept apart from the display text. TENPOCD is blanked
				// for total rows, but TENPO_Key still carries 99998 or 99999.
				Fields["TENPO_Key"].Value = Conversions.ToInteger(RowM["TENPO"]);
				Fields["SUB_Key"].Value = Conversions.ToInteger(RowM["SUB"]);

				// Store values 99998 and 99999 mark total rows: the code is left blank and a fixed
				// total caption is shown. Any other value prints as a plain integer with "0", and
				// its name comes from gFnc店舗名称取得.
				switch (Conversions.ToInteger(RowM["TENPO"]))
				{
					case 99998:
						Fields["TENPOCD"].Value = "";
						Fields["TENPONM"].Value = "指定店合計";
						break;
					case 99999:
						Fields["TENPOCD"].Value = "";
						Fields["TENPONM"].Value = "店舗合計";
						break;
					default:
						Fields["TENPOCD"].Value = Strings.Format(Conversions.ToInteger(RowM["TENPO"]), "0");
						Fields["TENPONM"].Value = ModH7623DK_Main.gFnc店舗名称取得(Conversions.ToInteger(RowM["TENPO"]));
						break;
				}
				
				Fields["NAME"].Value = Conversions.ToString(RowM["NAME"]);
				// The "#,##0" pattern adds thousands separators and prints zero as "0". For
				// example, 1234567 becomes "1,234,567".
				Fields["KOSU_Z0"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_Z0"]), "#,##0");
				Fields["UKEI_Z0"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_Z0"]), "#,##0");
				// Each D field is the amount divided by 1000 and floored by Conversion.Int. For
				// example, 12,345 gives 12, and -1,500 gives -2 rather than -1. The same rule
				// repeats for every amount column below.
				Fields["UKEI_Z0D"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_Z0"]) / 1000d), "#,##0");

				Fields["KOSU_Z1"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_Z1"]), "#,##0");
				Fields["UKEI_Z1"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_Z1"]), "#,##0");
				Fields["UKEI_Z1D"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_Z1"]) / 1000d), "#,##0");

				Fields["KOSU_Z2"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_Z2"]), "#,##0");
				Fields["UKEI_Z2"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_Z2"]), "#,##0");
				Fields["UKEI_Z2D"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_Z2"]) / 1000d), "#,##0");

				Fields["KOSU_ZA"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_ZA"]), "#,##0");
				Fields["UKEI_ZA"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_ZA"]), "#,##0");
				Fields["UKEI_ZAD"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_ZA"]) / 1000d), "#,##0");

				Fields["KOSU_ZB"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_ZB"]), "#,##0");
				Fields["UKEI_ZB"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_ZB"]), "#,##0");
				Fields["UKEI_ZBD"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_ZB"]) / 1000d), "#,##0");

				Fields["KOSU_ZAI"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_ZAI"]), "#,##0");
				Fields["UKEI_ZAI"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_ZAI"]), "#,##0");
				Fields["UKEI_ZAID"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_ZAI"]) / 1000d), "#,##0");

				Fields["KOSU_H0"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_H0"]), "#,##0");
				Fields["UKEI_H0"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_H0"]), "#,##0");
				Fields["UKEI_H0D"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_H0"]) / 1000d), "#,##0");

				Fields["KOSU_H1"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_H1"]), "#,##0");
				Fields["UKEI_H1"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_H1"]), "#,##0");
				Fields["UKEI_H1D"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_H1"]) / 1000d), "#,##0");

				Fields["KOSU_TA"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_TA"]), "#,##0");
				Fields["UKEI_TA"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_TA"]), "#,##0");
				Fields["UKEI_TAD"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_TA"]) / 1000d), "#,##0");

				Fields["KOSU_TB"].Value = Strings.Format(Conversions.ToInteger(RowM["KOSU_TB"]), "#,##0");
				Fields["UKEI_TB"].Value = Strings.Format(Conversions.ToInteger(RowM["UKEI_TB"]), "#,##0");
				Fields["UKEI_TBD"].Value = Strings.Format(Conversion.Int(Conversions.ToInteger(RowM["UKEI_TB"]) / 1000d), "#,##0");

				// The index is advanced only after all fields are filled. The progress position
				// therefore equals the number of rows already handed to the report.
				mintI = mintI + 1;

				ModH7623DK_Main.gcntFP.mcntFPintPbar[1] = mintI;
				ModH7623DK_Main.gcntFP.cntsubFP_Disp(6);
				// Returning EOF false makes the report render this row and call FetchData again.
				eArgs.EOF = false;
			}
		}

		/// <summary>
		/// Adds a bookmark built from the store code and name labels, then alternates the row
		/// colour. Even values of i give White and odd values give WhiteSmoke. GrpFSub_Format
		/// resets i to 0, so shading restarts at White after each sub-group footer.
		/// </summary>
		private void Detail_Format(System.Object sender, System.EventArgs e)
		{
			this.Detail.AddBookmark("(店舗:" + lblTenpoCD.Text + ")" + lblTenpoNM.Text);
			if (i % 2 == 0)
			{
				this.Detail.BackColor = Color.White;
			}
			else
			{
				this.Detail.BackColor = Color.WhiteSmoke;
			}
			i = i + 1;
		}

		/// <summary>
		/// The footer totals are parsed back from their text and then floored to thousands. This
		/// rounds the summed amount once instead of adding up rounded detail values. For example,
		/// detail amounts of 1,500 and 1,600 show 1 and 1, but their footer total of 3,100 shows 3.
		/// </summary>
		private void GrpFSub_Format(System.Object sender, System.EventArgs e)
		{
			txtUkei_Z0D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_Z0.Text) / 1000), "#,##0");
			txtUkei_Z1D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_Z1.Text) / 1000), "#,##0");
			txtUkei_Z2D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_Z2.Text) / 1000), "#,##0");
			txtUkei_ZAD.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_ZA.Text) / 1000), "#,##0");
			txtUkei_ZBD.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_ZB.Text) / 1000), "#,##0");
			txtUkei_ZAID.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_ZAI.Text) / 1000), "#,##0");
			txtUkei_H0D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_H0.Text) / 1000), "#,##0");
			txtUkei_H1D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_H1.Text) / 1000), "#,##0");
			txtUkei_TAD.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_TA.Text) / 1000), "#,##0");
			txtUkei_TBD.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtUkei_TB.Text) / 1000), "#,##0");

			// Resets the shading counter so the next group's first detail row is White.
			i = 0;
		}

		/// <summary>
		/// Same thousands recomputation as GrpFSub_Format, but for the store-level totals. This
		/// handler does not reset i.
		/// </summary>
		private void GrpFTenpo_Format(System.Object sender, System.EventArgs e)
		{
			txtTUkei_Z0D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_Z0.Text) / 1000), "#,##0");
			txtTUkei_Z1D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_Z1.Text) / 1000), "#,##0");
			txtTUkei_Z2D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_Z2.Text) / 1000), "#,##0");
			txtTUkei_ZAD.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_ZA.Text) / 1000), "#,##0");
			txtTUkei_ZBD.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_ZB.Text) / 1000), "#,##0");
			txtTUkei_ZAID.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_ZAI.Text) / 1000), "#,##0");
			txtTUkei_H0D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_H0.Text) / 1000), "#,##0");
			txtTUkei_H1D.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_H1.Text) / 1000), "#,##0");
			txtTUkei_TAD.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_TA.Text) / 1000), "#,##0");
			txtTUkei_TBD.Text = Strings.Format(Conversion.Int((double)Conversions.ToInteger(txtTUkei_TB.Text) / 1000), "#,##0");
		}

		/// <summary>
		/// Sets the period labels from the module's month and date integers and from two day
		/// numbers on the print-range form. Column headings come from entries 2 and 3 of
		/// gudt帳票ヘッダー項目Data.
		/// </summary>
		private void subヘッダー項目設定処理()
		{
			Frmプリント範囲.mFrmプリント範囲 objFrmPrn = ModH7623DK_Main.gFrmプリント範囲;

			lblH001.Text = Strings.Format(ModH7623DK_Main.gintMonth_Z0, "0000/00");

			lblH002.Text = Strings.Format(ModH7623DK_Main.gintMonth_Z1, "0000/00");

			lblH003.Text = Strings.Format(ModH7623DK_Main.gintMonth_Z2, "0000/00");


			// Builds a month followed by a day number. For example, a month of 202403 and a day
			// text of "15" give "2024/03～15日". A day text that is not numeric makes
			// Conversions.ToInteger throw.
			lblH004.Text = Strings.Format(ModH7623DK_Main.gintMonth_Z0, "0000/00") + "～" + Strings.Format(Conversions.ToInteger(objFrmPrn.txt委託From.Text), "0") + "日";

			lblH005.Text = Strings.Format(ModH7623DK_Main.gintMonth_Z1, "0000/00") + "～" + Strings.Format(Conversions.ToInteger(objFrmPrn.txtレポートFrom.Text), "0") + "日";


			// The "0000/00/00" pattern splits an eight-digit date. For example, 20240331 becomes
			// "2024/03/31".
			lblH006.Text = Strings.Format(ModH7623DK_Main.gintDate_Zai, "0000/00/00");

			lblH007.Text = Strings.Format(ModH7623DK_Main.gintMonth_0, "0000/00");

			lblH008.Text = Strings.Format(ModH7623DK_Main.gintMonth_1, "0000/00");


			lblH009.Text = Strings.Format(ModH7623DK_Main.gintMonth_0, "0000/00");

			lblH010.Text = Strings.Format(ModH7623DK_Main.gintMonth_0, "0000/00");


			ModH7623DK_Main.帳票ヘッダー項目[] Header_Data;
			Header_Data = ModH7623DK_Main.gudt帳票ヘッダー項目Data;

			// Entry 3 supplies the lblH199 caption: name 4 when gintRbn3_Type is 1, and name 3
			// when it is 2. Any other value leaves the label unchanged.
			int index_I = 3;
			switch (ModH7623DK_Main.gintRbn3_Type)
			{
				case 1:
					lblH199.Text = Header_Data[index_I].mstrHeaderNm4;
					break;
				case 2:
					lblH199.Text = Header_Data[index_I].mstrHeaderNm3;
					break;
			}

			// Entry 2 supplies the column headings. Some names are repeated across several labels,
			// such as name 1 on the three month columns.
			int index = 2;
			lblH101.Text = Header_Data[index].mstrHeaderNm1;
			lblH102.Text = Header_Data[index].mstrHeaderNm1;
			lblH103.Text = Header_Data[index].mstrHeaderNm1;

			lblH104.Text = Header_Data[index].mstrHeaderNm2;
			lblH105.Text = Header_Data[index].mstrHeaderNm2;

			lblH106.Text = Header_Data[index].mstrHeaderNm3;

			lblH107.Text = Header_Data[index].mstrHeaderNm4;
			lblH108.Text = Header_Data[index].mstrHeaderNm4;

			lblH109.Text = Header_Data[index].mstrHeaderNm5;

			lblH110.Text = Header_Data[index].mstrHeaderNm6;

			objFrmPrn = null;
			return;
		}

		/// <summary>
		/// Builds the condition table, fills it through Sub検索条件格納, and copies its rows in POSY
		/// order into a second table for Sub検索条件設定. It then sets the radio-option label and the
		/// store, department, maker and season title sections.
		/// </summary>
		private void sub検索条件設定処理()
		{
			IEnumerator objenum = default(IEnumerator);
			DataTable dtb = null;
			DataTable dtw = new DataTable();
			int intItemPos = 0;
			string strSortCond = " POSY ";

			//'***************************
			//'帳票タイトル表示用テーブル
			//'***************************
			subdtbTitle_New_Set(ref dtw);

			// intItemPos starts at -1 and is passed by reference. Whatever value Sub検索条件格納 leaves
			// in it is passed on to Sub検索条件設定.
			intItemPos = -1;
			Sub検索条件格納(ref dtw, ref intItemPos);

			DataView dv = dtw.DefaultView;
			// Clone copies only the schema. Importing rows in the sorted view's order therefore
			// yields a table whose physical row order follows POSY.
			dtb = dtw.Clone();
			dv.Sort = strSortCond;
			try
			{
				objenum = dv.GetEnumerator();
				while (objenum.MoveNext())
				{
					DataRowView rowv = (DataRowView)objenum.Current;
					dtb.ImportRow(rowv.Row);
				}
			}
			finally
			{
				if (objenum is System.IDisposable)
				{
					(objenum as System.IDisposable)?.Dispose();
				}
			}
			//'***************************
			//'帳票タイトル表示
			//'***************************
			dtw.Clear();
			// From here dtw refers to the sorted copy, not the original table.
			dtw = dtb;
			Sub検索条件設定(dtw, intItemPos);

			dtw = null;

			//'***************************
			//'チェックボックス名称取得
			//'***************************
			int index_i = 3;
			// Only when entry 3's flag is 1 does lbl21 become visible. It then shows the group
			// name, two spaces, and the check name chosen by gintRbn3_Type (1 through 8). For
			// other type values the text is left unchanged.
			if (ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mintFlag == 1)
			{
				lbl21.Visible = true;

				switch (ModH7623DK_Main.gintRbn3_Type)
				{
					case 1:
						lbl21.Text = ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrGbxNm + Strings.Space(2) + ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrchkNm1;
						break;
					case 2:
						lbl21.Text = ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrGbxNm + Strings.Space(2) + ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrchkNm2;
						break;
					case 3:
						lbl21.Text = ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrGbxNm + Strings.Space(2) + ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrchkNm3;
						break;
					case 4:
						lbl21.Text = ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrGbxNm + Strings.Space(2) + ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrchkNm4;
						break;
					case 5:
						lbl21.Text = ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrGbxNm + Strings.Space(2) + ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrchkNm5;
						break;
					case 6:
						lbl21.Text = ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrGbxNm + Strings.Space(2) + ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrchkNm6;
						break;
					case 7:
						lbl21.Text = ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrGbxNm + Strings.Space(2) + ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrchkNm7;
						break;
					case 8:
						lbl21.Text = ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrGbxNm + Strings.Space(2) + ModH7623DK_Main.gudtラジオボックス項目Data[index_i].mstrchkNm8;
						break;
				}
			}

			//'***********************
			//'指定店舗タイトル表示
			//'***********************
			subTitle_Tenpo_Set();

			//'***********************
			//'指定部門タイトル表示
			//'***********************
			subTitle_Bumon_Set();

			//'***********************
			//'指定メーカータイトル表示
			//'***********************
			subTitle_Maker_Set();

			//'***********************
			//'指定季節タイトル表示
			//'***********************
			subTitle_Kisetu_Set();
			return;

		}
		/// <summary>
		/// Defines the five condition columns with defaults, so rows added without values hold ""
		/// or 0. Lookups must use the exact column name "To". Because Columns.Add rejects an
		/// existing name, this must run on a table that does not yet have these columns.
		/// </summary>
		private void subdtbTitle_New_Set(ref DataTable dtbtitle)
		{
			//'***************************
			//'検索条件テーブル生成
			//'***************************

			dtbtitle.Clear();

			dtbtitle.Columns.Add("NAME", typeof(string));
			dtbtitle.Columns.Add("POSY", typeof(int));
			dtbtitle.Columns.Add("FROM", typeof(string));
			dtbtitle.Columns.Add("To", typeof(string));
			dtbtitle.Columns.Add("TOFLAG", typeof(int));

			dtbtitle.Columns["NAME"].DefaultValue = "";
			dtbtitle.Columns["POSY"].DefaultValue = 0;
			dtbtitle.Columns["FROM"].DefaultValue = "";
			dtbtitle.Columns["To"].DefaultValue = "";
			dtbtitle.Columns["TOFLAG"].DefaultValue = 0;
		}

	}
}
