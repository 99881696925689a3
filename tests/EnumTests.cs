/*
 * Checks that Gender and HunterType share no integer value, so no number names a member of both.
 */
using Xunit;

public class EnumTests
{
    [Fact]
    public void NoGenderValueIsAlsoAHunterTypeValue()
    {
        var genders = Enum.GetValues<Gender>().Select(g => (int)g);
        var hunterTypes = Enum.GetValues<HunterType>().Select(h => (int)h);
        Assert.Empty(genders.Intersect(hunterTypes));
    }
}
