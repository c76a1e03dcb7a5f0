/*
 * Checks that handlers attached through the event interfaces receive events raised on a
 * TimeSeriesComponent, with that component as sender and the raised arguments. xUnit builds a new
 * instance per test, so each test starts with a fresh component and an empty received list.
 * Handlers append strings and each test compares the whole list, so the number and order of calls
 * are checked as well as their content. Further tests cover removing one handler out of two,
 * removing handlers that were never added, and disposing providers.
 */
using System;
using System.Collections.Generic;
using LANNOLOR.TimeSeries;
using Xunit;

namespace LANNOLOR.TimeSeries.Tests
{
    /// <summary>
    /// The event bridging, run on the stand-in of the component's connection points. No test
    /// removes the last handler of a provider: that ends in Marshal.ReleaseComObject, which
    /// throws PlatformNotSupportedException off Windows.
    /// </summary>
    public class EventTests
    {
        /// <summary>
        /// Repeated Events calls with one interface type return the same provider, and Raise finds
        /// sinks by the source interface's GUID.
        /// </summary>
        readonly TimeSeriesComponent component = new TimeSeriesComponent();
        readonly List<string> received = new List<string>();

        [Fact]
        public void ObjectEventReachesItsHandler()
        {
            // The recorded "True" shows the handler received the very component that raised the
            // event as its sender.
            component.Events<_ITSObjectEvents_Event>().OnItemRemoved += (obj, itemNr, item) => received.Add($"{obj == component} {itemNr} {item}");
            component.Raise<_ITSObjectEvents>(sink => sink.OnItemRemoved(component, 3, "item"));
            Assert.Equal(new[] { "True 3 item" }, received);
        }

        [Fact]
        public void ItemEventReachesItsHandler()
        {
            component.Events<_ITSItemEvents_Event>().OnChanged += (obj, timeStepNr, oldValue) => received.Add($"{obj == component} {timeStepNr} {oldValue}");
            // Exactly one entry, "True 4 7", is expected, so a sink advised twice would show up as
            // a duplicate.
            component.Raise<_ITSItemEvents>(sink => sink.OnChanged(component, 4, 7));
            Assert.Equal(new[] { "True 4 7" }, received);
        }

        [Fact]
        public void TimeEventReachesItsHandler()
        {
            component.Events<_ITSTimeEvents_Event>().OnTimeTypeChanged += (obj, oldTimeType) => received.Add($"{obj == component} {oldTimeType}");
            // The enum formats by name, so a different value would appear as another name or as a
            // number.
            component.Raise<_ITSTimeEvents>(sink => sink.OnTimeTypeChanged(component, TimeType.Equidistant_Calendar));
            Assert.Equal(new[] { "True Equidistant_Calendar" }, received);
        }

        [Fact]
        public void ConnectionEventReachesItsHandler()
        {
            component.Events<_ITSConnectionEvents_Event>().OnTitleChanged += (obj, oldTitle) => received.Add($"{obj == component} {oldTitle}");
            component.Raise<_ITSConnectionEvents>(sink => sink.OnTitleChanged(component, "Rainfall"));
            Assert.Equal(new[] { "True Rainfall" }, received);
        }

        [Fact]
        public void SinkPassesOnItsOwnEventOnly()
        {
            // Only OnChanged has a handler, so raising two other item methods on the same
            // interface must record nothing.
            component.Events<_ITSItemEvents_Event>().OnChanged += (obj, timeStepNr, oldValue) => received.Add("OnChanged");
            component.Raise<_ITSItemEvents>(sink => sink.OnSetData(component));
            component.Raise<_ITSItemEvents>(sink => sink.OnNameChanged(component, "name"));
            Assert.Empty(received);
        }

        /// <summary>
        /// Adds two handlers, raises, removes the first and raises again: the first must have
        /// been called once and the second twice.
        /// </summary>
        void RemovingOneOfTwoHandlersKeepsTheOther<THandler>(Func<string, THandler> handler, Action<THandler> add, Action<THandler> remove, Action raise)
        {
            // Distinct names show which handler ran. The first raise adds "first" then "second",
            // so handlers are expected to run in the order they were added.
            THandler first = handler("first"), second = handler("second");
            add(first);
            add(second);
            raise();
            // Only first is removed and second stays attached, so the provider never loses its
            // last handler.
            remove(first);
            raise();
            Assert.Equal(new[] { "first", "second", "second" }, received);
        }

        [Fact]
        public void ObjectProviderRemovesOnlyItsOwnConnection()
        {
            _ITSObjectEvents_Event events = component.Events<_ITSObjectEvents_Event>();
            // Each of the four provider tests uses a different event, so removal is exercised
            // through every provider type.
            RemovingOneOfTwoHandlersKeepsTheOther<_ITSObjectEvents_OnDeleteValueChangedEventHandler>(
                name => (obj, oldDeleteValue) => received.Add(name),
                h => events.OnDeleteValueChanged += h, h => events.OnDeleteValueChanged -= h,
                () => component.Raise<_ITSObjectEvents>(sink => sink.OnDeleteValueChanged(component, -1e-35)));
        }

        [Fact]
        public void ItemProviderRemovesOnlyItsOwnConnection()
        {
            _ITSItemEvents_Event events = component.Events<_ITSItemEvents_Event>();
            RemovingOneOfTwoHandlersKeepsTheOther<_ITSItemEvents_OnBookmarkAddedEventHandler>(
                name => (obj, bookmarkNr, timeStepNr) => received.Add(name),
                h => events.OnBookmarkAdded += h, h => events.OnBookmarkAdded -= h,
                () => component.Raise<_ITSItemEvents>(sink => sink.OnBookmarkAdded(component, 1, 2)));
        }

        [Fact]
        public void TimeProviderRemovesOnlyItsOwnConnection()
        {
            _ITSTimeEvents_Event events = component.Events<_ITSTimeEvents_Event>();
            RemovingOneOfTwoHandlersKeepsTheOther<_ITSTimeEvents_OnTimeStepsInsertedEventHandler>(
                name => (obj, timeStepNr, nrTimeSteps) => received.Add(name),
                h => events.OnTimeStepsInserted += h, h => events.OnTimeStepsInserted -= h,
                () => component.Raise<_ITSTimeEvents>(sink => sink.OnTimeStepsInserted(component, 5, 2)));
        }

        [Fact]
        public void ConnectionProviderRemovesOnlyItsOwnConnection()
        {
            _ITSConnectionEvents_Event events = component.Events<_ITSConnectionEvents_Event>();
            RemovingOneOfTwoHandlersKeepsTheOther<_ITSConnectionEvents_OnTitleChangedEventHandler>(
                name => (obj, oldTitle) => received.Add(name),
                h => events.OnTitleChanged += h, h => events.OnTitleChanged -= h,
                () => component.Raise<_ITSConnectionEvents>(sink => sink.OnTitleChanged(component, "old")));
        }

        [Fact]
        public void RemovingAHandlerThatWasNeverAddedUnadvisesNothing()
        {
            _ITSItemEvents_Event events = component.Events<_ITSItemEvents_Event>();
            // Each lambda compiles to its own method, so no removed delegate equals the added one.
            // Each removal here must therefore change nothing.
            events.OnSetData -= obj => received.Add("never added");
            events.OnSetData += obj => received.Add("added");
            // This removal comes after a real add. If it had unadvised that sink, received would
            // end up empty.
            events.OnSetData -= obj => received.Add("never added");
            // Removing from an event that has no handlers must not throw either.
            events.OnSetDataRange -= (obj, start, end) => received.Add("never added");
            component.Raise<_ITSItemEvents>(sink => sink.OnSetData(component));
            Assert.Equal(new[] { "added" }, received);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            _ITSItemEvents_Event item = component.Events<_ITSItemEvents_Event>();
            item.OnChanged += (obj, timeStepNr, oldValue) => received.Add("item");
            item.OnSetData += obj => received.Add("item");
            _ITSObjectEvents_Event tsObject = component.Events<_ITSObjectEvents_Event>();
            tsObject.OnItemAdded += (obj, itemNr) => received.Add("object");
            // Two identical handlers on one event check that Dispose deals with more than one
            // attachment.
            tsObject.OnItemAdded += (obj, itemNr) => received.Add("object");
            _ITSTimeEvents_Event time = component.Events<_ITSTimeEvents_Event>();
            time.OnSetTime += obj => received.Add("time");
            time.OnTimeChanged += (obj, timeStepNr, oldTime) => received.Add("time");
            _ITSConnectionEvents_Event connection = component.Events<_ITSConnectionEvents_Event>();
            connection.OnTitleChanged += (obj, oldTitle) => received.Add("connection");

            ((IDisposable)item).Dispose();
            ((IDisposable)tsObject).Dispose();
            ((IDisposable)time).Dispose();
            ((IDisposable)connection).Dispose();
            // Every event that had a handler is raised after all four Dispose calls, and nothing
            // must be recorded.
            component.Raise<_ITSItemEvents>(sink => sink.OnChanged(component, 1, 0));
            component.Raise<_ITSItemEvents>(sink => sink.OnSetData(component));
            component.Raise<_ITSObjectEvents>(sink => sink.OnItemAdded(component, 1));
            component.Raise<_ITSTimeEvents>(sink => sink.OnSetTime(component));
            component.Raise<_ITSTimeEvents>(sink => sink.OnTimeChanged(component, 1, 0));
            component.Raise<_ITSConnectionEvents>(sink => sink.OnTitleChanged(component, "old"));
            Assert.Empty(received);
        }
    }
}
