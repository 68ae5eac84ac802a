using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using H7623DK;
using Npgsql;
using Xunit;

/// <summary>Start and F1 終了: the program's own Load, Shown and FormClosed.</summary>
public class StartTests {
    public StartTests() { Harness.ResetData(); }

    [Fact]
    public void Start_ReadsSettingsDatabaseAndDefinitions_WritingMissingDefinitionsFromDefaults() {
        File.Delete(Harness.DefinitionFile);
        Harness.Start(frm => {
            Assert.Equal(1, ModH7623DK_Main.gintIni店舗);
            Assert.Equal(int.Parse(DateTime.Now.ToString("yyyyMMdd")), ModH7623DK_Main.gintSTART_Date);
            Assert.Equal(3, ModH7623DK_Main.gint期首);
            Assert.Equal("対象年月*:", ModH7623DK_Main.gudt項目Data[2].mstrName);
            Assert.Equal(180, ModH7623DK_Main.gFrmプリント範囲.txt委託From.NnsMaxValue);
            Assert.Equal("現物仕入予定", ModH7623DK_Main.gFrmプリント範囲.CntHP.mcntHP_NAME[0]);
            Assert.Equal("00001", ModH7623DK_Main.gFrmプリント範囲.CntHP.mcntHP_NAME[8]);
            Assert.Equal("終了", ModH7623DK_Main.gFrmプリント範囲.CntFP.mcntFPstrB_NAME[1]);
        });
        Assert.True(File.Exists(Harness.DefinitionFile));

        // The written file is what the next start reads.
        var text = File.ReadAllText(Harness.DefinitionFile, System.Text.Encoding.GetEncoding("Shift_JIS"));
        File.WriteAllText(Harness.DefinitionFile, text.Replace("現物仕入予定", "現物仕入計画"), System.Text.Encoding.GetEncoding("Shift_JIS"));
        Harness.Exec("UPDATE SYSTM SET SIME = 20");
        Harness.Start(frm => {
            Assert.Equal("現物仕入計画", ModH7623DK_Main.gHeaderTitle);
            Assert.Equal(20, ModH7623DK_Main.gint締日);
        });
        File.Delete(Harness.DefinitionFile);
    }

    [Fact]
    public void F1_SavesOperatorLevelAndLastCsvFolder() {
        Harness.Start(frm => {
            ModH7623DK_Main.gFrmプリント範囲.glngIni担当者 = 42;
            ModH7623DK_Main.gintIni担当Level = 3;
            ModH7623DK_Main.gstrIniCSV_WRITE_PATHLast = "/tmp/h7623dk-last";
        });
        var xml = Harness.ReadSettings();
        Assert.Equal("00042", xml.Xml担当者);
        Assert.Equal("3", xml.Xml担当Level);
        Assert.Equal("/tmp/h7623dk-last", xml.XmlCSV_WRITE_PATHLast);
        Assert.Null(ModH7623DK_Main.gobjCommDB);
    }

    [Fact]
    public void MessageLookup_GivesTheNumberedMessageOrFalse() {
        var db = new cls共通.mClsCommDB { mcnnMate = new NpgsqlConnection(Harness.ConnectionString) };
        db.mcnnMate.Open();
        Assert.True(db.FncGET_MSG(15, 15));
        Assert.Equal("該当するデータがありません。", db.mstrMsg_1);
        Assert.False(db.FncGET_MSG(16, 16));
        Assert.Equal("", db.mstrMsg_1);
        db.mcnnMate.Close();
    }

    /// <summary>Starts the built program in its own folder, answers its one message box, and expects it to end.</summary>
    private static void AssertStartEndsAfterMessage(Action<string> prepare, bool definitionsRead = false) {
        var dir = Path.Combine(Path.GetTempPath(), "h7623dk-start-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        foreach (var f in Directory.GetFiles(Path.GetDirectoryName(typeof(mFrmH7623DK).Assembly.Location), "*.*"))
            if (f.EndsWith(".dll") || f.EndsWith(".exe")) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
        prepare(dir);
        var psi = new ProcessStartInfo("mono", Path.Combine(dir, "H7623DK.exe")) { UseShellExecute = false };
        psi.EnvironmentVariables["MONO_IOMAP"] = "all";
        using (var p = Process.Start(psi)) {
            string win = "";
            for (int i = 0; i < 100 && win == "" && !p.HasExited; i++) {
                Thread.Sleep(300);
                win = Run("xdotool", "search --onlyvisible --name ^H7623DK$").Trim();
            }
            Assert.NotEqual("", win);
            Assert.False(p.HasExited);
            Thread.Sleep(500);
            Run("xdotool", "key Return");
            Assert.True(p.WaitForExit(20000), "the program did not end after its message");
            Assert.Equal(0, p.ExitCode);
        }
        // Before the definitions are read no definitions file is written; after a failed read the settings are saved.
        Assert.Equal(definitionsRead, File.Exists(Path.Combine(dir, "INI", "H7623DK_現物仕入予定.xml")));
        Assert.Equal(definitionsRead, File.Exists(Path.Combine(dir, "INI", "H7623DK.xml")) && File.ReadAllText(Path.Combine(dir, "INI", "H7623DK.xml")).Contains("shift_jis"));
        Directory.Delete(dir, true);
    }

    private static string Run(string exe, string args) {
        var psi = new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true };
        using (var p = Process.Start(psi)) { var s = p.StandardOutput.ReadToEnd(); p.WaitForExit(); return s; }
    }

    [Fact]
    public void Start_WithoutSettingsFile_ShowsMessageAndEnds() {
        AssertStartEndsAfterMessage(dir => { });
    }

    [Fact]
    public void Start_WithDatabaseUnreachable_ShowsMessageAndEnds() {
        AssertStartEndsAfterMessage(dir => {
            Harness.WriteSettings(x => x.Xmlオラクル = "Host=127.0.0.1;Port=1;Username=postgres;Database=none;Timeout=3");
            Directory.CreateDirectory(Path.Combine(dir, "INI"));
            File.Copy(Harness.IniFile, Path.Combine(dir, "INI", "H7623DK.xml"));
        });
    }

    [Fact]
    public void Start_WithUnreadableDefinitions_ShowsMessage90AndEnds() {
        AssertStartEndsAfterMessage(dir => {
            Harness.WriteSettings();
            Directory.CreateDirectory(Path.Combine(dir, "INI"));
            File.Copy(Harness.IniFile, Path.Combine(dir, "INI", "H7623DK.xml"));
            File.WriteAllText(Path.Combine(dir, "INI", "H7623DK_現物仕入予定.xml"), "not xml");
        }, definitionsRead: true);
    }
}
