using UnityEngine;

/// <summary>
/// Determine ranges of colorbeads toward the paddle to calculate their
/// probability and percentages.
/// </summary>
public class CheckNumberRanges
{
    /// <summary>
    /// Kept as a float so the count divided by it in setProbability is a fractional division, not
    /// an integer one that would give 0.
    /// </summary>
    const float TOTAL_BEAD = 10000;

    int whiteNumbers;
    int redNumbers;
    int greenNumbers;
    int blueNumbers;

    float whiteProbability;
    float redProbability;
    float greenProbability;
    float blueProbability;


    /// <summary>
    /// Counts add up over every checkRange call and are only reset through their setters.
    /// </summary>
    int whiteTowardPaddle;
    int redTowardPaddle;
    int greenTowardPaddle;
    int blueTowardPaddle;

    /// <summary>
    /// TotalBead returns this field, while the constructor and probabilities use TOTAL_BEAD.
    /// </summary>
    private static float totalBeads = TOTAL_BEAD;
     
    /// <summary>
    /// white amount of beads is not calling from the manager so it is
    /// computed based on the amount of red, green and blue beads.
    /// </summary>
    /// <param name="redNum"> redNumbers </param>
    /// <param name="greenNum">greenNumbers</param>
    /// <param name="blueNum">blueNumbers</param>
    public CheckNumberRanges(int redNum, int greenNum, int blueNum)
    {
        // White is whatever is left of the batch, e.g. red 200, green 100, blue 50 gives 10000 -
        // 350 = 9650 white.
        whiteNumbers = (int)(TOTAL_BEAD - (redNum + greenNum + blueNum));
        redNumbers = redNum;
        greenNumbers = greenNum;
        BlueNumbers = blueNum;
        // Must run after all four counts are set, because the probabilities are read from them.
        setProbability();
    }

    /// <summary>
    /// Get the probability of all beads when drawing.
    /// </summary>
    private void setProbability()
    {
        // For the counts above, white is 9650 / 10000 = 0.965, red 0.02, green 0.01 and blue
        // 0.005.
        WhiteProbability = whiteNumbers / TOTAL_BEAD;
        RedProbability = redNumbers / TOTAL_BEAD;
        GreenProbability = greenNumbers / TOTAL_BEAD;
        BlueProbability = blueNumbers / TOTAL_BEAD;
    }

    #region General Methods
    /// <summary>
    /// Create a random number between zero and one.
    /// </summary>
    /// <returns> a number between zero and one</returns>
    public float createNumbers()
    {
        // Random.value can return both 0 and 1.
        return Random.value;
    }

    /// <summary>
    /// Check the bead amount within a range by increasing a bead count.
    /// </summary>
    /// <param name="number"> number range </param>
    public void checkRange(float number)
    {
        // Splits 0 to 1 into back-to-back slices in the order white, red, green, blue. For the
        // example counts the boundaries fall at 0.965, 0.985, 0.995 and 1.0.
        float startRange = 0;        
        float endWhiteRange = startRange + WhiteProbability;
        float endRedRange = endWhiteRange + RedProbability;
        float endGreenRange = endRedRange + GreenProbability;
        float endBlueRange = endGreenRange + BlueProbability;

        // Each slice includes its start and excludes its end, except blue, which includes its end
        // so a draw of exactly 1 still counts. A number outside every slice increments nothing.
        if (number >= startRange && number < endWhiteRange)
        {
            whiteTowardPaddle++;
        }
        else if (number >= endWhiteRange && number < endRedRange)
        {
            redTowardPaddle++;
        }
        else if (number >= endRedRange && number < endGreenRange)
        {
            greenTowardPaddle++;
        }
        else if (number >= endGreenRange && number <= endBlueRange)
        {
            blueTowardPaddle++;
        }
    }

    #endregion

    #region Encapsulation
    /// <summary>
    /// White bead amount.
    /// </summary>
    public int WhiteNumbers
    {
        get
        {
            return whiteNumbers;
        }

        set
        {
            whiteNumbers = value;
        }
    }

    /// <summary>
    /// Total amount of beads needed to pull.
    /// </summary>
    public static float TotalBead
    {
        get
        {
            return totalBeads;
        }
    }

    /// <summary>
    /// red bead amount.
    /// </summary>
    public int RedNumbers
    {
        get
        {
            return redNumbers;
        }

        set
        {
            redNumbers = value;
        }
    }

    /// <summary>
    /// green bead amount.
    /// </summary>
    public int GreenNumbers
    {
        get
        {
            return greenNumbers;
        }

        set
        {
            greenNumbers = value;
        }
    }

    /// <summary>
    /// blue bead amount.
    /// </summary>
    public int BlueNumbers
    {
        get
        {
            return blueNumbers;
        }

        set
        {
            blueNumbers = value;
        }
    }

    /// <summary>
    /// White colored bead in the range.
    /// </summary>
    public int WhiteTowardPaddle
    {
        get
        {
            return whiteTowardPaddle;
        }

        set
        {
            whiteTowardPaddle = value;
        }
    }

    /// <summary>
    /// Red colored bead in the range.
    /// </summary>
    public int RedTowardPaddle
    {
        get
        {
            return redTowardPaddle;
        }

        set
        {
            redTowardPaddle = value;
        }
    }

    /// <summary>
    /// Green colored bead in the range.
    /// </summary>
    public int GreenTowardPaddle
    {
        get
        {
            return greenTowardPaddle;
        }

        set
        {
            greenTowardPaddle = value;
        }
    }

    /// <summary>
    /// Blue colored bead.
    /// </summary>
    public int BlueTowardPaddle
    {
        get
        {
            return blueTowardPaddle;
        }

        set
        {
            blueTowardPaddle = value;
        }
    }

    /// <summary>
    /// White color bead probability.
    /// </summary>
    public float WhiteProbability
    {
        get
        {
            return whiteProbability;
        }

        set
        {
            whiteProbability = value;
        }
    }

    /// <summary>
    /// Red color bead probability.
    /// </summary>
    public float RedProbability
    {
        get
        {
            return redProbability;
        }

        set
        {
            redProbability = value;
        }
    }

    /// <summary>
    /// Green color bead probability.
    /// </summary>
    public float GreenProbability
    {
        get
        {
            return greenProbability;
        }

        set
        {
            greenProbability = value;
        }
    }

    /// <summary>
    /// Blue color bead probability.
    /// </summary>
    public float BlueProbability
    {
        get
        {
            return blueProbability;
        }

        set
        {
            blueProbability = value;
        }
    }

    #endregion
}
