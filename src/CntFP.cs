using System;
using System.Drawing;
using System.Windows.Forms;

namespace CntFP {
    /// <summary>
    /// ファンクションキー表示: キー 1～12 (Shift 中は 13～24)、メッセージ、プログレスバー。
    /// 有効なボタンのクリックで CntFP_Click(キー番号)。
    /// </summary>
    public class CntFP : UserControl {
        public event CntFP_ClickEventHandler CntFP_Click;
        public delegate void CntFP_ClickEventHandler(int intKey);

        public bool[] mcntFPintF_FUNC;
        public string[] mcntFPstrL_NAME;
        public string[] mcntFPstrB_NAME;
        public Color[] mcntFPcolBColor;
        public Color[] mcntFPcolFColor;
        public string mcntFPstrMsg = "";
        public int[] mcntFPintPbar;
        /// <summary>0: F1～F12 を表示、12: Shift+F1～F12 を表示。</summary>
        public int mintShift;

        private Button[] mbtnFP = new Button[12];
        private Label mlblMsg = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.Red };
        private ProgressBar mpbrFP = new ProgressBar();

        public CntFP() {
            BackColor = Color.FromArgb(224, 224, 224);
            Controls.Add(mlblMsg);
            Controls.Add(mpbrFP);
            for (int intI = 0; intI < 12; intI++) {
                int intKey = intI + 1;
                mbtnFP[intI] = new Button { TabStop = false, Enabled = false, FlatStyle = FlatStyle.Flat };
                mbtnFP[intI].Click += (s, e) => CntFP_Click?.Invoke(intKey + mintShift);
                Controls.Add(mbtnFP[intI]);
            }
            mcntFP_Init();
            Height = 72;
        }

        public void mcntFP_Init() {
            mcntFPintF_FUNC = new bool[25];
            mcntFPstrL_NAME = new string[25];
            mcntFPstrB_NAME = new string[25];
            mcntFPcolBColor = new Color[25];
            mcntFPcolFColor = new Color[25];
            mcntFPintPbar = new int[2];
            mcntFPstrMsg = "";
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            int intW = (Width - 44) / 12;
            for (int intI = 0; intI < 12; intI++) {
                mbtnFP[intI].SetBounds(6 + intI * intW + intI / 4 * 12, 28, intW - 3, Height - 32);
            }
            mlblMsg.SetBounds(6, 2, Width * 2 / 3 - 12, 24);
            mpbrFP.SetBounds(Width * 2 / 3, 6, Width / 3 - 8, 16);
        }

        /// <summary>
        /// 1: キー表示、5: メッセージ表示、6: プログレスバー表示 ([0] 最大値, [1] 現在値)。
        /// </summary>
        public void cntsubFP_Disp(int intType) {
            switch (intType) {
                case 1:
                    for (int intI = 0; intI < 12; intI++) {
                        int intKey = intI + 1 + mintShift;
                        Button btn = mbtnFP[intI];
                        btn.Text = (mcntFPstrL_NAME[intKey] ?? "") + "\n" + (mcntFPstrB_NAME[intKey] ?? "");
                        btn.Enabled = mcntFPintF_FUNC[intKey];
                        btn.BackColor = mcntFPcolBColor[intKey].IsEmpty ? SystemColors.Control : mcntFPcolBColor[intKey];
                        btn.ForeColor = mcntFPcolFColor[intKey].IsEmpty ? SystemColors.ControlText : mcntFPcolFColor[intKey];
                    }
                    break;
                case 5:
                    mlblMsg.Text = mcntFPstrMsg ?? "";
                    break;
                case 6:
                    mpbrFP.Maximum = Math.Max(1, mcntFPintPbar[0]);
                    mpbrFP.Value = Math.Max(0, Math.Min(mpbrFP.Maximum, mcntFPintPbar[1]));
                    break;
            }
        }
    }
}
