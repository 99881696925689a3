/*
 * Rebuilds pi's fractional bits with exact big-integer arithmetic and checks that initial_pary
 * followed by the four initial_sbox arrays matches consecutive 32-bit chunks of that fraction.
 */
using System.Numerics;
using Blowfish.g;
using Xunit;

public class TablesTests
{
    // Fixed point: the fractional part of pi to 'bits' bits, by Machin's formula.
    static BigInteger PiFraction(int bits)
    {
        // Sixty-four extra low bits absorb truncation from the integer divisions in Atan and are
        // shifted off afterwards.
        const int guard = 64;
        BigInteger one = BigInteger.One << (bits + guard);
        BigInteger pi = 16 * Atan(5, one) - 4 * Atan(239, one);
        // Removing 3 leaves only the fraction, which is under one, so the result fits in 'bits'
        // bits.
        return (pi - 3 * one) >> guard;
    }

    // atan(1/x) scaled by one.
    static BigInteger Atan(int x, BigInteger one)
    {
        BigInteger sum = 0, power = one / x, x2 = x * x;
        // Power shrinks by x squared each term, so the loop stops once it truncates to zero.
        for (int k = 0; !power.IsZero; k++, power /= x2)
            sum += (k % 2 == 0 ? 1 : -1) * (power / (2 * k + 1));
        return sum;
    }

    [Fact]
    public void TablesHoldTheFractionalHexDigitsOfPi()
    {
        Assert.Equal(18, Tables.initial_pary.Length);
        Assert.Equal(4, Tables.initial_sbox.Length);
        var words = new List<uint>(Tables.initial_pary);
        foreach (uint[] box in Tables.initial_sbox)
        {
            Assert.NotNull(box);
            Assert.Equal(256, box.Length);
            words.AddRange(box);
        }

        BigInteger fraction = PiFraction(32 * words.Count);
        for (int i = 0; i < words.Count; i++)
        {
            // Word i is read from 32*(count-1-i) bits up; with 1042 words, word 0 is the top 32
            // bits and word 1041 the lowest.
            uint expected = (uint)((fraction >> (32 * (words.Count - 1 - i))) & uint.MaxValue);
            Assert.True(expected == words[i], $"word {i}: expected 0x{expected:x8}, got 0x{words[i]:x8}");
        }
    }
}
