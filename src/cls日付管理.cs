/*
 * Turns yyyymmdd integer dates into closing-day months (yyyymm) and back into each month's first
 * and last dates. Callers set mint締日, mintStartDate and mintEndDate, call Fnc日付範囲取得, then
 * Fnc年月範囲取得, which reads the months the first call stored.
 */
using System;
using System.Globalization;

namespace cls共通 {
    public class mCls日付管理 {
        public int mint週開始, mint期首, mint締日, mintStartDate, mintEndDate;
        public int mintStart年月度, mintEnd年月度, mintStart月日付, mintEnd月日付;

        //'締日 0 か 28 以上は月末締め
        private bool mbln月末 => mint締日 <= 0 || mint締日 >= 28;

        //'開始日・終了日の年月度(yyyymm)
        public bool Fnc日付範囲取得() {
            mintStart年月度 = Fnc年月度(mintStartDate);
            mintEnd年月度 = Fnc年月度(mintEndDate);
            return true;
        }

        //'年月度の初日と末日(yyyymmdd)
        public bool Fnc年月範囲取得() {
            mintStart月日付 = FncInt(Fnc締切日(mintStart年月度, -1).AddDays(1));
            mintEnd月日付 = FncInt(Fnc締切日(mintEnd年月度, 0));
            return true;
        }

        private int Fnc年月度(int intDate) {
            DateTime dte = DateTime.ParseExact(intDate.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture);
            DateTime dte月 = new DateTime(dte.Year, dte.Month, 1);
            // With 締日 20, day 25 falls in the following month and day 20 in its own.
            if (!mbln月末 && dte.Day > mint締日) {
                dte月 = dte月.AddMonths(1);
            }
            return dte月.Year * 100 + dte月.Month;
        }

        private DateTime Fnc締切日(int int年月度, int intAdd) {
            DateTime dte = new DateTime(int年月度 / 100, int年月度 % 100, 1).AddMonths(intAdd);
            // With 締日 20, a month ends on its day 20, so it starts on the previous month's day 21.
            return mbln月末 ? dte.AddMonths(1).AddDays(-1) : dte.AddDays(mint締日 - 1);
        }

        private static int FncInt(DateTime dte) {
            return dte.Year * 10000 + dte.Month * 100 + dte.Day;
        }
    }
}
