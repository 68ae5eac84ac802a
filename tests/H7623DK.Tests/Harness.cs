using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using H7623DK;
using Npgsql;

/// <summary>
/// Runs the program as the user does, against the test database, and drives it from inside.
/// </summary>
public static class Harness {
    public static readonly string ConnectionString = Environment.GetEnvironmentVariable("H7623DK_TEST_DB")
        ?? "Host=127.0.0.1;Port=54323;Username=postgres;Database=h7623dk_test";
    public static string IniFile => Path.Combine(Application.StartupPath, "INI", "H7623DK.xml");
    public static string DefinitionFile => Path.Combine(Application.StartupPath, "INI", "H7623DK_現物仕入予定.xml");
    /// <summary>Modal windows met while the program ran (message box text, or the window title), closed unanswered unless OnModal answers them.</summary>
    public static List<string> Dialogs = new List<string>();
    public static Func<Form, bool> OnModal;

    public static void Exec(string sql, params object[] args) {
        using (var cnn = new NpgsqlConnection(ConnectionString)) {
            cnn.Open();
            using (var cmd = new NpgsqlCommand(sql, cnn)) {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
                cmd.ExecuteNonQuery();
            }
        }
    }

    public static void ResetData() {
        Exec("TRUNCATE TENPOM, BUMONM, SIIREM, MAKERM, KISETUM, SYSTM, URTZM, ZAITM, HATZM");
        Exec("INSERT INTO SYSTM VALUES (1, 3, 0)");
        Exec("INSERT INTO TENPOM VALUES (1, '本店'), (2, '駅前店'), (3, '郊外店')");
        Exec("INSERT INTO BUMONM VALUES (101, '紳士服'), (107, '婦人服'), (115, '子供服')");
        Exec("INSERT INTO SIIREM VALUES (1, '東京商事')");
        Exec("INSERT INTO MAKERM VALUES (10, 'ブランドＡ'), (20, 'ブランドＢ'), (30, 'ブランドＣ')");
        Exec("INSERT INTO KISETUM VALUES (1, '春夏'), (2, '秋冬')");
    }

    public static cls共通.mCls初期設定 ReadSettings() {
        using (var stm = File.OpenRead(IniFile)) return (cls共通.mCls初期設定)new XmlSerializer(typeof(cls共通.mCls初期設定)).Deserialize(stm);
    }

    /// <summary>Writes the settings file from the shipped sample, pointed at the test database.</summary>
    public static void WriteSettings(Action<cls共通.mCls初期設定> change = null) {
        var xml = (cls共通.mCls初期設定)new XmlSerializer(typeof(cls共通.mCls初期設定)).Deserialize(
            File.OpenRead(Path.Combine(Path.GetDirectoryName(typeof(Harness).Assembly.Location), "..", "..", "..", "..", "src", "INI", "H7623DK.xml")));
        xml.Xmlオラクル = ConnectionString;
        change?.Invoke(xml);
        Directory.CreateDirectory(Path.GetDirectoryName(IniFile));
        using (var w = new StreamWriter(IniFile)) new XmlSerializer(typeof(cls共通.mCls初期設定)).Serialize(w, xml);
    }

    /// <summary>Calls the program's own function-key handler, as a key press on the print-range screen does.</summary>
    public static void Out(mFrmH7623DK frm, int key) {
        Call(frm, "gFrmプリント範囲_Out", key);
    }

    public static object Call(object obj, string name, params object[] args) {
        try {
            return obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(obj, args);
        }
        catch (TargetInvocationException ex) {
            throw ex.InnerException;
        }
    }

    /// <summary>
    /// Starts the program with fresh module state and, once the print-range screen is shown, runs whileShown on the UI
    /// thread, then presses F1. The settings file is written anew for each start (see WriteSettings).
    /// </summary>
    public static void Start(Action<mFrmH7623DK> whileShown, Action<cls共通.mCls初期設定> settings = null) {
        WriteSettings(settings);
        Dialogs.Clear();
        Exception err = null;
        var thread = new Thread(() => {
            typeof(ModH7623DK_Main).TypeInitializer.Invoke(null, null);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var seen = new HashSet<Form>();
            timer.Tick += (s, e) => {
                seen.RemoveWhere(f => !f.Visible);
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
                    if (!f.Modal || f is mFrmH7623DK || f == ModH7623DK_Main.gFrmプリント範囲 || !seen.Add(f)) continue;
                    if (OnModal != null && OnModal(f) || f is Frm集計明細.mFrm集計明細) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Dialogs.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.Close();
                }
            };
            timer.Start();
            try {
                var frm = new mFrmH7623DK();
                var print = ModH7623DK_Main.gFrmプリント範囲;
                print.Shown += (s, e) => print.BeginInvoke((Action)(() => {
                    try { whileShown(frm); }
                    catch (Exception ex) { err = ex; }
                    finally { Out(frm, 1); }
                }));
                Application.Run(frm);
            }
            catch (Exception ex) { err = err ?? ex; }
            timer.Stop();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        if (!thread.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("the program did not end");
        OnModal = null;
        if (err != null) throw new Exception("while the program ran: " + err.Message, err);
    }
}
