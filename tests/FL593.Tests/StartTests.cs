using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FL593.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheUnitAndShowsItsWindowUntilClosed()
        {
            DeviceWnd shown = null;
            string title = null, model = null, serial = null, version = null, cal = null;
            using (Timer t = new Timer())
            using (new Dialogs())
            {
                t.Interval = 50;
                t.Tick += (s, e) =>
                {
                    // The window is looked at once its Load has finished and started the poll.
                    shown = Application.OpenForms.OfType<DeviceWnd>().FirstOrDefault();
                    if ((shown == null) || !((Timer)Unit.Member(shown, "IoTimer")).Enabled)
                    {
                        return;
                    }
                    t.Stop();
                    StatusPane pane = (StatusPane)Unit.Member(shown, "StatusInfo");
                    title = shown.Text;
                    model = ((Label)Unit.Member(pane, "FldModel")).Text;
                    serial = ((Label)Unit.Member(pane, "FldSerial")).Text;
                    version = ((Label)Unit.Member(pane, "FldVersion")).Text;
                    cal = ((Label)Unit.Member(pane, "FldCalmode")).Text;
                    shown.Close();
                };
                t.Start();
                typeof(DeviceWnd).Assembly.GetType("FL593.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            Assert.Equal("SIM-0001", title);
            Assert.Equal("FL593", model);
            Assert.Equal("SIM-0001", serial);
            Assert.Equal("1.00", version);
            Assert.Equal("User Mode", cal);
            Assert.False(shown.Dev.IsDeviceOpen);
        }

        [Fact]
        public void WindowShowsTheSettingsReadFromTheUnit()
        {
            using (Unit u = new Unit(dev =>
            {
                dev.Description = "Bench A";
                dev.Channel2.Description = "Pump";
                dev.Channel1.Limit = 0.1;
                dev.Channel1.Setpoint = 0.05;
                dev.Channel2.CPMode = true;
            }))
            {
                Assert.Equal("Bench A - (SIM-0001)", u.Wnd.Text);
                Assert.Equal("Bench A", u.Get<TextBox>("OpDevName").Text);
                Assert.Equal("100.0", u.Get<TextBox>("OpLim1Text").Text);
                Assert.Equal("50.0", u.Get<TextBox>("OpSet1Text").Text);
                Assert.Equal("50.00 mA", u.Status("FldSet1"));
                Assert.Equal("Channel 1", u.Get<GroupBox>("OpChan1Grp").Text);
                Assert.Equal("Pump", u.Get<GroupBox>("OpChan2Grp").Text);
                Assert.True(u.Get<RadioButton>("OpChan2FBCP").Checked);
                Assert.Equal("Constant Power", u.Status("FldMode2"));
            }
        }

        [Fact]
        public void TimerShowsStatusMonitorsAndRawValues()
        {
            using (Unit u = new Unit())
            {
                u.Dev.Channel1.Limit = 0.04;
                u.Dev.Channel1.Setpoint = 0.05;
                u.Dev.Enabled = true;
                u.Tick();
                Assert.Equal("Enabled", u.Status("FldOutput"));
                Assert.Equal("40.00 mA", u.Status("FldImon1"));
                Assert.Equal("0.00 mA", u.Status("FldImon2"));
                Assert.Equal("6554", u.Get<TextBox>("CalSet1Raw").Text);
                Assert.Equal("5243", u.Get<TextBox>("CalImon1Raw").Text);
                Assert.True(u.Get<CheckBox>("OpEnableChk").Checked);
            }
        }

        [Fact]
        public void CloseButtonLeavesCalibrationModeAndClosesTheUnit()
        {
            Environment.SetEnvironmentVariable("FL593_CAL_PASSWORD", "secret");
            using (Unit u = new Unit())
            {
                Assert.True(u.Dev.EnterCalMode("secret"));
                u.Get<Button>("OpCloseBtn").PerformClick();
                Assert.True(u.Wnd.IsDisposed);
                Assert.False(u.Dev.IsDeviceOpen);
                u.Dev.Open();
                Assert.False(u.Dev.Alarms.CalMode);
            }
        }

        [Fact]
        public void DeviceErrorClosesTheWindowWithAMessage()
        {
            using (Unit u = new Unit())
            {
                bool openWhenAsked = false;
                Dialogs d = new Dialogs().On("Device IO Error", f =>
                {
                    openWhenAsked = !u.Wnd.IsDisposed;
                    f.Close();
                });
                using (d)
                {
                    u.Dev.Close();
                    u.Tick();
                }
                Assert.Equal(new[] { "Device IO Error" }, d.Captions);
                Assert.True(openWhenAsked);
                Assert.True(u.Wnd.IsDisposed);
            }
        }
    }
}
