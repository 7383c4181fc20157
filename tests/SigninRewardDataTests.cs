/*
 * Reads the sign-in reward table by day. Day 3 lists two rewards as parallel arrays of type, count
 * and icon (type 0 with 1000 and `icon_coin`, type 3 with 2 and `icon_shield`). Day 1 lists one.
 * `Instance` returns the same object each time.
 */
using Xunit;

public class SigninRewardDataTests
{
    [Fact]
    public void ReadsDaysWithSeveralRewardsAndWithOne()
    {
        SigninRewardData data = SigninRewardData.Instance;

        Assert.Equal(new[] { 0, 3 }, data.GetSigninRewardType(3));
        Assert.Equal(new[] { 1000, 2 }, data.GetSigninRewardCount(3));
        Assert.Equal(new[] { "icon_coin", "icon_shield" }, data.GetIconName(3));
        Assert.Equal("第三天", data.GetNote(3));

        Assert.Equal(new[] { 0 }, data.GetSigninRewardType(1));
        Assert.Equal(new[] { 500 }, data.GetSigninRewardCount(1));
        Assert.Equal(new[] { "icon_coin" }, data.GetIconName(1));
        Assert.Same(data, SigninRewardData.Instance);
    }
}
