/*
 * Checks that a freshly constructed AxSigPlus with no pad attached rejects property reads,
 * property writes and method calls with InvalidActiveXStateException, while its back and fore
 * colours still store and return the values set.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace AxSIGPLUSLib.Tests {
    public class UnattachedTests {
        [Fact]
        public void UseBeforeThePadIsAttachedThrowsNamingMemberAndKind() {
            var control = new AxSigPlus();
            var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ImageXSize);
            var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.SigString = "1,1");
            var call = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ClearTablet());
            Assert.Equal("PropertyGet:ImageXSize", get.ToString());
            Assert.Equal("PropertySet:SigString", set.ToString());
            // Unlike the two exact comparisons above, the method call's text is matched only at
            // its end, so any prefix is accepted.
            Assert.EndsWith("Invoke:ClearTablet", call.ToString());
        }
        
        [Fact]
        public void ColoursAreKeptOnTheControlWhileNoPadIsAttached() {
            var control = new AxSigPlus();
            control.BackColor = Color.Red;
            control.ForeColor = Color.Blue;
            Assert.Equal(Color.Red, control.BackColor);
            Assert.Equal(Color.Blue, control.ForeColor);
        }
    }
}
