using System;
using System.Windows.Forms;
using Xunit;

namespace FL593.Tests
{
    public class OperateTests
    {
        [Fact]
        public void SetpointTextGoesToTheUnitInAmps()
        {
            using (Unit u = new Unit())
            {
                u.Type("OpSet1Text", "50");
                Assert.Equal(0.05, u.Dev.Channel1.Setpoint, 6);
                Dialogs d = new Dialogs();
                using (d)
                {
                    u.Type("OpSet1Text", "300");
                }
                Assert.Equal(new[] { "Setpoint Value" }, d.Captions);
                Assert.Equal(0.05, u.Dev.Channel1.Setpoint, 6);
            }
        }

        [Fact]
        public void LimitTextIsRangeCheckedAndSent()
        {
            using (Unit u = new Unit())
            {
                u.Type("OpLim2Text", "200");
                Assert.Equal(0.2, u.Dev.Channel2.Limit, 6);
                Assert.Equal("200.00 mA", u.Status("FldLimit2"));
                Dialogs d = new Dialogs();
                using (d)
                {
                    u.Type("OpLim2Text", "260");
                }
                Assert.Equal(new[] { "Limit Current" }, d.Captions);
                Assert.Equal(0.2, u.Dev.Channel2.Limit, 6);
            }
        }

        [Fact]
        public void SlidersScaleToTheChannelMaxima()
        {
            using (Unit u = new Unit())
            {
                u.Get<TrackBar>("OpSet1Sld").Value = 250;
                Unit.Raise(u.Get<TrackBar>("OpSet1Sld"), "OnScroll");
                u.Get<TrackBar>("OpLim2Sld").Value = 100;
                Unit.Raise(u.Get<TrackBar>("OpLim2Sld"), "OnScroll");
                Assert.Equal(0.125, u.Dev.Channel1.Setpoint, 6);
                Assert.Equal("125.0", u.Get<TextBox>("OpSet1Text").Text);
                Assert.Equal(0.05, u.Dev.Channel2.Limit, 6);

                // In parallel operation channel 1 reaches twice as far.
                u.Get<RadioButton>("OpParaRad").PerformClick();
                u.Get<TrackBar>("OpLim1Sld").Value = 250;
                Unit.Raise(u.Get<TrackBar>("OpLim1Sld"), "OnScroll");
                Assert.Equal(0.25, u.Dev.Channel1.Limit, 6);
            }
        }

        [Fact]
        public void FeedbackModeChangeDisablesOutputAndZeroesTheSetpoint()
        {
            using (Unit u = new Unit())
            {
                u.Type("OpSet1Text", "50");
                u.Click("OpEnableChk");
                u.Get<RadioButton>("OpChan1FBCP").PerformClick();
                Assert.True(u.Dev.Channel1.CPMode);
                Assert.False(u.Dev.Enabled);
                Assert.Equal(0.0, u.Dev.Channel1.Setpoint);
                Assert.Equal("PD Current Set (µA)", u.Get<Label>("OpSet1Lbl").Text);
                Assert.Equal("1000.0 µA", u.Get<Label>("OpSet1Max").Text);
                Assert.False(u.Get<TextBox>("OpRpd1").Enabled);
                u.Get<RadioButton>("OpChan2FBCP").PerformClick();
                Assert.False(u.Get<TextBox>("OpRpd2").Enabled);

                u.Get<RadioButton>("OpChan1FBCC").PerformClick();
                Assert.False(u.Dev.Channel1.CPMode);
                Assert.True(u.Get<TextBox>("OpRpd1").Enabled);
                Assert.Equal("Constant Current", u.Status("FldMode1"));
            }
        }

        [Fact]
        public void RpdIsSetOnTheUnit()
        {
            using (Unit u = new Unit())
            {
                u.Type("OpRpd2", "2.5");
                Assert.Equal(2.5, u.Dev.Channel2.Rpd);
            }
        }

        [Fact]
        public void RpdOutOfRangeOrBelowTheConstantPowerSetpointIsRefused()
        {
            using (Unit u = new Unit())
            {
                u.Get<RadioButton>("OpChan1FBCP").PerformClick();
                u.Type("OpSet1Text", "600");
                Dialogs d = new Dialogs();
                using (d)
                {
                    u.Type("OpRpd1", "200");
                    u.Type("OpRpd1", "2");
                }
                Assert.Equal(new[] { "Rpd Error", "Rpd Error" }, d.Captions);
                Assert.Equal(1.0, u.Dev.Channel1.Rpd);
                Assert.Equal("1", u.Get<TextBox>("OpRpd1").Text);
            }
        }

        [Fact]
        public void RpdRefusedByTheUnitForThePowerUpProfileIsReported()
        {
            using (Unit u = new Unit(dev =>
            {
                dev.TargetProfile = FLDevice.ProfileEnum.PowerUp;
                dev.Channel1.CPMode = true;
                dev.Channel1.Setpoint = 0.9;
                dev.TargetProfile = FLDevice.ProfileEnum.Operating;
            }))
            {
                Dialogs d = new Dialogs();
                using (d)
                {
                    u.Type("OpRpd1", "2");
                }
                Assert.Equal(new[] { "Rpd Value Error" }, d.Captions);
                Assert.False(u.Wnd.IsDisposed);
                Assert.Equal(1.0, u.Dev.Channel1.Rpd);
                Assert.Equal("1", u.Get<TextBox>("OpRpd1").Text);
            }
        }

        [Fact]
        public void DeviceAndChannelsAreNamed()
        {
            using (Unit u = new Unit())
            {
                u.Type("OpDevName", " Bench A ");
                u.Type("OpChan1Name", "Pump");
                u.Type("OpChan2Name", "");
                Assert.Equal("Bench A", u.Dev.Description);
                Assert.Equal("Bench A", u.Status("FldDevname"));
                Assert.Equal("Pump", u.Get<GroupBox>("OpChan1Grp").Text);
                Assert.Equal("Pump", u.Status("FldChan1Name"));
                Assert.Equal("Channel 2", u.Get<GroupBox>("OpChan2Grp").Text);
            }
        }

        [Fact]
        public void OutputAndIdentifyAreSwitched()
        {
            using (Unit u = new Unit())
            {
                u.Click("OpEnableChk");
                u.Click("OpIdentChk");
                Assert.True(u.Dev.Enabled);
                Assert.True(u.Dev.Identify);
                Assert.True(u.Dev.Alarms.Output);
                u.Tick();
                Assert.False(u.Get<TextBox>("OpRpd1").Enabled);

                u.Click("OpEnableChk");
                u.Click("OpIdentChk");
                Assert.False(u.Dev.Enabled);
                Assert.False(u.Dev.Alarms.Identify);
                u.Tick();
                Assert.True(u.Get<TextBox>("OpRpd1").Enabled);
            }
        }

        [Fact]
        public void TrackingSwitchesBetweenIndependentAndParallel()
        {
            using (Unit u = new Unit())
            {
                u.Type("OpSet1Text", "100");
                u.Get<RadioButton>("OpParaRad").PerformClick();
                Assert.True(u.Dev.Tracking);
                Assert.True(u.Dev.Alarms.Tracking);
                Assert.Equal(0.0, u.Dev.Channel1.Setpoint);
                Assert.False(u.Get<GroupBox>("OpChan2Grp").Visible);
                Assert.Equal("Tracking", u.Status("FldTrack"));
                u.Type("OpLim1Text", "400");
                Assert.Equal(0.4, u.Dev.Channel1.Limit, 6);

                u.Get<RadioButton>("OpIndeRad").PerformClick();
                Assert.False(u.Dev.Tracking);
                Assert.True(u.Get<GroupBox>("OpChan2Grp").Visible);
                Assert.Equal(0.0, u.Dev.Channel1.Limit);
            }
        }
    }
}
