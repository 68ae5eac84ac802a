/*
 * Declares private properties over the report's layout text boxes and ruling lines, for one part
 * of the RptH7623DK_Out class. Each accessor only reads or writes one backing field, and nothing
 * here creates, positions, formats or adds a control. The properties from the first text box
 * through Line21 have setters marked MethodImplOptions.Synchronized, while Line22 to Line65 at the
 * end use plain accessors with no lock. Getters never lock, so a read can run while another thread
 * holds the report instance's lock.
 */
using System.Runtime.CompilerServices;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace H7623DK
{
	/// <summary>
	/// RptH7623DK_Out の概要の説明です。
	/// </summary>
	public partial class RptH7623DK_Out : GrapeCity.ActiveReports.SectionReport
	{
		#region ActiveReports デザイナで生成されたコード


        /// <summary>
        /// These are private wrappers over the report's layout controls, split into amount boxes,
        /// quantity-sum boxes and ruling lines. Each setter carries MethodImplOptions.Synchronized, so
        /// on an instance member it takes a lock on the report object itself for the duration of
        /// the assignment. Any other code that locks on this report instance will therefore wait
        /// on, and be waited on by, these setters. The getters carry no attribute and take no lock.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_H1D { get { return _txtTUkei_H1D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_H1D = value; } }
        /// <summary>
        /// Its partner txtTUkei_H1D differs only by the trailing D. The txtUkei_ group further down
        /// reuses the same suffixes, so txtTUkei_H1 and txtUkei_H1 differ only by the T after txt.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_H1 { get { return _txtTUkei_H1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_H1 = value; } }
        /// <summary>
        /// This quantity-sum box belongs to the txtTUkei_H1 pair above it. Its name is a plain number,
        /// so its role comes only from where it is declared.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox35 { get { return _TextBox35; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox35 = value; } }
        /// <summary>
        /// The lock a setter takes covers one field store only. Assigning txtTUkei_TAD and then
        /// txtTUkei_TA is two separate locked steps, and other code that locks the report instance
        /// can run between them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_TAD { get { return _txtTUkei_TAD; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_TAD = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_TA { get { return _txtTUkei_TA; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_TA = value; } }
        /// <summary>
        /// The numbered box of the TA pair. Numbers in the txtTUkei_ run go from 35 to 38, three
        /// apart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox38 { get { return _TextBox38; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox38 = value; } }
        /// <summary>
        /// TB is the last suffix of the txtTUkei_ run, which has only H1, TA and TB.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_TBD { get { return _txtTUkei_TBD; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_TBD = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTUkei_TB { get { return _txtTUkei_TB; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtTUkei_TB = value; } }
        /// <summary>
        /// TextBox1 closes the txtTUkei_ group (the TB quantity sum). Then the txtUkei_ group runs Z0,
        /// Z1, Z2, ZA, ZB, ZAI, H0, H1, TA and TB, each as a D/plain pair followed by one quantity-sum box.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox1 { get { return _TextBox1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox1 = value; } }
        /// <summary>
        /// First pair of the txtUkei_ run. Z0, Z1, Z2, ZA, ZB, ZAI and H0 exist only in this run
        /// and have no txtTUkei_ counterpart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_Z0D { get { return _txtUkei_Z0D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_Z0D = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_Z0 { get { return _txtUkei_Z0; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_Z0 = value; } }
        /// <summary>
        /// Numbered boxes in this run step by three: 4, 7, 10, 13, 16, 19, 22, 25 and 28, one after
        /// each D/plain pair.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox4 { get { return _TextBox4; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox4 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_Z1D { get { return _txtUkei_Z1D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_Z1D = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_Z1 { get { return _txtUkei_Z1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_Z1 = value; } }
        /// <summary>
        /// Numbered box for the Z1 pair, three above TextBox4.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox7 { get { return _TextBox7; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox7 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_Z2D { get { return _txtUkei_Z2D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_Z2D = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_Z2 { get { return _txtUkei_Z2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_Z2 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox10 { get { return _TextBox10; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox10 = value; } }
        /// <summary>
        /// A text search for txtUkei_ZA also finds txtUkei_ZAD, txtUkei_ZAI and txtUkei_ZAID.
        /// Search by the full name when changing one of them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_ZAD { get { return _txtUkei_ZAD; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_ZAD = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_ZA { get { return _txtUkei_ZA; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_ZA = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox13 { get { return _TextBox13; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox13 = value; } }
        /// <summary>
        /// The ZB pair, followed by TextBox16.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_ZBD { get { return _txtUkei_ZBD; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_ZBD = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_ZB { get { return _txtUkei_ZB; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_ZB = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox16 { get { return _TextBox16; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox16 = value; } }
        /// <summary>
        /// ZAI is a separate suffix from ZA, not a continuation of it. It needs its own pair of
        /// boxes and its own quantity-sum box.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_ZAID { get { return _txtUkei_ZAID; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_ZAID = value; } }
        /// <summary>
        /// Plain box of the ZAI pair. Its D box is declared just above it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_ZAI { get { return _txtUkei_ZAI; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_ZAI = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox19 { get { return _TextBox19; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox19 = value; } }
        /// <summary>
        /// H0 has no T-prefixed twin, while H1 below has txtTUkei_H1D and txtTUkei_H1 near the top
        /// of the region.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_H0D { get { return _txtUkei_H0D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_H0D = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_H0 { get { return _txtUkei_H0; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_H0 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox22 { get { return _TextBox22; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox22 = value; } }
        /// <summary>
        /// Same suffix as txtTUkei_H1D near the top. The two names differ only by the T after txt.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_H1D { get { return _txtUkei_H1D; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_H1D = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_H1 { get { return _txtUkei_H1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_H1 = value; } }
        /// <summary>
        /// Numbered box of the H1 pair. 25 keeps the step of three.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox25 { get { return _TextBox25; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox25 = value; } }
        /// <summary>
        /// The TA pair, mirrored by txtTUkei_TAD and txtTUkei_TA near the top.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_TAD { get { return _txtUkei_TAD; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_TAD = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_TA { get { return _txtUkei_TA; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_TA = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox28 { get { return _TextBox28; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox28 = value; } }
        /// <summary>
        /// Last pair of the run. Its numbered box is TextBox5, which breaks the step of three that
        /// would have given 31.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_TBD { get { return _txtUkei_TBD; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_TBD = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUkei_TB { get { return _txtUkei_TB; } [MethodImpl(MethodImplOptions.Synchronized)] set { _txtUkei_TB = value; } }
        /// <summary>
        /// TextBox5 is the quantity sum of the TB pair above it. TextBox3 is the caption of the store
        /// footer (合計).
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox5 { get { return _TextBox5; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox5 = value; } }
        /// <summary>
        /// TextBox3 is the last text box in this region, and every property after it is a Line.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox3 { get { return _TextBox3; } [MethodImpl(MethodImplOptions.Synchronized)] set { _TextBox3 = value; } }
        /// <summary>
        /// The ruling lines start here. Their numbers are not in order and have gaps, for example
        /// 3, 5, 4, 7, 10, 16. Do not infer position on the page, or drawing order, from the number
        /// or from the order of declaration.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line3 { get { return _Line3; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line3 = value; } }
        /// <summary>
        /// Line is a different type from TextBox, so a Line property cannot be given a text box, or
        /// the reverse, without a compile error.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line5 { get { return _Line5; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line5 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line4 { get { return _Line4; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line4 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line7 { get { return _Line7; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line7 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line10 { get { return _Line10; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line10 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line16 { get { return _Line16; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line16 = value; } }
        /// <summary>
        /// Line20, 23, 24, 25 and 28 sit between Line16 and Line39. The skipped numbers 21, 22, 26
        /// and 27 are declared further down.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line20 { get { return _Line20; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line20 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line23 { get { return _Line23; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line23 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line24 { get { return _Line24; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line24 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line25 { get { return _Line25; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line25 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line28 { get { return _Line28; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line28 = value; } }
        /// <summary>
        /// From Line39 to Line52 the numbers run without a gap.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line39 { get { return _Line39; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line39 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line40 { get { return _Line40; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line40 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line41 { get { return _Line41; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line41 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line42 { get { return _Line42; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line42 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line43 { get { return _Line43; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line43 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line44 { get { return _Line44; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line44 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line45 { get { return _Line45; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line45 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line46 { get { return _Line46; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line46 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line47 { get { return _Line47; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line47 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line48 { get { return _Line48; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line48 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line49 { get { return _Line49; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line49 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line50 { get { return _Line50; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line50 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line51 { get { return _Line51; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line51 = value; } }
        /// <summary>
        /// Line52 ends the first run. Line53 is declared near the end of the region, with a setter
        /// that takes no lock.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line52 { get { return _Line52; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line52 = value; } }
        /// <summary>
        /// A second run of lines starts here, again numbered out of sequence with the first run.
        /// Lines 66 to 84 further down form a continuous block.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line6 { get { return _Line6; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line6 = value; } }
        /// <summary>
        /// Line12, 14, 15 and 19 continue the second run. Line13 and Line18 come later, after
        /// Line38.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line12 { get { return _Line12; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line12 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line14 { get { return _Line14; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line14 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line15 { get { return _Line15; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line15 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line19 { get { return _Line19; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line19 = value; } }
        /// <summary>
        /// Line31 to Line38 are consecutive in both number and declaration order.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line31 { get { return _Line31; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line31 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line32 { get { return _Line32; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line32 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line33 { get { return _Line33; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line33 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line34 { get { return _Line34; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line34 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line35 { get { return _Line35; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line35 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line36 { get { return _Line36; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line36 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line37 { get { return _Line37; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line37 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line38 { get { return _Line38; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line38 = value; } }
        /// <summary>
        /// Line9, Line13 and Line18 close the second run, out of order with the numbers before
        /// them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line9 { get { return _Line9; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line9 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line13 { get { return _Line13; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line13 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line18 { get { return _Line18; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line18 = value; } }
        /// <summary>
        /// Line66 through Line84 are declared consecutively and without gaps. A change to this
        /// block's count or names touches every declaration in the run.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line66 { get { return _Line66; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line66 = value; } }
        /// <summary>
        /// Same shape as Line66: the getter returns the field and the setter stores it while
        /// holding the report instance's lock.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line67 { get { return _Line67; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line67 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line68 { get { return _Line68; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line68 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line69 { get { return _Line69; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line69 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line70 { get { return _Line70; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line70 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line71 { get { return _Line71; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line71 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line72 { get { return _Line72; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line72 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line73 { get { return _Line73; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line73 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line74 { get { return _Line74; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line74 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line75 { get { return _Line75; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line75 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line76 { get { return _Line76; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line76 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line77 { get { return _Line77; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line77 = value; } }
        /// <summary>
        /// Line77 to Line84 keep the same locked-setter shape with no gap in numbering.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line78 { get { return _Line78; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line78 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line79 { get { return _Line79; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line79 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line80 { get { return _Line80; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line80 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line81 { get { return _Line81; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line81 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line82 { get { return _Line82; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line82 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line83 { get { return _Line83; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line83 = value; } }
        /// <summary>
        /// Line84 is the highest Line number in the region and ends the run of consecutive numbers
        /// that starts at Line53.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line84 { get { return _Line84; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line84 = value; } }
        /// <summary>
        /// Lines 8, 11, 17 and 21 fill numbers skipped in the runs above. Each Line
        /// number is declared once in this region, so a new line needs a number not already used
        /// here.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line8 { get { return _Line8; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line8 = value; } }
        /// <summary>
        /// Same locked-setter pattern as every single-line property above.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line11 { get { return _Line11; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line11 = value; } }
        private GrapeCity.ActiveReports.SectionReportModel.Line Line17 { get { return _Line17; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line17 = value; } }
        /// <summary>
        /// Line21 is the last property whose setter is marked Synchronized.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line21 { get { return _Line21; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Line21 = value; } }

		/// <summary>
		/// From here on each property spans several lines and its setter has no MethodImpl
		/// attribute. Assigning Line22 to Line65 therefore takes no lock on the report and never
		/// waits for code that holds that lock.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line22
		{
			// The getter and setter read and write _Line22 directly, with no other effect.
			get { return _Line22; }
			set { _Line22 = value; }
		}

		/// <summary>
		/// Line26, Line27, Line29 and Line30 fill numbers left out of the first run between Line25
		/// and Line39.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line26
		{
			get { return _Line26; }
			set { _Line26 = value; }
		}

		/// <summary>
		/// Plain accessors like Line26. Neither one locks.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line27
		{
			get { return _Line27; }
			set { _Line27 = value; }
		}

		/// <summary>
		/// Line29 fills the gap between Line28 and Line30.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line29
		{
			get { return _Line29; }
			set { _Line29 = value; }
		}

		/// <summary>
		/// Line30 is the last gap-filler before the run of numbers from Line53 on.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line30
		{
			get { return _Line30; }
			set { _Line30 = value; }
		}

		/// <summary>
		/// Line53 to Line65 run without gaps and meet Line66, so every number from 53 to 84 is
		/// declared, but only 66 to 84 lock on set.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line53
		{
			get { return _Line53; }
			set { _Line53 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Line Line54
		{
			get { return _Line54; }
			set { _Line54 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Line Line55
		{
			// Stores _Line55 without taking any lock.
			get { return _Line55; }
			set { _Line55 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Line Line56
		{
			get { return _Line56; }
			set { _Line56 = value; }
		}

		/// <summary>
		/// Like Line53, this setter stores the field with no lock held, so it does not wait for a
		/// locked setter running on another thread.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line57
		{
			get { return _Line57; }
			set { _Line57 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Line Line58
		{
			get { return _Line58; }
			set { _Line58 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Line Line59
		{
			get { return _Line59; }
			set { _Line59 = value; }
		}

		/// <summary>
		/// Line60 continues the consecutive block from Line53. Its accessors touch only _Line60.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line60
		{
			get { return _Line60; }
			set { _Line60 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Line Line61
		{
			get { return _Line61; }
			set { _Line61 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Line Line62
		{
			// Writes _Line62 directly. Another thread's locked setter elsewhere in the class does
			// not block this store.
			get { return _Line62; }
			set { _Line62 = value; }
		}

		private GrapeCity.ActiveReports.SectionReportModel.Line Line63
		{
			get { return _Line63; }
			set { _Line63 = value; }
		}

		/// <summary>
		/// Line64 keeps the same plain shape as the rest of this block.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line64
		{
			get { return _Line64; }
			set { _Line64 = value; }
		}

		/// <summary>
		/// Line65 ends the unlocked block. The next number, Line66, is declared further up with a
		/// locked setter.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Line Line65
		{
			get { return _Line65; }
			set { _Line65 = value; }
		}

		#endregion
	}
}
