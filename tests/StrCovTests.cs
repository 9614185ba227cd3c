using System;
using System.Globalization;
using ClientTaobaoApi.API;
using Xunit;

public class StrCovTests
{
    [Fact]
    public void ToMoneyRoundsToTwoDecimals()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Assert.Equal(3.14f, strCov<string>.toMoney("3.14159"));
        Assert.Equal(0f, strCov<string>.toMoney(""));
        Assert.Throws<FormatException>(() => strCov<string>.toMoney("abc"));
        Assert.Equal(5f, strCov<int>.toMoney(5));
        Assert.Equal("2.50", strCov<string, string>.toMoney("2.5"));
    }
}
