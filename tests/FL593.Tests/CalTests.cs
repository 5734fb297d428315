/*
 * Tests the calibration tab of the device window against the simulated unit. The tests cover
 * entering calibration mode through the password dialog, refusing a wrong or cancelled password,
 * range-checking and saving calibration values, and saving a profile while calibrated. Each test
 * builds a Unit, turns on service mode so the calibration tab appears, and answers modal dialogs
 * through Dialogs. The captions that Dialogs records are then compared with the expected sequence,
 * and device values are read back through u.Dev.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FL593.Tests
{
    public class CalTests
    {
        private const string Password = "secret";

        /// <summary>
        /// Builds a dialog handler that types the password into the login form and presses OK. Both
        /// the correct password and a wrong one use it.
        /// </summary>
        private static Action<Form> Login(string password)
        {
            return f =>
            {
                ((TextBox)Unit.Member(f, "PasswordText")).Text = password;
                ((Button)Unit.Member(f, "OkBtn")).PerformClick();
            };
        }

        private static Unit InServiceMode()
        {
            // The simulated device compares the typed password with this environment variable and
            // refuses every password while the variable is unset or empty.
            Environment.SetEnvironmentVariable("FL593_CAL_PASSWORD", Password);
            Unit u = new Unit();
            u.Get<CheckBox>("OpServiceChk").Checked = true;
            u.ShowTab("CalTab");
            return u;
        }

        private static Unit InCalibrationMode()
        {
            Unit u = InServiceMode();
            // Checking CalEnable raises the "Calibration Mode" login dialog. The using scope keeps
            // the Login handler active only for that one check.
            using (new Dialogs().On("Calibration Mode", Login(Password)))
            {
                u.Get<CheckBox>("CalEnable").Checked = true;
            }
            return u;
        }

        [Fact]
        public void CalibrationIsEnteredWithThePasswordSavedAndLeft()
        {
            using (Unit u = InCalibrationMode())
            {
                Assert.Contains(u.Get<TabPage>("CalTab"), u.Get<TabControl>("UITabs").TabPages.Cast<TabPage>());
                Assert.True(u.Get<Button>("CalSave").Enabled);
                u.Tick();
                // The status field shows calibration mode only after a Tick, not straight after
                // the checkbox changes.
                Assert.Equal("Calibration Mode", u.Status("FldCalmode"));

                u.Get<TextBox>("CalSet1M").Text = "1.5";
                u.Get<TextBox>("CalImon2B").Text = "-3";
                // One save sends both edited fields, so the device then holds a slope of 1.5 on
                // channel 1's setpoint and an offset of -3 on channel 2's current monitor.
                u.Get<Button>("CalSave").PerformClick();
                Assert.Equal(1.5, u.Dev.Channel1.SetM);
                Assert.Equal(-3.0, u.Dev.Channel2.ImonB);

                // Leaving calibration mode turns the device flag off and disables the fields. The
                // last saved text stays in the boxes.
                u.Get<CheckBox>("CalEnable").Checked = false;
                Assert.False(u.Dev.Alarms.CalMode);
                Assert.False(u.Get<TextBox>("CalSet1M").Enabled);
                Assert.Equal("1.5", u.Get<TextBox>("CalSet1M").Text);

                u.Get<CheckBox>("OpServiceChk").Checked = false;
                Assert.DoesNotContain(u.Get<TabPage>("CalTab"), u.Get<TabControl>("UITabs").TabPages.Cast<TabPage>());
            }
        }

        [Fact]
        public void RefusedOrCancelledPasswordLeavesCalibrationOff()
        {
            using (Unit u = InServiceMode())
            {
                Dialogs d = new Dialogs().On("Calibration Mode", Login("wrong"));
                using (d)
                {
                    u.Get<CheckBox>("CalEnable").Checked = true;
                }
                // A wrong password brings up a second "Incorrect Password" dialog. The checkbox
                // falls back to unchecked, and the window stays open.
                Assert.Equal(new[] { "Calibration Mode", "Incorrect Password" }, d.Captions);
                Assert.False(u.Get<CheckBox>("CalEnable").Checked);
                Assert.False(u.Get<Button>("CalSave").Enabled);
                Assert.False(u.Wnd.IsDisposed);

                d = new Dialogs().On("Calibration Mode", f => ((Button)Unit.Member(f, "CancelBtn")).PerformClick());
                using (d)
                {
                    u.Get<CheckBox>("CalEnable").Checked = true;
                }
                Assert.Equal(new[] { "Calibration Mode" }, d.Captions);
                Assert.False(u.Get<CheckBox>("CalEnable").Checked);
                Assert.False(u.Dev.Alarms.CalMode);
            }
        }

        [Fact]
        public void CalibrationValuesAreRangeCheckedAndCancelReloadsThem()
        {
            using (Unit u = InCalibrationMode())
            {
                Dialogs d = new Dialogs();
                using (d)
                {
                    // The save of 3 is refused. The next save, with 1.2 and 51, gives a single
                    // range message, and the asserts below show that it stores neither value. The
                    // save of "x" asks for a number.
                    u.Get<TextBox>("CalSet1M").Text = "3";
                    u.Get<Button>("CalSave").PerformClick();
                    u.Get<TextBox>("CalSet1M").Text = "1.2";
                    u.Get<TextBox>("CalPmon2B").Text = "51";
                    u.Get<Button>("CalSave").PerformClick();
                    u.Get<TextBox>("CalPmon2B").Text = "x";
                    u.Get<Button>("CalSave").PerformClick();
                }
                Assert.Equal(new[] { "Value Out Of Range", "Value Out Of Range", "Number Required" }, d.Captions);
                Assert.Equal(1.0, u.Dev.Channel1.SetM);
                Assert.Equal(0.0, u.Dev.Channel2.PmonB);

                // Cancel reloads the boxes from the device, so they show the stored 1 and 0 rather
                // than the refused text.
                u.Get<Button>("CalCancel").PerformClick();
                Assert.Equal("1", u.Get<TextBox>("CalSet1M").Text);
                Assert.Equal("0", u.Get<TextBox>("CalPmon2B").Text);
            }
        }

        [Fact]
        public void SaveToDeviceInCalibrationModeKeepsTheWindowAndSavesThePowerUpProfile()
        {
            using (Unit u = InCalibrationMode())
            {
                u.Tick();
                u.ShowTab("OperateTab");
                u.Type("OpLim1Text", "40");
                // The profile is transferred to the device while calibration mode is on. The
                // asserted captions show the calibration-mode dialog twice after the transfer
                // choice, and the power-up limit box then reads 40.
                Dialogs d = new Dialogs().On("Transfer Profile", Dialogs.Pick("ToDevRad"));
                using (d)
                {
                    u.Get<Button>("OpSaveBtn").PerformClick();
                }
                Assert.Equal(new[] { "Transfer Profile", "Calibration Mode", "Calibration Mode" }, d.Captions);
                Assert.False(u.Wnd.IsDisposed);
                Assert.Equal("40", u.Get<TextBox>("PuLimit1").Text);
            }
        }
    }
}
