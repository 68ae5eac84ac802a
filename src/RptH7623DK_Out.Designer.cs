using System.Runtime.CompilerServices;
using GrapeCity.ActiveReports.SectionReportModel;

namespace H7623DK
{
	public partial class RptH7623DK_Out
	{
		public RptH7623DK_Out()
		{
			InitializeComponent();
			mintMax = ModH7623DK_Main.gdtbMain.Rows.Count;
		}

		private static readonly string[] mstrKbn = { "Z0", "Z1", "Z2", "ZA", "ZB", "ZAI", "H0", "H1", "TA", "TB" };

		private static T Ctl<T>(T c, string name, float left, float top, float width, string text, string field = null, TextAlignment align = TextAlignment.Left, bool visible = true) where T : ARControl
		{
			c.Name = name;
			c.Left = left;
			c.Top = top;
			c.Width = width;
			c.Height = 0.18f;
			c.Text = text;
			c.DataField = field;
			c.Alignment = align;
			c.Visible = visible;
			return c;
		}

		/// <summary>Per column (Z0 Z1 Z2 ZA ZB ZAI H0 H1 TA TB at 1.2 + 0.95 n): the KOSU sum, the thousands box
		/// (filled by the footer's Format handler) and the hidden UKEI sum it is taken from.</summary>
		private static TextBox[] Sums(string[] kosuNames, string ukei, string group)
		{
			string[] k = mstrKbn;
			var t = new TextBox[30];
			for (int n = 0; n < 10; n++)
			{
				float x = 1.2f + 0.95f * n;
				t[3 * n] = Ctl(new TextBox { SummaryType = SummaryType.SubTotal, SummaryFunc = SummaryFunc.Sum, SummaryGroup = group, OutputFormat = "#,##0" }, kosuNames[n], x, 0.02f, 0.45f, "", "KOSU_" + k[n], TextAlignment.Right);
				t[3 * n + 1] = Ctl(new TextBox(), ukei + k[n] + "D", x + 0.45f, 0.02f, 0.5f, "", null, TextAlignment.Right);
				t[3 * n + 2] = Ctl(new TextBox { SummaryType = SummaryType.SubTotal, SummaryFunc = SummaryFunc.Sum, SummaryGroup = group, OutputFormat = "#,##0" }, ukei + k[n], x + 0.45f, 0.02f, 0.5f, "", "UKEI_" + k[n], TextAlignment.Right, false);
			}
			return t;
		}

		private void InitializeComponent()
		{
			const TextAlignment R = TextAlignment.Right, M = TextAlignment.Center, L = TextAlignment.Left;
			string[] k = mstrKbn;
			_PageHeader = new PageHeader { Name = "PageHeader", Height = 1.35f };
			_GrpHTenpo = new GroupHeader { Name = "GrpHTenpo", Height = 0.25f, DataField = "TENPO_Key", NewPage = NewPage.Before };
			_GrpHSub = new GroupHeader { Name = "GrpHSub", Height = 0f, DataField = "SUB_Key" };
			_Detail = new Detail { Name = "Detail", Height = 0.19f };
			_GrpFSub = new GroupFooter { Name = "GrpFSub", Height = 0.22f };
			_GrpFTenpo = new GroupFooter { Name = "GrpFTenpo", Height = 0.25f };
			_PageFooter = new PageFooter { Name = "PageFooter", Height = 0f };

			_PageHeader.Controls.AddRange(new ARControl[] {
				_Label1 = Ctl(new Label(), "Label1", 0f, 0f, 0.35f, "PGM"),
				_txtPGMID = Ctl(new TextBox(), "txtPGMID", 0.35f, 0f, 0.7f, "", "PGMID"),
				_txtVer = Ctl(new TextBox(), "txtVer", 1.05f, 0f, 1.0f, "", "VER"),
				_Label3 = Ctl(new Label(), "Label3", 2.05f, 0f, 0.35f, "SEQ"),
				_txtSEQ = Ctl(new TextBox(), "txtSEQ", 2.4f, 0f, 0.6f, "", "SEQ"),
				_txtHead = Ctl(new TextBox(), "txtHead", 3.2f, 0f, 4.6f, "", "TITLE", M),
				_txtPage = Ctl(new TextBox { SummaryType = SummaryType.PageCount, SummaryRunning = SummaryRunning.All }, "txtPage", 8.8f, 0f, 0.35f, "", null, R),
				_Label5 = Ctl(new Label(), "Label5", 9.15f, 0f, 0.15f, "/", null, M),
				_txtTotalPage = Ctl(new TextBox { SummaryType = SummaryType.PageCount, SummaryRunning = SummaryRunning.None }, "txtTotalPage", 9.3f, 0f, 0.35f, ""),
				_Label6 = Ctl(new Label(), "Label6", 9.75f, 0f, 0.25f, "頁"),
				_Label4 = Ctl(new Label(), "Label4", 7.9f, 0.62f, 2.0f, "（金額：千円）", null, R),
				_lbl1 = Ctl(new Label(), "lbl1", 0f, 0.22f, 0.95f, "", null, L, false),
				_lbl1From = Ctl(new Label(), "lbl1From", 0.95f, 0.22f, 0.7f, "", null, L, false),
				_lbl2 = Ctl(new Label(), "lbl2", 1.7f, 0.22f, 0.95f, "", null, L, false),
				_lbl2From = Ctl(new Label(), "lbl2From", 2.65f, 0.22f, 0.7f, "", null, L, false),
				_lbl3 = Ctl(new Label(), "lbl3", 3.4f, 0.22f, 0.95f, "", null, L, false),
				_lbl3From = Ctl(new Label(), "lbl3From", 4.35f, 0.22f, 0.7f, "", null, L, false),
				_lbl4 = Ctl(new Label(), "lbl4", 5.1f, 0.22f, 0.95f, "", null, L, false),
				_lbl4from = Ctl(new Label(), "lbl4from", 6.05f, 0.22f, 0.7f, "", null, L, false),
				_lblDATE = Ctl(new Label(), "lblDATE", 6.9f, 0.22f, 3.0f, "", "DATE", R),
				_lbl11 = Ctl(new Label(), "lbl11", 0f, 0.42f, 0.7f, ""),
				_lbl11nm = Ctl(new Label(), "lbl11nm", 0.7f, 0.42f, 1.75f, ""),
				_lbl12 = Ctl(new Label(), "lbl12", 2.5f, 0.42f, 0.7f, ""),
				_lbl12NM = Ctl(new Label(), "lbl12NM", 3.2f, 0.42f, 1.75f, ""),
				_lbl13 = Ctl(new Label(), "lbl13", 5.0f, 0.42f, 0.7f, ""),
				_lbl13NM = Ctl(new Label(), "lbl13NM", 5.7f, 0.42f, 1.75f, ""),
				_lbl14 = Ctl(new Label(), "lbl14", 7.5f, 0.42f, 0.7f, ""),
				_lbl14NM = Ctl(new Label(), "lbl14NM", 8.2f, 0.42f, 1.7f, ""),
				_lbl21 = Ctl(new Label(), "lbl21", 0f, 0.62f, 3.0f, "", null, L, false),
				_lblH199 = Ctl(new Label(), "lblH199", 0f, 1.1f, 1.2f, "") });
			var h1 = new Label[10];
			var h0 = new Label[10];
			var d = new Label[20];
			for (int n = 0; n < 10; n++)
			{
				float x = 1.2f + 0.95f * n;
				h1[n] = Ctl(new Label(), "lblH1" + (n + 1).ToString("00"), x, 0.9f, 0.95f, "", null, M);
				h0[n] = Ctl(new Label(), "lblH0" + (n + 1).ToString("00"), x, 1.1f, 0.95f, "", null, M);
				d[2 * n] = Ctl(new Label(), "Label" + (7 + 2 * n), x, 0.01f, 0.45f, "", "KOSU_" + k[n], R);
				d[2 * n + 1] = Ctl(new Label(), "Label" + (8 + 2 * n), x + 0.45f, 0.01f, 0.5f, "", "UKEI_" + k[n] + "D", R);
			}
			_lblH101 = h1[0]; _lblH102 = h1[1]; _lblH103 = h1[2]; _lblH104 = h1[3]; _lblH105 = h1[4];
			_lblH106 = h1[5]; _lblH107 = h1[6]; _lblH108 = h1[7]; _lblH109 = h1[8]; _lblH110 = h1[9];
			_lblH001 = h0[0]; _lblH002 = h0[1]; _lblH003 = h0[2]; _lblH004 = h0[3]; _lblH005 = h0[4];
			_lblH006 = h0[5]; _lblH007 = h0[6]; _lblH008 = h0[7]; _lblH009 = h0[8]; _lblH010 = h0[9];
			_PageHeader.Controls.AddRange(h1);
			_PageHeader.Controls.AddRange(h0);

			_GrpHTenpo.Controls.AddRange(new ARControl[] {
				_lblTenpoCD = Ctl(new Label(), "lblTenpoCD", 0f, 0.05f, 0.5f, "", "TENPOCD"),
				_lblTenpoNM = Ctl(new Label(), "lblTenpoNM", 0.55f, 0.05f, 2.5f, "", "TENPONM") });

			_Label2 = Ctl(new Label(), "Label2", 0f, 0.01f, 1.2f, "", "NAME");
			_Label7 = d[0]; _Label8 = d[1]; _Label9 = d[2]; _Label10 = d[3]; _Label11 = d[4];
			_Label12 = d[5]; _Label13 = d[6]; _Label14 = d[7]; _Label15 = d[8]; _Label16 = d[9];
			_Label17 = d[10]; _Label18 = d[11]; _Label19 = d[12]; _Label20 = d[13]; _Label21 = d[14];
			_Label22 = d[15]; _Label23 = d[16]; _Label24 = d[17]; _Label25 = d[18]; _Label26 = d[19];
			_Detail.Controls.Add(_Label2);
			_Detail.Controls.AddRange(d);

			var s = Sums(new[] { "TextBox4", "TextBox7", "TextBox10", "TextBox13", "TextBox16", "TextBox19", "TextBox22", "TextBox25", "TextBox28", "TextBox5" }, "txtUkei_", "GrpHSub");
			_TextBox4 = s[0]; _txtUkei_Z0D = s[1]; _txtUkei_Z0 = s[2];
			_TextBox7 = s[3]; _txtUkei_Z1D = s[4]; _txtUkei_Z1 = s[5];
			_TextBox10 = s[6]; _txtUkei_Z2D = s[7]; _txtUkei_Z2 = s[8];
			_TextBox13 = s[9]; _txtUkei_ZAD = s[10]; _txtUkei_ZA = s[11];
			_TextBox16 = s[12]; _txtUkei_ZBD = s[13]; _txtUkei_ZB = s[14];
			_TextBox19 = s[15]; _txtUkei_ZAID = s[16]; _txtUkei_ZAI = s[17];
			_TextBox22 = s[18]; _txtUkei_H0D = s[19]; _txtUkei_H0 = s[20];
			_TextBox25 = s[21]; _txtUkei_H1D = s[22]; _txtUkei_H1 = s[23];
			_TextBox28 = s[24]; _txtUkei_TAD = s[25]; _txtUkei_TA = s[26];
			_TextBox5 = s[27]; _txtUkei_TBD = s[28]; _txtUkei_TB = s[29];
			_TextBox2 = Ctl(new TextBox(), "TextBox2", 0.3f, 0.02f, 0.9f, "小計");
			_GrpFSub.Controls.Add(_TextBox2);
			_GrpFSub.Controls.AddRange(s);

			var t = Sums(new[] { "TextBox6", "TextBox11", "TextBox15", "TextBox20", "TextBox24", "TextBox29", "TextBox32", "TextBox35", "TextBox38", "TextBox1" }, "txtTUkei_", "GrpHTenpo");
			_TextBox6 = t[0]; _txtTUkei_Z0D = t[1]; _txtTUkei_Z0 = t[2];
			_TextBox11 = t[3]; _txtTUkei_Z1D = t[4]; _txtTUkei_Z1 = t[5];
			_TextBox15 = t[6]; _txtTUkei_Z2D = t[7]; _txtTUkei_Z2 = t[8];
			_TextBox20 = t[9]; _txtTUkei_ZAD = t[10]; _txtTUkei_ZA = t[11];
			_TextBox24 = t[12]; _txtTUkei_ZBD = t[13]; _txtTUkei_ZB = t[14];
			_TextBox29 = t[15]; _txtTUkei_ZAID = t[16]; _txtTUkei_ZAI = t[17];
			_TextBox32 = t[18]; _txtTUkei_H0D = t[19]; _txtTUkei_H0 = t[20];
			_TextBox35 = t[21]; _txtTUkei_H1D = t[22]; _txtTUkei_H1 = t[23];
			_TextBox38 = t[24]; _txtTUkei_TAD = t[25]; _txtTUkei_TA = t[26];
			_TextBox1 = t[27]; _txtTUkei_TBD = t[28]; _txtTUkei_TB = t[29];
			_TextBox3 = Ctl(new TextBox(), "TextBox3", 0.3f, 0.02f, 0.9f, "合計");
			_GrpFTenpo.Controls.Add(_TextBox3);
			_GrpFTenpo.Controls.AddRange(t);

			this.Sections.AddRange(new Section[] { _PageHeader, _GrpHTenpo, _GrpHSub, _Detail, _GrpFSub, _GrpFTenpo, _PageFooter });
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;

			this.DataInitialize += new System.EventHandler(this.RptH7623DK_Out_DataInitialize);
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.RptH7623DK_Out_FetchData);
			_Detail.Format += new System.EventHandler(this.Detail_Format);
			_GrpFSub.Format += new System.EventHandler(this.GrpFSub_Format);
			_GrpFTenpo.Format += new System.EventHandler(this.GrpFTenpo_Format);
		}

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail { get { return _Detail; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Detail = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GrpFSub { get { return _GrpFSub; } [MethodImpl(MethodImplOptions.Synchronized)] set { _GrpFSub = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5 { get { return _Label5; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Label5 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label Label6 { get { return _Label6; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Label6 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1 { get { return _lbl1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl1 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl11 { get { return _lbl11; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl11 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl11nm { get { return _lbl11nm; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl11nm = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl12 { get { return _lbl12; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl12 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl12NM { get { return _lbl12NM; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl12NM = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl13 { get { return _lbl13; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl13 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl13NM { get { return _lbl13NM; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl13NM = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl14 { get { return _lbl14; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl14 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl14NM { get { return _lbl14NM; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl14NM = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl1From { get { return _lbl1From; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl1From = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2 { get { return _lbl2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl21 { get { return _lbl21; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl21 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl2From { get { return _lbl2From; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl2From = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3 { get { return _lbl3; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl3From { get { return _lbl3From; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl3From = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4 { get { return _lbl4; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl4 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lbl4from { get { return _lbl4from; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lbl4from = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH001 { get { return _lblH001; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH001 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH002 { get { return _lblH002; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH002 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH003 { get { return _lblH003; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH003 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH004 { get { return _lblH004; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH004 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH005 { get { return _lblH005; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH005 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH006 { get { return _lblH006; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH006 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH007 { get { return _lblH007; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH007 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH008 { get { return _lblH008; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH008 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH009 { get { return _lblH009; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH009 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH010 { get { return _lblH010; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH010 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH101 { get { return _lblH101; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH101 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH102 { get { return _lblH102; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH102 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH103 { get { return _lblH103; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH103 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH104 { get { return _lblH104; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH104 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH105 { get { return _lblH105; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH105 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH106 { get { return _lblH106; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH106 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH107 { get { return _lblH107; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH107 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH108 { get { return _lblH108; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH108 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH109 { get { return _lblH109; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH109 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH110 { get { return _lblH110; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH110 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblH199 { get { return _lblH199; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblH199 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTenpoCD { get { return _lblTenpoCD; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblTenpoCD = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTenpoNM { get { return _lblTenpoNM; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblTenpoNM = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPage { get { return _txtPage; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtPage = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalPage { get { return _txtTotalPage; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTotalPage = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_Z0D { get { return _txtTUkei_Z0D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_Z0D = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_Z0 { get { return _txtTUkei_Z0; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_Z0 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_Z1D { get { return _txtTUkei_Z1D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_Z1D = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_Z1 { get { return _txtTUkei_Z1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_Z1 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_Z2D { get { return _txtTUkei_Z2D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_Z2D = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_Z2 { get { return _txtTUkei_Z2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_Z2 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_ZAD { get { return _txtTUkei_ZAD; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_ZAD = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_ZA { get { return _txtTUkei_ZA; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_ZA = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_ZBD { get { return _txtTUkei_ZBD; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_ZBD = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_ZB { get { return _txtTUkei_ZB; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_ZB = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_ZAID { get { return _txtTUkei_ZAID; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_ZAID = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_ZAI { get { return _txtTUkei_ZAI; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_ZAI = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_H0D { get { return _txtTUkei_H0D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_H0D = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_H0 { get { return _txtTUkei_H0; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_H0 = value; } }
	}
}
