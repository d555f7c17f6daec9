/*
 * Deterministic pseudo-random generator using a subtractive scheme over a 56-slot state array
 * whose index 0 is unused, so equal seeds give equal sequences. The constructor fills and mixes
 * SeedArray. Every draw goes through InternalSample, which overwrites one state slot per call, and
 * Sample scales that draw to a double in [0, 1) for the ranged Next overloads.
 */
using System;


public class SRandom
{
    const int MZ = 0;
    const int MSEED = 161803398;
    const int MBIG = Int32.MaxValue;

    int inextp;
    int inext;
    int[] SeedArray = new int[MaxLength];
    public const int MaxLength = 56;

    public SRandom(int Seed)
    {
        // Math.Abs throws OverflowException for Int32.MinValue.
        int num2 = MSEED - Math.Abs(Seed);
        SeedArray[MaxLength - 1] = num2;
        int num3 = 1;
        for (int i = 1; i < 55; i++)
        {
            // Multiplying by 21 modulo 55 scatters the 54 generated values across slots 1 to 54
            // rather than filling them in order.
            int index = (21 * i) % 55;
            SeedArray[index] = num3;
            num3 = num2 - num3;
            if (num3 < 0)
            {
                num3 += MBIG;
            }
            num2 = SeedArray[index];
        }
        // Four mixing passes subtract a partner slot 30 positions ahead, wrapping around, and add
        // MBIG back to any negative result.
        for (int i = 1; i < 5; i++)
        {
            for (int j = 1; j < MaxLength; j++)
            {
                SeedArray[j] -= SeedArray[1 + ((j + 30) % 55)];
                if (SeedArray[j] < 0)
                {
                    SeedArray[j] += MBIG;
                }
            }
        }
        inext = 0;
        // The two cursors start 21 apart and advance together on the 1 to 55 cycle, so each draw
        // subtracts the slot 21 positions ahead.
        inextp = 21;
        Seed = 1;
    }

    public SRandom()
        : this(Environment.TickCount)
    {
    }

    private double GetSampleForLargeRange()
    {
        int num = this.InternalSample();
        bool flag = (this.InternalSample() % 2) == 0;
        if (flag)
        {
            num = -num;
        }
        double num2 = num;
        // A draw with a random sign spans roughly minus to plus Int32.MaxValue; shifting by
        // 2147483646 and dividing by 4294967293 maps that onto [0, 1) for ranges wider than
        // Int32.MaxValue.
        num2 += 2147483646.0;
        return (num2 / 4294967293);
    }

    private int InternalSample()
    {
        int inext = this.inext;
        int inextp = this.inextp;
        if (++inext >= SRandom.MaxLength)
        {
            inext = 1;
        }
        if (++inextp >= SRandom.MaxLength)
        {
            inextp = 1;
        }
        int num = this.SeedArray[inext] - this.SeedArray[inextp];
        if (num < 0)
        {
            num += MBIG;
        }
        this.SeedArray[inext] = num;
        this.inext = inext;
        this.inextp = inextp;
        return num;

    }

    public virtual int Next(int minValue, int maxValue)
    {
        if (minValue > maxValue)
        {

            throw new ArgumentOutOfRangeException("minValue", "minValue is bigger than maxValue");
        }
        long num = ((long)maxValue) - ((long)minValue);
        if (num <= 2147483647L)
        {
            // For example, Next(5, 10) with a sample of 0.5 gives 5 + (int)2.5 = 7; since the
            // sample is below 1, maxValue itself is not returned.
            return (((int)(this.Sample() * num)) + minValue);
        }
        return (((int)((long)(this.GetSampleForLargeRange() * num))) + minValue);
    }

    public virtual int Next(int maxValue)
    {
        if (maxValue < 0)
        {
            throw new ArgumentOutOfRangeException("minValue", "maxValue is less than 0");
        }
        return (int)(this.Sample() * maxValue);
    }

    public virtual int Next()
    {
        return this.InternalSample();
    }

    public virtual void NextBytes(byte[] buffer)
    {
        if (buffer == null)
        {
            throw new ArgumentNullException("buffer");
        }
        for (int i = 0; i < buffer.Length; i++)
        {
            buffer[i] = (byte)(this.InternalSample() % 0x100);
        }
    }

    public virtual double NextDouble()
    {
        return this.Sample();
    }

    protected virtual double Sample()
    {
        // The factor is about 1 / Int32.MaxValue, which scales a raw draw into [0, 1).
        return (this.InternalSample() * 4.6566128752457969E-10);
    }

    public virtual string ToString()
    {
            string strReturn = "";

            for (int i = 0; i < SRandom.MaxLength; i++)
            {
                strReturn += SeedArray[i];
                strReturn += "\n";

            }
            return strReturn;
        
    }
    /// <summary>
    /// Consumes 100 draws, so calling it advances the sequence that later calls will see.
    /// </summary>
    public virtual string NextToString()
    {
        string strReturn = "";

        for (int i = 0; i < 100; i++)
        {
            strReturn += Next();
            strReturn += "\n";
        }
        return strReturn;

    }


}
