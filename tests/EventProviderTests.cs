/*
 * Exercises the event provider that ComEventGlue builds for a grid, checking how adding and
 * removing handlers advises and unadvises sinks on the control's connection point. xUnit creates a
 * new instance for each test, so the constructor gives every test its own grid, control and
 * provider, and the counters start at zero. Each test adds or removes handlers through the
 * provider and raises events directly on the control. It then checks the handler counters, the ref
 * arguments written back, and the connection point's Connections (advised sinks) and References
 * (COM references held).
 */
using System;
using System.Reflection;
using prjGridEntry;
using prjGridEntry.Stubs;
using Xunit;

namespace prjGridEntry.Tests
{
    /// <summary>The event provider's branches and the sink helper, through the grid's event glue.</summary>
    public class EventProviderTests
    {
        private readonly GridEntryControl control;
        private readonly __GridEntry_Event events;
        private int clicks;
        private int scrolls;

        public EventProviderTests()
        {
            // Register has to run before new GridEntry(), because that creation is what builds the
            // GridEntryControl that ControlOf casts to.
            ComRegistration.Register();
            GridEntry grid = new GridEntry();
            this.control = ComRegistration.ControlOf(grid);
            this.events = ComEventGlue.EventsOf(grid);
        }

        private void OnClick()
        {
            this.clicks++;
        }

        private void OnScroll()
        {
            this.scrolls++;
        }

        /// <summary>
        /// Each raise reaches every advised sink, so one call adds one to a counter for each live
        /// subscription of that handler.
        /// </summary>
        private void RaiseClickAndScroll()
        {
            this.control.Raise(sink => sink.Click());
            this.control.Raise(sink => sink.Scroll());
        }

        [Fact]
        public void SinkHelperWritesRefArgumentsBackAndEndsQuietlyWithoutHandler()
        {
            this.events.add_KeyDown((ref short keyCode, ref short shift) => { keyCode = 13; shift = 1; });
            this.events.add_txtValidate((ref bool Cancel) => Cancel = true);
            this.events.add_MouseDown((ref short Button, ref short Shift, ref float X, ref float Y) => { Button = 2; X += 1; Y *= 2; });

            short code = 65, shiftState = 0, button = 1, mouseShift = 0, keyAscii = 97;
            float x = 10, y = 20;
            bool cancel = false;
            this.control.Raise(sink => sink.KeyDown(ref code, ref shiftState));
            this.control.Raise(sink => sink.txtValidate(ref cancel));
            this.control.Raise(sink => sink.MouseDown(ref button, ref mouseShift, ref x, ref y));
            // No KeyPress handler was added, so this raise has to end without error and leave
            // keyAscii at 97. MouseDown shows float write-back: X becomes 10 + 1 = 11 and Y
            // becomes 20 × 2 = 40.
            this.control.Raise(sink => sink.KeyPress(ref keyAscii));

            Assert.Equal((short)13, code);
            Assert.Equal((short)1, shiftState);
            Assert.True(cancel);
            Assert.Equal((short)2, button);
            Assert.Equal(11f, x);
            Assert.Equal(40f, y);
            Assert.Equal((short)97, keyAscii);
        }

        [Fact]
        public void SameHandlerTwiceMakesTwoSubscriptionsThatTakeTwoRemoves()
        {
            this.events.add_Click(this.OnClick);
            this.events.add_Click(this.OnClick);
            this.RaiseClickAndScroll();
            Assert.Equal(2, this.clicks);

            // Removing one of two identical delegates leaves one subscription, so the next raise
            // adds a single click (2 to 3). Only the second removal leaves no sink advised.
            this.events.remove_Click(this.OnClick);
            this.RaiseClickAndScroll();
            Assert.Equal(3, this.clicks);

            this.events.remove_Click(this.OnClick);
            this.RaiseClickAndScroll();
            Assert.Equal(3, this.clicks);
            Assert.Equal(0, this.control.ConnectionPoint.Connections);
        }

        [Fact]
        public void RemovingWhatWasNeverAddedChangesNothing()
        {
            this.events.add_Click(this.OnClick);
            // A new lambda is not equal to any added delegate and Scroll was never added, so both
            // removes leave the one Click subscription and its sink in place.
            this.events.remove_Click(() => { });
            this.events.remove_Scroll(this.OnScroll);
            this.RaiseClickAndScroll();

            Assert.Equal(1, this.clicks);
            Assert.Equal(1, this.control.ConnectionPoint.Connections);
        }

        [Fact]
        public void OtherEventsKeepTheConnectionWhenOneEventsLastHandlerGoes()
        {
            this.events.add_Click(this.OnClick);
            this.events.add_Scroll(this.OnScroll);
            this.events.remove_Click(this.OnClick);
            this.RaiseClickAndScroll();

            Assert.Equal(0, this.clicks);
            Assert.Equal(1, this.scrolls);
            // The Scroll handler still needs the connection, so the provider keeps its reference
            // on the connection point.
            Assert.NotEqual(0, this.control.ConnectionPoint.References);
        }

        [Fact]
        public void LastRemovalReleasesTheConnectionPointAndTheNextAddReopensIt()
        {
            this.events.add_Click(this.OnClick);
            this.events.remove_Click(this.OnClick);
            // With no handler left, the provider releases its last reference, so the next add has
            // to find and advise the connection point again.
            Assert.Equal(0, this.control.ConnectionPoint.References);

            this.events.add_Scroll(this.OnScroll);
            this.RaiseClickAndScroll();
            Assert.Equal(1, this.scrolls);
            Assert.Equal(1, this.control.ConnectionPoint.Connections);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            this.events.add_Click(this.OnClick);
            this.events.add_Scroll(this.OnScroll);
            ((IDisposable)this.events).Dispose();
            this.RaiseClickAndScroll();

            // Dispose drops the sinks and COM references of all subscribed events at once.
            Assert.Equal(0, this.clicks + this.scrolls);
            Assert.Equal(0, this.control.ConnectionPoint.Connections);
            Assert.Equal(0, this.control.ConnectionPoint.References);
        }

        [Fact]
        public void ProviderOnAnObjectThatIsNoConnectionPointContainerFails()
        {
            // A plain object is no connection point container, so the provider's constructor fails
            // with InvalidCastException, which Activator.CreateInstance passes on wrapped in a
            // TargetInvocationException.
            TargetInvocationException error = Assert.Throws<TargetInvocationException>(() => ComEventGlue.EventsOf(new object()));
            Assert.IsType<InvalidCastException>(error.InnerException);
        }
    }
}
