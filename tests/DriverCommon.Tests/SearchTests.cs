/*
 * Runs searches through the begin/end asynchronous pattern against driver doubles and cancels each
 * one while it runs. Event handlers collect state changes, progress values and found observations.
 * Each test then waits on the search's handle, calls EndSearch and checks what the handlers
 * gathered.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    /// <summary>
    /// Searching for one target and for several, with a cancel while the search runs.
    /// </summary>
    public class SearchTests
    {
        [Fact]
        public void SearchForATarget_CancelWhileItRuns()
        {
            ISsiSearch search = new SearchDriver();
            Assert.Same(InterfaceTypeTotalStation.Search, search.InterfaceType);
            Assert.Equal(SearchState.Idle, search.SearchState);
            Assert.True(search.IsSupported(SearchParameterType.RelativeAngles));
            Assert.True(search.IsTargetSupported(new DefaultPrismTarget()));
            var states = new List<SearchState>();
            // The search keeps running after it reports a target, so the test waits for the first
            // observation through this event instead of waiting on the search's own handle.
            var found = new ManualResetEventSlim(false);
            double foundAt = 0;
            search.SearchStateChanged += (sender, e) => states.Add(e.SearchState);
            search.NewSearchObservations += (sender, e) =>
            {
                foundAt = e.Observations.GetObservation<IAngleObservation>().Angles.HorizontalAngle;
                found.Set();
            };

            // CreateParameter returns the base parameter type, so the cast must match the
            // requested kind; pi is the angle the double reports back as the found target's
            // horizontal angle.
            var parameter = (ISearchParameterHorizontalAngle)search.CreateParameter(SearchParameterType.HorizontalAngle);
            parameter.HorizontalAngle = Math.PI;
            IAsyncResult searching = search.BeginSearch(parameter, null);
            Assert.True(found.Wait(TimeSpan.FromSeconds(10)));
            // The search must still be running when the first target arrives; otherwise the cancel
            // below would be tested against a search that had already finished.
            Assert.False(searching.IsCompleted);
            // Cancel runs through its own begin/end pair; the search handle then gets five seconds
            // to signal, and EndSearch is still called to close the pattern.
            search.EndCancelSearch(search.BeginCancelSearch(null));
            Assert.True(searching.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(5)));
            search.EndSearch(searching);

            Assert.Equal(Math.PI, foundAt);
            // There are exactly two state changes, one on start and one back to Idle after the
            // cancel; no separate cancelled state is reported.
            Assert.Equal(new[] { SearchState.Searching, SearchState.Idle }, states);
        }

        [Fact]
        public void SearchForSeveralTargets()
        {
            ISsiMultiTargetSearch search = new MultiTargetSearchDriver();
            Assert.Same(InterfaceTypeTotalStation.MultiTargetSearch, search.InterfaceType);
            // The list is compared in order, and the multi-target driver offers only these three
            // kinds.
            Assert.Equal(new[] { SearchParameterType.SearchMode, SearchParameterType.TargetMode, SearchParameterType.View }, search.ListSupportedParameterTypes());
            Assert.True(search.IsSupported(SearchParameterType.View));
            var progress = new List<double>();
            int targets = 0;
            search.NewSearchProgress += (sender, e) => progress.Add(e.Progress);
            search.NewSearchObservations += (sender, e) => targets++;

            var mode = (ISearchParameterMode)search.CreateParameter(SearchParameterType.SearchMode);
            mode.Mode = SearchMode.Extended;
            var targetMode = (ISearchParameterTargetMode)search.CreateParameter(SearchParameterType.TargetMode);
            targetMode.TargetMode = TargetMode.Multiple;
            // The cancel follows BeginSearch with no wait, yet two progress values, 0.5 and 1.0,
            // and two found targets are still expected, so these must arrive whether or not the
            // cancel lands first.
            IAsyncResult searching = search.BeginSearch(new ISearchParameter[] { mode, targetMode }, null);
            search.EndCancelSearch(search.BeginCancelSearch(null));
            Assert.True(searching.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(5)));
            search.EndSearch(searching);

            Assert.Equal(new[] { 0.5, 1.0 }, progress);
            Assert.Equal(2, targets);
            Assert.Equal(SearchState.Idle, search.SearchState);
        }
    }
}
