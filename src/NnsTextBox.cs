/*
 * Provides a right-aligned, IME-disabled text box whose NnsErr flag reports text that is not
 * digits or a value above its limit.
 */
using System.Globalization;
using System.Windows.Forms;

namespace NnsTextBox {
    /// <summary>
    /// 数値入力用テキストボックス。NnsMaxValue を超える値・数字以外は NnsErr。
    /// </summary>
    public class NnsTextBox : TextBox {
        public long NnsMaxValue = long.MaxValue;

        public NnsTextBox() {
            TextAlign = HorizontalAlignment.Right;
            ImeMode = ImeMode.Disable;
        }

        /// <summary>
        /// 入力桁数 (mintNnsMaxByte) を設定し、上限値をその桁の最大値にする。
        /// </summary>
        public void subNnsMaxByte(int intByte) {
            MaxLength = intByte;
            // For example, 5 digits give 99999. 19 or more, or 0 and below, keep long.MaxValue,
            // because 10^19 exceeds long.
            NnsMaxValue = intByte > 0 && intByte < 19 ? (long)System.Math.Pow(10, intByte) - 1 : long.MaxValue;
        }

        public bool NnsErr {
            get {
                long lngVal;
                // NumberStyles.None accepts digits only, so signs, commas and empty text count as
                // errors.
                return !long.TryParse(Text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out lngVal) || lngVal > NnsMaxValue;
            }
        }
    }
}
