/*
 * Declares the controls and state of a section-based ActiveReports report: a page header, detail
 * and page footer, two group header/footer pairs, and the labels, text boxes and lines placed in
 * them. Being partial, the class relies on its other declarations to create these objects and add
 * them to the report's sections, so every field here stays null until that has run. Three int
 * fields and one DataRow field sit beside the controls and keep their values for the life of one
 * report instance.
 */
namespace H7623DK
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class RptH7623DK_Out : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// In a SectionReport the page header is printed at the top of every page, so controls held
		/// by this section repeat on each page rather than once per record.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader _PageHeader;
		/// <summary>
		/// The detail section is rendered once for each record the report reads from its data
		/// source, so controls placed in it change per row.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail _Detail;
		/// <summary>
		/// The page footer is printed at the bottom of every page, below the last detail or group
		/// footer that fits on that page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter _PageFooter;
		/// <summary>
		/// Text boxes in this library can be bound to a data field or have their text set in code
		/// at run time, while labels carry fixed text or text set in code, so the two types here
		/// are not interchangeable when changing how a value is filled.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtHead;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtPGMID;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtVer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtSEQ;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblDATE;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtPage;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTotalPage;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label6;
		/// <summary>
		/// A group header starts a new group whenever the value of its data field changes between
		/// consecutive records, and its matching footer closes that group, so the source rows must
		/// arrive sorted by that field or one group will print several times.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader _GrpHTenpo;
		/// <summary>
		/// Footer paired with the header above; it prints after the last detail row of each group,
		/// before the next group header.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter _GrpFTenpo;
		/// <summary>
		/// Labels in this run come in pairs of a base name and a name ending in NM or From, and
		/// keeping each pair together matters when moving or resizing controls in the designer.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl1;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl11;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl12;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl1From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl11nm;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl12NM;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl21;
		/// <summary>
		/// Line controls only draw rules; their start and end points are fixed where the report is
		/// initialized, so widening a column means moving the matching lines as well.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line2;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblTenpoCD;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblTenpoNM;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl13;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl14;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl13NM;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl14NM;
		/// <summary>
		/// The second group header/footer pair; nesting between this pair and the one above depends
		/// on the order in which they are added to the report's sections, not on the order of these
		/// field declarations.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader _GrpHSub;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter _GrpFSub;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label10;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label11;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label12;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label13;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label14;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label15;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label16;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label17;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label18;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label19;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label20;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label21;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label22;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label23;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label24;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label25;
		private GrapeCity.ActiveReports.SectionReportModel.Label _Label26;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl2;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl2From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl3;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl3From;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl4;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lbl4from;
		/// <summary>
		/// Ten labels numbered H101 to H110 pair with the ten numbered H001 to H010 below, and H199
		/// stands apart from both runs; changing the count in one run without the other breaks that
		/// pairing.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH101;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH102;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH103;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH104;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH105;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH106;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH107;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH108;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH109;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH110;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH001;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH002;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH003;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH004;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH005;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH006;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH007;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH008;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH009;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH010;
		private GrapeCity.ActiveReports.SectionReportModel.Label _lblH199;
		/// <summary>
		/// Text boxes from here to the end of this run come in triples: one generic text box, then
		/// a field ending in D, then the same name without D. The suffixes Z0, Z1, Z2, ZA, ZB, ZAI,
		/// H0, H1, TA and TB appear in this run with the txtTUkei prefix and again in the next run
		/// with the txtUkei prefix, giving ten triples in each run.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_Z0D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_Z0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_Z1D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_Z1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_Z2D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_Z2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox15;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_ZAD;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_ZA;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox20;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_ZBD;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_ZB;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox24;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_ZAID;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_ZAI;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox29;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_H0D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_H0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox32;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_H1D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_H1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox35;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_TAD;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_TA;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox38;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_TBD;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtTUkei_TB;
		/// <summary>
		/// Mirror of the run above without the T in the prefix, with the same ten suffixes in the
		/// same order; adding or removing a suffix in one run without the other leaves the two
		/// layouts out of step.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_Z0D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_Z0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_Z1D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_Z1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_Z2D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_Z2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_ZAD;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_ZA;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_ZBD;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_ZB;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox16;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_ZAID;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_ZAI;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox19;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_H0D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_H0;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox22;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_H1D;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_H1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox25;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_TAD;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_TA;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox28;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_TBD;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _txtUkei_TB;
		/// <summary>
		/// These two generic text boxes follow the twenty triples and belong to neither run of
		/// suffixed fields.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox _TextBox3;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line5;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line7;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line10;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line16;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line20;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line23;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line24;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line25;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line28;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line39;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line40;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line41;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line42;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line43;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line44;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line45;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line46;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line47;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line48;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line49;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line50;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line51;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line52;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line6;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line12;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line14;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line15;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line19;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line31;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line32;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line33;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line34;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line35;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line36;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line37;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line38;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line9;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line13;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line18;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line66;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line67;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line68;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line69;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line70;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line71;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line72;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line73;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line74;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line75;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line76;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line77;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line78;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line79;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line80;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line81;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line82;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line83;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line84;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line8;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line11;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line17;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line21;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line22;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line26;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line27;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line29;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line30;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line53;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line54;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line55;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line56;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line57;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line58;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line59;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line60;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line61;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line62;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line63;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line64;
		private GrapeCity.ActiveReports.SectionReportModel.Line _Line65;

		/// <summary>
		/// Instance field, so its value survives across every section event of a report run and
		/// across later runs of the same instance unless code resets it.
		/// </summary>
		private int mintI;

		/// <summary>
		/// A class-level field named i is hidden by any local or loop variable also named i, so
		/// code inside a method that declares its own i must write this.i to reach this field.
		/// </summary>
		private int i;

		/// <summary>
		/// Like the counter above, this int starts at zero for a new instance and keeps whatever
		/// value it is given until it is assigned again.
		/// </summary>
		private int mintMax;

		/// <summary>
		/// DataRow is a reference type, so this field holds a reference to a row of some DataTable
		/// rather than a snapshot of its values; it is null until assigned.
		/// </summary>
		private System.Data.DataRow RowM;
	}
}
