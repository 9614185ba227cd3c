/*
 * Pins down expected behaviour of the generic strCov helpers: money values rounded to two
 * decimals, and flag text read the same way as an integer or a boolean.
 */
using System;
using System.Globalization;
using ClientTaobaoApi.API;
using Xunit;

public class StrCovTests
{
    [Fact]
    public void ToMoneyRoundsToTwoDecimals()
    {
        // The invariant culture makes "." the decimal separator, so parsing results don't depend
        // on the machine's locale.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.Equal(3.14f, strCov<string>.toMoney("3.14159"));
        Assert.Equal(0f, strCov<string>.toMoney(""));
        Assert.Throws<FormatException>(() => strCov<string>.toMoney("abc"));
        Assert.Equal(5f, strCov<int>.toMoney(5));
        Assert.Equal("2.50", strCov<string, string>.toMoney("2.5"));
    }

    [Fact]
    public void ToIntAgreesWithToBool()
    {
        // toBool must be true exactly when ToInt gives 1, so "2" counts as false.
        foreach (var (text, flag) in new[] { ("1", 1), ("TRUE", 1), ("0", 0), ("false", 0), ("", 0), ("2", 0) })
        {
            Assert.Equal(flag, strCov<string>.ToInt(text));
            Assert.Equal(flag == 1, strCov<string>.toBool(text));
        }
        Assert.Equal(1, strCov<bool>.ToInt(true));
        Assert.Equal(0, strCov<bool>.ToInt(false));
        Assert.True(strCov<int>.toBool(2));
        Assert.False(strCov<int>.toBool(0));
    }
}
