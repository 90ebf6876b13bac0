/*
 * Checks CheckNumberRanges with xUnit: the counts given to the constructor out of TotalBead yield
 * the white count and the four probabilities, createNumbers draws between 0 and 1, and checkRange
 * adds a number to the count of the colour slice it falls in.
 */
using Xunit;

public class BeadTests
{
    [Fact]
    public void WhiteIsTheRestAndEachProbabilityIsCountOverTotal()
    {
        // 200 + 100 + 50 = 350 coloured, so white is 10000 - 350 = 9650, and red is 200 / 10000 =
        // 0.02.
        CheckNumberRanges beads = new CheckNumberRanges(200, 100, 50);

        Assert.Equal(9650, beads.WhiteNumbers);
        Assert.Equal(0.965f, beads.WhiteProbability);
        Assert.Equal(0.02f, beads.RedProbability);
        Assert.Equal(0.01f, beads.GreenProbability);
        Assert.Equal(0.005f, beads.BlueProbability);
        Assert.Equal(10000, CheckNumberRanges.TotalBead);
    }

    [Fact]
    public void EveryDrawFallsWithinZeroToOneAndIsCounted()
    {
        // A quarter each, so the slices end exactly at 0.25, 0.5, 0.75 and 1.
        CheckNumberRanges beads = new CheckNumberRanges(2500, 2500, 2500);

        for (int i = 0; i < 1000; i++)
        {
            float number = beads.createNumbers();
            Assert.InRange(number, 0f, 1f);
            beads.checkRange(number);
        }

        Assert.Equal(1000, beads.WhiteTowardPaddle + beads.RedTowardPaddle
            + beads.GreenTowardPaddle + beads.BlueTowardPaddle);
    }

    [Fact]
    public void SlicesTakeTheirStartNotTheirEndButBlueTakesBoth()
    {
        CheckNumberRanges beads = new CheckNumberRanges(2500, 2500, 2500);

        // 0 goes to white, 0.25 to red, 0.5 to green, and 0.75 and 1 to blue; -0.1 and 1.1 count
        // nowhere, so only 5 of the 7 are counted.
        foreach (float number in new[] { 0f, 0.25f, 0.5f, 0.75f, 1f, -0.1f, 1.1f })
        {
            beads.checkRange(number);
        }

        Assert.Equal(1, beads.WhiteTowardPaddle);
        Assert.Equal(1, beads.RedTowardPaddle);
        Assert.Equal(1, beads.GreenTowardPaddle);
        Assert.Equal(2, beads.BlueTowardPaddle);
    }
}
