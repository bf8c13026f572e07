/*
 * Tests weighted random picks: descending sort of items, scaling totals under one, throwing over
 * one.
 */
using System;
using Xunit;

public class ProbabilityControllerTests {
    [Fact]
    public void ChoiceRandomSortsHighestFirstAndPicksIt() {
        var items = new[] { new BonusItem { Percent = 0 }, new BonusItem { Percent = 0.4f } };
        Assert.Equal(0, ProbabilityController.ChoiceRandom(items));
        // The call reorders the array in place, highest percent first.
        Assert.Equal(0.4f, items[0].Percent);
    }

    [Fact]
    public void GetRandomScalesWeightsUnderOne() {
        Assert.Equal(1, ProbabilityController.GetRandom(new[] { 0f, 0.2f, 0f }));
    }

    [Fact]
    public void GetRandomThrowsOnlyOverOne() {
        var tenths = new float[10];
        Array.Fill(tenths, 0.1f);
        Assert.InRange(ProbabilityController.GetRandom(tenths), 0, 9);
        // Ten 0.1 weights total about one; 0.6 plus 0.6 totals 1.2.
        Assert.Throws<Exception>(() => ProbabilityController.GetRandom(new[] { 0.6f, 0.6f }));
    }
}
