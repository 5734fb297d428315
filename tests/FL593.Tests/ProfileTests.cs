using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FL593.Tests
{
    public class ProfileTests
    {
        [Fact]
        public void ProfileFileIsSavedAndLoadedThroughTheTransferDialog()
        {
            string path = Unit.TempFile(".devcnf");
            using (Unit u = new Unit())
            {
                u.Type("OpLim1Text", "100");
                u.Type("OpSet1Text", "50");
                u.Type("OpChan2Name", "Pump");
                u.Type("OpRpd2", "4");
                using (new Dialogs().On("Transfer Profile", Dialogs.Pick("ToFileRad"))
                                    .On("Save Configuration To File", Dialogs.Choose(path)))
                {
                    u.Get<Button>("OpSaveBtn").PerformClick();
                }
                Assert.True(File.Exists(path));

                u.Type("OpSet1Text", "10");
                u.Type("OpChan2Name", "Seed");
                u.Type("OpRpd2", "1");
                using (new Dialogs().On("Transfer Profile", Dialogs.Pick("FromFileRad"))
                                    .On("Open Configuration File", Dialogs.Choose(path)))
                {
                    u.Get<Button>("OpLoadBtn").PerformClick();
                }
                Assert.Equal(0.05, u.Dev.Channel1.Setpoint, 6);
                Assert.Equal(0.1, u.Dev.Channel1.Limit, 6);
                Assert.Equal(4.0, u.Dev.Channel2.Rpd);
                Assert.Equal("50.0", u.Get<TextBox>("OpSet1Text").Text);
                Assert.Equal("Pump", u.Get<GroupBox>("OpChan2Grp").Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void UnitAndProfileFileTakeDotDecimalsUnderACommaLocale()
        {
            string path = Unit.TempFile(".devcnf");
            CultureInfo before = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (Unit u = new Unit())
                {
                    using (new Dialogs())
                    {
                        u.Type("OpLim1Text", "40");
                    }
                    Assert.Equal(0.04, u.Dev.Channel1.Limit, 6);
                    using (new Dialogs().On("Transfer Profile", Dialogs.Pick("ToFileRad"))
                                        .On("Save Configuration To File", Dialogs.Choose(path)))
                    {
                        u.Get<Button>("OpSaveBtn").PerformClick();
                    }
                    Assert.Contains("\"limit\" value=\"0.04\"", File.ReadAllText(path));

                    u.Type("OpLim1Text", "10");
                    using (new Dialogs().On("Transfer Profile", Dialogs.Pick("FromFileRad"))
                                        .On("Open Configuration File", Dialogs.Choose(path)))
                    {
                        u.Get<Button>("OpLoadBtn").PerformClick();
                    }
                    Assert.Equal(0.04, u.Dev.Channel1.Limit, 6);
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
                File.Delete(path);
            }
        }

        [Fact]
        public void ProfileIsSavedToThePowerUpProfileAndRecalled()
        {
            using (Unit u = new Unit())
            {
                u.Type("OpLim2Text", "100");
                u.Type("OpSet2Text", "50");
                using (new Dialogs().On("Transfer Profile", Dialogs.Pick("ToDevRad")))
                {
                    u.Get<Button>("OpSaveBtn").PerformClick();
                }
                Assert.Equal("50", u.Get<TextBox>("PuSet2").Text);
                Assert.Equal(0.05, u.Dev.Channel2.Setpoint, 6);

                u.Type("OpSet2Text", "10");
                using (new Dialogs().On("Transfer Profile", Dialogs.Pick("FromDevRad")))
                {
                    u.Get<Button>("OpLoadBtn").PerformClick();
                }
                Assert.Equal(0.05, u.Dev.Channel2.Setpoint, 6);
                Assert.Equal("50.0", u.Get<TextBox>("OpSet2Text").Text);
            }
        }

        [Fact]
        public void PowerUpWritesLeaveTheOperatingProfileUntilRecalled()
        {
            using (Unit u = new Unit())
            {
                FLDevice dev = u.Dev;
                dev.TargetProfile = FLDevice.ProfileEnum.PowerUp;
                dev.Tracking = true;
                dev.Channel1.Limit = 0.3;
                dev.TargetProfile = FLDevice.ProfileEnum.Operating;
                Assert.False(dev.Tracking);
                Assert.False(dev.Alarms.Tracking);
                Assert.Equal(0.0, dev.Channel1.Limit);

                dev.RecallSettings();
                Assert.True(dev.Tracking);
                Assert.True(dev.Alarms.Tracking);
                Assert.Equal(0.3, dev.Channel1.Limit, 6);
            }
        }

        [Fact]
        public void PowerUpTabShowsTheUnitsPowerUpProfile()
        {
            using (Unit u = new Unit(dev =>
            {
                dev.TargetProfile = FLDevice.ProfileEnum.PowerUp;
                dev.Channel1.Limit = 0.1;
                dev.Channel1.Setpoint = 0.02;
                dev.Channel2.CPMode = true;
                dev.Enabled = true;
                dev.TargetProfile = FLDevice.ProfileEnum.Operating;
            }))
            {
                u.ShowTab("PowerUpTab");
                Assert.False(u.Get<GroupBox>("PuErrorGrp").Visible);
                Assert.Equal("100", u.Get<TextBox>("PuLimit1").Text);
                Assert.Equal("20", u.Get<TextBox>("PuSet1").Text);
                Assert.Equal("mA", u.Get<Label>("PuSet1Units").Text);
                Assert.Equal("µA", u.Get<Label>("PuSet2Units").Text);
                Assert.True(u.Get<CheckBox>("PuEnableChk").Checked);
                Assert.False(u.Dev.Enabled);
            }
        }

        [Fact]
        public void PowerUpReadInParallelOperationAsksBeforeReconfiguring()
        {
            Action<FLDevice> parallel = dev =>
            {
                dev.Tracking = true;
                dev.TargetProfile = FLDevice.ProfileEnum.PowerUp;
                dev.Channel2.Setpoint = 0.03;
                dev.TargetProfile = FLDevice.ProfileEnum.Operating;
            };
            using (Unit u = new Unit(parallel, new Dialogs().On("Power-up Profile", f => f.DialogResult = DialogResult.No)))
            {
                u.ShowTab("PowerUpTab");
                Assert.True(u.Get<GroupBox>("PuErrorGrp").Visible);
                Assert.False(u.Get<GroupBox>("PuChan1Grp").Visible);

                using (new Dialogs().On("Power-up Profile", f => f.DialogResult = DialogResult.Yes))
                {
                    u.Get<Button>("PuDnldBtn").PerformClick();
                }
                Assert.False(u.Get<GroupBox>("PuErrorGrp").Visible);
                Assert.Equal("30", u.Get<TextBox>("PuSet2").Text);
                Assert.True(u.Dev.Tracking);
            }
        }

        [Fact]
        public void ParallelProfileRoundTripsWithHalfRangeLimits()
        {
            string path = Unit.TempFile(".devcnf");
            DevConfigFile cfg = new DevConfigFile();
            cfg.Serial = "SIM-0001";
            cfg.DevName = "Bench A";
            cfg.Track = true;
            cfg.Chan1Name = "Both";
            cfg.Rpd1 = 2;
            cfg.Limit1 = 0.4;
            cfg.Set1 = 0.3;
            Assert.True(cfg.Save(path));

            DevConfigFile back = new DevConfigFile();
            Assert.True(back.Load(path));
            Assert.True(back.Track);
            Assert.Equal("Bench A", back.DevName);
            Assert.Equal("Both", back.Chan1Name);
            Assert.Equal("SIM-0001", back.Serial);
            Assert.Equal(2.0, back.Rpd1);
            Assert.Equal(0.4, back.Limit1);
            Assert.Equal(0.3, back.Set1);
            File.Delete(path);
        }

        [Fact]
        public void ProfileFilesBreakingARuleAreRefused()
        {
            string path = Unit.TempFile(".devcnf");
            DevConfigFile cfg = new DevConfigFile();
            cfg.Rpd1 = 1;
            cfg.Rpd2 = 1;
            cfg.Limit2 = 0.3;
            Assert.True(cfg.Save(path));
            string saved = File.ReadAllText(path);
            File.WriteAllText(path + "2", saved.Replace(">0x2001<", ">0x3001<"));
            File.WriteAllText(path + "3", saved.Replace("<serial", "<serials").Replace("</serial>", "</serials>"));

            Dialogs d = new Dialogs();
            using (d)
            {
                Assert.False(new DevConfigFile().Load(path));
                Assert.False(new DevConfigFile().Load(path + "2"));
                Assert.False(new DevConfigFile().Load(path + "3"));
            }
            Assert.Equal(new[] { "Value Out Of Range", "Device Class", "File Target Error", "File Format Error" }, d.Captions);
            File.Delete(path);
            File.Delete(path + "2");
            File.Delete(path + "3");
        }
    }
}
