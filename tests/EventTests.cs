/*
 * Raises each event directly on an AxSigPlusEventMulticaster, with no pad. It checks that the
 * control's handlers run in call order with the control as sender, that a removed handler stops
 * running, and that raising with no handler attached throws nothing.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace AxSIGPLUSLib.Tests {
    public class EventTests {
        [Fact]
        public void EachPadEventReachesTheControlsHandlersWithTheControlAsSender() {
            var control = new AxSigPlus();
            var sink = new AxSigPlusEventMulticaster(control);
            var seen = new List<string>();
            // Builds a handler that checks the sender and records the event name, so the order in
            // seen matches the order of raising.
            EventHandler Record(string name) {
                return (sender, e) => {
                    Assert.Same(control, sender);
                    seen.Add(name);
                };
            }
            control.PenDown += Record("PenDown");
            control.PenPoint += Record("PenPoint");
            control.PenUp += Record("PenUp");
            control.Clicked += Record("Clicked");
            control.TabletTimerEvent += Record("TabletTimerEvent");
            
            sink.PenDown();
            sink.PenPoint();
            sink.PenUp();
            sink.Clicked();
            sink.TabletTimerEvent();
            
            Assert.Equal(new[] { "PenDown", "PenPoint", "PenUp", "Clicked", "TabletTimerEvent" }, seen);
        }
        
        [Fact]
        public void ARemovedHandlerIsNoLongerCalledAndNoHandlerIsNoError() {
            var control = new AxSigPlus();
            var sink = new AxSigPlusEventMulticaster(control);
            var calls = 0;
            EventHandler handler = (sender, e) => calls++;
            control.PenUp += handler;
            sink.PenUp();
            // After removal, the second PenUp and the unhandled events must neither count nor
            // throw, which leaves calls at 1.
            control.PenUp -= handler;
            sink.PenUp();
            sink.PenPoint();
            sink.Clicked();
            sink.PenDown();
            sink.TabletTimerEvent();
            Assert.Equal(1, calls);
        }
    }
}
