using System.Drawing;
using System.Windows.Forms;

namespace CntHP {
    /// <summary>
    /// 画面ヘッダー: タイトル、PGMID、Ver、店舗・端末・担当者、プリンター (mcntHP_NAME[0..11])。
    /// </summary>
    public class CntHP : UserControl {
        public string[] mcntHP_NAME = new string[12];
        private Label[] mlblHP = new Label[12];
        // 0 タイトル 1 PGMID 2 Ver 3/4 店舗 5/6 端末 7/8 担当者 9/10 予備 11 プリンター
        private static readonly int[,] mintPos = {
            { 12, 4 }, { 14, 48 }, { 96, 48 }, { 460, 6 }, { 540, 6 }, { 460, 26 }, { 540, 26 }, { 460, 46 }, { 540, 46 },
            { 650, 6 }, { 770, 6 }, { 650, 46 } };

        public CntHP() {
            BackColor = Color.FromArgb(0, 64, 128);
            ForeColor = Color.White;
            Height = 70;
            for (int intI = 0; intI < 12; intI++) {
                mlblHP[intI] = new Label { AutoSize = true, Location = new Point(mintPos[intI, 0], mintPos[intI, 1]) };
                Controls.Add(mlblHP[intI]);
            }
            mlblHP[0].Font = new Font(Font.FontFamily, 18F, FontStyle.Bold);
        }

        public void mcntHP_Init() {
            mcntHP_NAME = new string[12];
            mcntHP_Disp();
        }

        public void mcntHP_Disp() {
            for (int intI = 0; intI < 12; intI++) {
                mlblHP[intI].Text = mcntHP_NAME[intI] ?? "";
            }
        }
    }
}
