/*
 * Checks the game's money rules from outside: each test may seed stored values with PlayerPrefs,
 * plays lines in the form Scene.Do reads, then asserts stored values, GameMgr's and
 * DropItemManager's statics, which objects are shown and what texts read. A number sent to
 * GameMgr.Shop1 adds that much gold, which the tests use to fund purchases. Expected values read
 * as a start of 1 gold, 1 diamond and 5 stars plus what each test adds.
 */
using UnityEngine;
using Xunit;

public class EconomyTests : Play
{
    [Fact]
    public void CouponPaysGoldAndDiamonds()
    {
        // bj1004 is expected to pay 1000000 gold and 10 diamonds: 1 + 1000000 and 1 + 10.
        Do("type TextCoopon bj1004", "GameMgr.submit");
        Assert.Equal(1000001f, GameMgr.GoldTotal);
        Assert.Equal(11f, Pref("Dia"));
    }

    [Fact]
    public void EachCouponPaysOnceAndAnUnknownOneNothing()
    {
        // Each coupon is submitted twice, yet 56 diamonds is the start of 1 plus 55 paid once in
        // all, and the 1e9 gold also comes once; nope pays nothing.
        Do("type TextCoopon love", "GameMgr.submit", "GameMgr.submit", "type TextCoopon gst-1234", "GameMgr.submit", "GameMgr.submit",
            "type TextCoopon nope", "GameMgr.submit");
        Assert.Equal(56f, Pref("Dia"));
        Assert.Equal(1 + 1e9, GameMgr.GoldTotal);
    }

    [Fact]
    public void UpgradesPayGoldAndRaiseClicks()
    {
        // Both upgrades go from level 1 to 2, costing 40 and 11000, and the click value climbs
        // from 1 to 3.
        Do("GameMgr.Shop1 100000", "GameMgr.DispItem item0", "GameMgr.DispItem item1");
        Assert.Equal(100001f - 40 - 11000, GameMgr.GoldTotal);
        Assert.Equal(3f, Pref("ClickPlus"));
        Assert.Equal(3f, Pref("Click"));
        Assert.Equal(2f, Pref("item0"));
        Assert.Equal(2f, Pref("item1"));
    }

    [Fact]
    public void UpgradeIsRefusedWhenGoldIsShortOrPastItsCap()
    {
        // With only 1 gold, item1 is refused and Nomoney shows.
        Do("GameMgr.DispItem item1");
        Assert.True(Shown("Nomoney"));
        Assert.Equal(1f, Pref("Click"));
        // item0 may rise from 299 to 300 but not past it, and item2 at 30 is refused too, with
        // Noup shown and Click untouched.
        PlayerPrefs.SetFloat("item0", 299);
        PlayerPrefs.SetFloat("item2", 30);
        Do("GameMgr.Shop1 1e9", "wait 1.1", "GameMgr.DispItem item0");
        Assert.Equal(300f, Pref("item0"));
        Assert.False(Shown("Noup"));
        Do("GameMgr.DispItem item0", "GameMgr.DispItem item2");
        Assert.True(Shown("Noup"));
        Assert.Equal(300f, Pref("item0"));
        Assert.Equal(30f, Pref("item2"));
        Assert.Equal(1f, Pref("Click"));
        // Noup is expected to hide again within 1.1 s.
        Do("wait 1.1");
        Assert.False(Shown("Noup"));
    }

    [Fact]
    public void GoldShopSellsAnItemWithItsGift()
    {
        // item201 costs 1e8 gold and gifts 2 diamonds, taking Dia from 1 to 3.
        Do("GameMgr.Shop1 2e8", "GameMgr.ShopB item201");
        Assert.Equal(1 + 2e8 - 1e8, GameMgr.GoldTotal);
        Assert.Equal(3f, Pref("Dia"));
        Assert.Equal(1f, Pref("item201"));
        Assert.True(Shown("WinMsg2"));
        Assert.Equal("구매 미션성공 다이아 2개 선물", Text("txtMsg2"));
    }

    [Fact]
    public void GoldShopGiftsGoldOrClicksAndRefusesWhenShort()
    {
        Do("GameMgr.ShopB item501", "GameMgr.ShopB war");
        Assert.True(Shown("Nomoney"));
        Assert.True(Shown("War"));
        Assert.Equal(0f, Pref("item501"));
        // Read in order, the balance pays 5e7 for item501 and 6.69e10 for item404 and gains a 1e8
        // gift, while Click rises from 1 to 50001.
        Do("GameMgr.Shop1 1e11", "GameMgr.ShopB item501", "GameMgr.ShopB item404");
        Assert.Equal(50001f, Pref("Click"));
        // The amounts reach DispGoldTotal as floats.
        Assert.Equal(1d + 1e11f - 5e7f - 66900000000f + 1e8f, GameMgr.GoldTotal);
        Assert.Equal("구매 미션성공 골드 1억 선물", Text("txtMsg2"));
    }

    [Fact]
    public void HeroCostsTenDiamondsAndAddsGas()
    {
        // hero101 takes Dia from 11 to 1 and gives 1 Gas; hero102 with one diamond left only shows
        // AddHero.
        PlayerPrefs.SetFloat("Dia", 11);
        Do("GameMgr.ShopD hero101");
        Assert.Equal(1f, Pref("Dia"));
        Assert.Equal(1f, Pref("Gas"));
        Assert.Equal(1f, Pref("hero101"));
        Do("GameMgr.ShopD hero102");
        Assert.True(Shown("AddHero"));
        Assert.Equal(1f, Pref("Gas"));
    }

    [Fact]
    public void WeaponCostsGas()
    {
        // item801 takes GasTotal from 11 to 1, so the second buy is refused with Nogas.
        PlayerPrefs.SetFloat("GasTotal", 11);
        Do("GameMgr.ShopS item801");
        Assert.Equal(1f, Pref("GasTotal"));
        Assert.Equal(1f, Pref("item801"));
        Do("GameMgr.ShopS item801");
        Assert.True(Shown("Nogas"));
        Assert.Equal(1f, Pref("item801"));
    }

    [Fact]
    public void AttackUsesAWeaponAndMovesTheEnemyHp()
    {
        // enemy02 starts at 1000 (see the HUD test); the attack uses up item802 and leaves it at
        // 900 or 1100, so either is accepted if the message matches.
        PlayerPrefs.SetFloat("item802", 1);
        Do("wait 0", "GameMgr.DispPoint enemy02");
        Assert.Equal(0f, Pref("item802"));
        bool won = Pref("enemy02") == 900;
        Assert.Equal(won ? 900f : 1100f, Pref("enemy02"));
        Assert.Equal(won ? "적 점령지 공격 성공!" : "적 점령지 공격 실패!", Text("txtMsg2"));
    }

    [Fact]
    public void AttackNeedsAWeaponAndALiveEnemy()
    {
        // Without a weapon Nogas shows and enemy01 keeps 10; with item801 but enemy01 at 0 the
        // weapon is kept and eClose1 shows.
        Do("GameMgr.DispPoint enemy01");
        Assert.True(Shown("Nogas"));
        Assert.Equal(10f, Pref("enemy01"));
        PlayerPrefs.SetFloat("item801", 1);
        PlayerPrefs.SetFloat("enemy01", 0);
        Do("wait 1.1", "GameMgr.DispPoint enemy01");
        Assert.True(Shown("Nogas"));
        Assert.Equal(1f, Pref("item801"));
        Assert.True(Shown("eClose1"));
        Assert.Equal("일게이 적점령지 소탕!!", Text("txtenemy01"));
    }

    [Fact]
    public void HudShowsValuesAndUnlocksTheNextUpgradeAtLevelTen()
    {
        // item1 at level 10 unlocks the next upgrade (Close2 hides, sClose2 shows) while item2 at
        // 9 does not.
        PlayerPrefs.SetFloat("item1", 10);
        PlayerPrefs.SetFloat("item2", 9);
        PlayerPrefs.SetFloat("item201", 1);
        PlayerPrefs.SetFloat("item801", 3);
        // wait 0 still plays one frame, since Step(0) rounds up to one.
        Do("wait 0");
        Assert.Equal("스타5개", Text("txtStarTotal"));
        Assert.Equal("비용: 20000원\n10/초", Text("txtItem1"));
        Assert.Equal("upgrade1 Lev10", Text("txtItem1Lev"));
        // upgrade1 and weapon1 come from the title arrays Scene.Build sets; 1억 is 1e8.
        Assert.Equal("weapon1 : 3", Text("txtGas101Lev"));
        Assert.Equal("박사모 적점령지 \nHP :1000", Text("txtenemy02"));
        Assert.Equal("1억", Text("MyBank"));
        Assert.False(Shown("Close2"));
        Assert.True(Shown("sClose2"));
        Assert.True(Shown("Close3"));
        Assert.False(Shown("sClose3"));
        Assert.True(Shown("txtItem201"));
        Assert.True(Shown("bItem201"));
        Assert.False(Shown("txtItem202"));
    }

    [Fact]
    public void RentGrowsEachSecondAndIsCollected()
    {
        // After 1.5 s the rent is 10000, so it grows once per full second; collecting gives 1 +
        // 10000 and zeroes it.
        PlayerPrefs.SetFloat("item201", 1);
        Do("wait 1.5");
        Assert.Equal(10000f, Pref("MonthGold"));
        Assert.Equal("받으실 월세 \n10000원", Text("MyBonus"));
        Do("GameMgr.btnMonthMoney");
        Assert.Equal(10001f, GameMgr.GoldTotal);
        Assert.Equal(0f, Pref("MonthGold"));
    }

    [Fact]
    public void StarAndDiamondStartTenSecondBoosters()
    {
        // Stars go 5 to 6 and diamonds 1 to 2; for 10 s drops spawn every 0.001 instead of 1 and
        // x10 is 10, all restored after 10.1 s.
        Do("GameMgr.Star1 1", "GameMgr.Dia1 1");
        Assert.Equal(6f, Pref("Star"));
        Assert.Equal(2f, Pref("Dia"));
        Assert.Equal(0.001f, DropItemManager.spawnTime);
        Assert.Equal(10f, GameMgr.x10);
        Assert.True(Shown("Imgx10"));
        Do("wait 10.1");
        Assert.Equal(1f, DropItemManager.spawnTime);
        Assert.Equal(1f, GameMgr.x10);
        Assert.False(Shown("Imgx10"));
    }

    [Fact]
    public void StarsAndDiamondsNeverGoBelowZero()
    {
        // Both would end at -1, so both are refused with Nomoney and no booster starts.
        Do("GameMgr.Star1 -6", "GameMgr.Dia1 -2");
        Assert.Equal(5f, Pref("Star"));
        Assert.Equal(1f, Pref("Dia"));
        Assert.True(Shown("Nomoney"));
        Assert.False(Shown("Imgx10"));
    }

    [Fact]
    public void AddGoldIsShown()
    {
        Do("GameMgr.Shop1 5000");
        Assert.Equal(5001f, GameMgr.GoldTotal);
        Assert.Equal("5001원", Text("txtGoldTotal"));
    }

    [Fact]
    public void MoneyAndGasUseKoreanUnits()
    {
        // The balance runs 0, 25000, 150025000, about 2.00015e12 and about 3e16, shown in the
        // largest unit, so 1.50025억 reads 1.5억.
        Do("GameMgr.Shop1 -1");
        Assert.Equal("0원", Text("txtGoldTotal"));
        Do("GameMgr.Shop1 25000");
        Assert.Equal("2.5만원", Text("txtGoldTotal"));
        Do("GameMgr.Shop1 1.5e8");
        Assert.Equal("1.5억", Text("txtGoldTotal"));
        Do("GameMgr.Shop1 2e12");
        Assert.Equal("2조", Text("txtGoldTotal"));
        Do("GameMgr.Shop1 3e16");
        Assert.Equal("3경", Text("txtGoldTotal"));
        // The GAS trigger adds the stored Gas, 25000, to the gas total.
        PlayerPrefs.SetFloat("Gas", 25000);
        Do("wait 0", "hit Gold GAS");
        Assert.Equal("2.5만L", Text("txtGasTotal"));
    }

    [Fact]
    public void TriggerPaysClicksAndGasCollisionPaysOne()
    {
        PlayerPrefs.SetFloat("Gas", 2);
        Do("wait 0", "hit Gold GOLD", "hit Gold GAS2", "bump Gold GOLD2");
        Assert.Equal(4f, GameMgr.GoldTotal);
        Assert.Equal(2f, Pref("GasTotal"));
        // Past 2^24 a float balance would round the one away.
        Do("GameMgr.Shop1 2e7", "bump Gold GOLD");
        // The collision still adds exactly 1 to 20000004.
        Assert.Equal(4 + 2e7 + 1, GameMgr.GoldTotal);
    }

    [Fact]
    public void TriggerGoldFollowsTheTimesTenBooster()
    {
        // Under the booster 1 + 11 + 1 reads as the start, 11 from the GOLD trigger and 1 from the
        // collision; the GAS collision adds no gas.
        Do("GameMgr.Dia1 1", "hit Gold GOLD", "bump Gold GOLD", "bump Gold GAS");
        Assert.Equal(1f + 11 + 1, GameMgr.GoldTotal);
        Assert.Equal(0f, Pref("GasTotal"));
    }
}
