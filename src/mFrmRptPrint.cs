/*
 * A full-screen form that builds and runs the report as soon as it loads, then hands the laid-out
 * document to the viewer, the printer or the PDF exporter. The PDF goes to the file name chosen
 * earlier through mClsCommDB; Escape closes the form with Cancel.
 */
using System;
using System.Windows.Forms;

namespace H7623DK
{
	/// <summary>
	/// Runs the report and, by gintPrintType, shows it (1), prints it (2) or exports it as PDF (3).
	/// </summary>
	public class mFrmRptPrint : Form
	{
		private GrapeCity.ActiveReports.Viewer.Win.Viewer Viewer1;

		public mFrmRptPrint()
		{
			Viewer1 = new GrapeCity.ActiveReports.Viewer.Win.Viewer { Dock = DockStyle.Fill };
			Controls.Add(Viewer1);
			Text = "印刷プレビュー";
			StartPosition = FormStartPosition.Manual;
			Bounds = Screen.PrimaryScreen.WorkingArea;
			KeyPreview = true;
			KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel; };
			Load += mFrmRptPrint_Load;
		}

		private void mFrmRptPrint_Load(object sender, EventArgs e)
		{
			ModH7623DK_Main.gcntFP = ModH7623DK_Main.gFrmプリント範囲.CntFP;
			RptH7623DK_Out rpt = new RptH7623DK_Out();
			rpt.Run();
			switch (ModH7623DK_Main.gintPrintType)
			{
				case 1:
					Viewer1.Document = rpt.Document;
					// Returns without setting DialogResult, so the form stays open for the
					// preview.
					return;
				case 2:
					string strPrinter = ModH7623DK_Main.gstrPrinterNm;
					// Falls back from the chosen printer to the settings-file printer, then to the
					// system default printer.
					if (string.IsNullOrEmpty(strPrinter)) strPrinter = ModH7623DK_Main.gstrIniプリンター;
					if (string.IsNullOrEmpty(strPrinter)) strPrinter = new System.Drawing.Printing.PrinterSettings().PrinterName;
					rpt.Document.Printer.PrinterName = strPrinter ?? "";
					rpt.Document.Print(false, false, false);
					break;
				case 3:
					new GrapeCity.ActiveReports.Export.Pdf.Section.PdfExport().Export(rpt.Document, ModH7623DK_Main.gobjCommDB.mstrCSV_Write_File_Name);
					break;
			}
			DialogResult = DialogResult.OK; // Mono ignores Close() while another modal form is active
		}
	}
}
