/*
 * Tests the data-logging tab: the log file's header and records, the choice offered when the file
 * exists, the remembered log path, the cadence range, field order, and loading and saving logging
 * configurations. Each test drives the window through Unit, advances it with Tick, and answers
 * modal dialogs through Dialogs, whose recorded captions are asserted in order. Temporary log and
 * configuration files are deleted at the end. The settings test restores the saved log path so
 * that later runs start from the same state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FL593.Tests
{
    public class LogTests
    {
        private static string[] Lines(string path)
        {
            // Empty entries are dropped, so blank lines never count toward a length.
            return File.ReadAllText(path).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        // Under Mono the keys of one registry path share a handle, which any AppSettings closes
        // when it is finalized: earlier ones are finalized before the next one is used.
        private static void FinalizeEarlierSettings()
        {
            // Collect queues the unreachable settings objects for finalization.
            // WaitForPendingFinalizers makes them run now, before the next AppSettings touches the
            // shared key.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void LoggingWritesAHeaderThenTabSeparatedRecords()
        {
            string path = Unit.TempFile(".txt");
            using (Unit u = new Unit())
            {
                u.ShowTab("DataLogTab");
                u.Get<Label>("LogFile").Text = path;
                // Channel 1 runs in current mode with a limit of 100 and a setpoint of 50. The
                // simulated monitor gives Imon = min(50, 100) = 50 and Pmon = 0, which is where
                // 50.000 in the record comes from.
                u.Type("OpLim1Text", "100");
                u.Type("OpSet1Text", "50");
                u.Click("OpEnableChk");
                u.Get<CheckBox>("LogEnableChk").Checked = true;
                // The field list is locked while logging runs.
                Assert.False(u.Get<GroupBox>("LogFldGrp").Enabled);
                u.Tick();
                u.Tick();
                u.Get<CheckBox>("LogEnableChk").Checked = false;
                u.Tick();
                Assert.True(u.Get<GroupBox>("LogFldGrp").Enabled);
            }
            string[] lines = Lines(path);
            // The header plus one record for each of the two ticks taken while logging was on. The
            // tick after logging stops writes nothing.
            Assert.Equal(3, lines.Length);
            Assert.Equal("datetime\tset 1\tset 2\tlimit 1\tlimit 2\timon 1\timon 2\tpmon 1\tpmon 2", lines[0]);
            string[] record = lines[2].Split('\t');
            Assert.Equal(9, record.Length);
            Assert.Equal(new[] { "50.000", "0.000", "100.000", "0.000", "50.000" }, record.Skip(1).Take(5).ToArray());
            File.Delete(path);
        }

        [Fact]
        public void LoggingWithNoFieldCheckedWritesEmptyLines()
        {
            string path = Unit.TempFile(".txt");
            using (Unit u = new Unit())
            {
                u.ShowTab("DataLogTab");
                u.Get<Label>("LogFile").Text = path;
                foreach (ListViewItem item in u.Get<ListView>("LogFldList").Items)
                {
                    item.Checked = false;
                }
                u.Get<CheckBox>("LogEnableChk").Checked = true;
                u.Tick();
                u.Get<CheckBox>("LogEnableChk").Checked = false;
            }
            // With no field checked, the header and the single record are both empty, leaving just
            // two line breaks.
            Assert.Equal("\r\n\r\n", File.ReadAllText(path));
            File.Delete(path);
        }

        [Fact]
        public void ExistingLogFileIsOverwrittenAppendedOrLeftAlone()
        {
            string path = Unit.TempFile(".txt");
            using (Unit u = new Unit())
            {
                u.ShowTab("DataLogTab");
                u.Get<Label>("LogFile").Text = path;
                CheckBox enable = u.Get<CheckBox>("LogEnableChk");

                // Overwrite leaves only the new header. Append keeps "old" ahead of the header,
                // giving two lines. Cancel leaves logging off and the file unchanged.
                File.WriteAllText(path, "old\r\n");
                using (new Dialogs().On("Choose File Action", Dialogs.Pick("OverwriteRad")))
                {
                    enable.Checked = true;
                }
                enable.Checked = false;
                Assert.Equal(new[] { "datetime\tset 1\tset 2\tlimit 1\tlimit 2\timon 1\timon 2\tpmon 1\tpmon 2" }, Lines(path));

                File.WriteAllText(path, "old\r\n");
                using (new Dialogs().On("Choose File Action", Dialogs.Pick("AppendRad")))
                {
                    enable.Checked = true;
                }
                enable.Checked = false;
                Assert.Equal(2, Lines(path).Length);
                Assert.Equal("old", Lines(path)[0]);

                using (new Dialogs().On("Choose File Action", f => ((Button)Unit.Member(f, "CancelBtn")).PerformClick()))
                {
                    enable.Checked = true;
                }
                Assert.False(enable.Checked);
                Assert.True(u.Get<GroupBox>("LogFldGrp").Enabled);
                Assert.Equal(2, Lines(path).Length);

                // With no handler set for the file-action dialog, logging also ends up unchecked,
                // and the file keeps its two lines.
                using (new Dialogs())
                {
                    enable.Checked = true;
                }
                Assert.False(enable.Checked);
                Assert.Equal(2, Lines(path).Length);
            }
            File.Delete(path);
        }

        [Fact]
        public void LogFileChosenIsRememberedForTheNextStart()
        {
            string path = Unit.TempFile(".txt");
            // The log path persists across Unit instances through AppSettings, so the previous
            // value is kept here and written back at the end.
            string before = new AppSettings().LogPath;
            FinalizeEarlierSettings();
            using (Unit u = new Unit())
            {
                u.ShowTab("DataLogTab");
                using (new Dialogs().On("Select Output Log File", Dialogs.Choose(path)))
                {
                    u.Get<Button>("LogChangeBtn").PerformClick();
                }
                Assert.Equal(path, u.Get<Label>("LogFile").Text);
            }
            FinalizeEarlierSettings();
            using (Unit u = new Unit())
            {
                Assert.Equal(path, u.Get<Label>("LogFile").Text);
            }
            FinalizeEarlierSettings();
            new AppSettings().LogPath = before;
        }

        [Fact]
        public void CadenceIsRangeChecked()
        {
            using (Unit u = new Unit())
            {
                u.ShowTab("DataLogTab");
                Dialogs d = new Dialogs();
                using (d)
                {
                    // Both 50 and 10001 fall outside the accepted range and each raises a
                    // "Measurement Cadence" message. The value 500 is accepted and reaches both
                    // the timer and the configuration.
                    u.Type("LogCadence", "50");
                    u.Type("LogCadence", "10001");
                }
                Assert.Equal(new[] { "Measurement Cadence", "Measurement Cadence" }, d.Captions);
                u.Type("LogCadence", "500");
                Assert.Equal(500, u.Get<Timer>("IoTimer").Interval);
                Assert.Equal(500u, u.Get<LogConfigFile>("LogConfig").Cadence);
            }
        }

        [Fact]
        public void MovingAFieldChangesTheLoggedOrder()
        {
            using (Unit u = new Unit())
            {
                u.ShowTab("DataLogTab");
                ListView list = u.Get<ListView>("LogFldList");
                // Moving Date/Time down one place puts it after the setpoint, which takes two
                // columns (set 1 and set 2), so the header now begins with set 1, set 2, datetime.
                // Moving it up restores the original order.
                list.Items[0].Selected = true;
                u.Get<Button>("LogDnBtn").PerformClick();
                Assert.Equal("set 1\tset 2\tdatetime\tlimit 1", string.Join("\t", ((string)u.Call("LogMakeHeader")).Split('\t').Take(4)));
                u.Get<Button>("LogUpBtn").PerformClick();
                Assert.Equal("datetime", ((string)u.Call("LogMakeHeader")).Split('\t')[0]);
            }
        }

        [Fact]
        public void ShippedDefaultConfigurationIsTheDefaultOne()
        {
            using (Unit u = new Unit())
            {
                // The cadence is changed to 1000 first, so the 250 read afterwards must come from
                // the shipped file.
                u.Type("LogCadence", "1000");
                Assert.True((bool)u.Call("LogLoadFile", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf", "default.logcnf")));
                LogConfigFile reset = new LogConfigFile();
                reset.ResetToDefault();
                Assert.Equal(reset.Fields, u.Get<LogConfigFile>("LogConfig").Fields);
                Assert.Equal("250", u.Get<TextBox>("LogCadence").Text);
                Assert.Equal(new[] { "Date/Time", "Setpoint", "Limit", "Current Monitor", "Power Monitor" },
                    u.Get<ListView>("LogFldList").CheckedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            }
        }

        [Fact]
        public void LoggingConfigurationIsSavedAndLoaded()
        {
            string path = Unit.TempFile(".logcnf");
            using (Unit u = new Unit())
            {
                u.ShowTab("DataLogTab");
                ListView list = u.Get<ListView>("LogFldList");
                // Item 4 is unchecked and Date/Time is moved below the setpoint, so the saved
                // fields are set, datetime, limit, imon with no pmon. The later changes to the
                // cadence and to item 4 are undone by loading the file.
                list.Items[4].Checked = false;
                list.Items[0].Selected = true;
                u.Get<Button>("LogDnBtn").PerformClick();
                u.Type("LogCadence", "500");
                using (new Dialogs().On("Save Data Logging Configuration File", Dialogs.Choose(path)))
                {
                    u.Get<Button>("LogSaveBtn").PerformClick();
                }

                u.Type("LogCadence", "1000");
                list.Items[4].Checked = true;
                using (new Dialogs().On("Open Data Logging Configuration File", Dialogs.Choose(path)))
                {
                    u.Get<Button>("LogLoadBtn").PerformClick();
                }
                Assert.Equal(new[] { "set", "datetime", "limit", "imon" }, u.Get<LogConfigFile>("LogConfig").Fields);
                Assert.Equal("500", u.Get<TextBox>("LogCadence").Text);
                Assert.Equal(500, u.Get<Timer>("IoTimer").Interval);
            }
            File.Delete(path);
        }

        [Fact]
        public void LoggingConfigurationsBreakingARuleAreRefused()
        {
            string path = Unit.TempFile(".logcnf");
            LogConfigFile cfg = new LogConfigFile();
            cfg.ResetToDefault();
            Assert.True(cfg.Save(path));
            string saved = File.ReadAllText(path);
            // Each variant breaks one rule: a cadence of 50, an unknown field name, the setpoint
            // listed twice, file version 2.0, and a cadence that is not a number.
            string[] broken =
            {
                saved.Replace(">250<", ">50<"),
                saved.Replace("\"limit\"", "\"power\""),
                saved.Replace("\"limit\"", "\"set\""),
                saved.Replace(">1.0<", ">2.0<"),
                saved.Replace(">250<", ">fast<"),
            };
            Dialogs d = new Dialogs();
            using (d)
            {
                foreach (string text in broken)
                {
                    File.WriteAllText(path, text);
                    // A refused file leaves the earlier configuration in place, with a cadence of
                    // 250 and five fields.
                    Assert.False(cfg.Open(path));
                    Assert.Equal(250u, cfg.Cadence);
                    Assert.Equal(5, cfg.Fields.Count);
                }
                File.WriteAllText(path, saved);
                // A new configuration that has not been reset is refused on save, and the file
                // keeps the text written just before.
                Assert.False(new LogConfigFile().Save(path));
            }
            Assert.Equal(new[] { "Invalid Configuration", "Logging Configuration Error", "Log Configuration File", "File Format Version", "Data Logging Data Error", "Invalid Configuration" }, d.Captions);
            Assert.Equal(saved, File.ReadAllText(path));
            File.Delete(path);
        }
    }
}
