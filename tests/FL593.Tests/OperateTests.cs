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
    }
}
