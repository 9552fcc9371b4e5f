/*
 * Checks that AppSession.SetData swaps in the given lists and stamps LastUpdate without touching
 * other state, and checks how GetBetween cuts text.
 */
using System;
using System.Collections.Generic;
using Obsalin;
using Xunit;

public class AppSessionTests
{
    [Fact]
    public void SetDataHoldsTheGivenListsAndKeepsCountersAndTargets()
    {
        var session = new AppSession("c", "n", new AppSettings()) { JmlInsert = 3, LastUpdate = DateTime.MinValue };
        var targets = session.Targets;
        var results = new List<Lead> { new Lead() };
        var logs = new List<Log>();

        session.SetData(results, logs);

        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.True(session.LastUpdate > DateTime.MinValue);
        Assert.Equal(3, session.JmlInsert);
        Assert.Same(targets, session.Targets);
    }

    [Fact]
    public void GetBetweenTakesTheTextBetweenFirstStartAndNextEnd()
    {
        // The first "[" is followed by "]" at index 3, so "b" comes back, not "b]c".
        Assert.Equal("b", "a[b]c]".GetBetween("[", "]"));
        // A missing start or a missing end both give an empty string.
        Assert.Equal("", "abc]".GetBetween("[", "]"));
        Assert.Equal("", "a[bc".GetBetween("[", "]"));
    }
}
