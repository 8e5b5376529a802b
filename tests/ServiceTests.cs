/*
 * Exercises purchases, leaderboards and sign-in, ads, coin drops, fetched notices and the offline
 * reward on the scene the Play base launched. GoogleIAB.pays decides whether a purchase comes back
 * paid. Serve starts a local HTTP server that answers one request for notice data. Several tests
 * store prefs such as userTime, Gas or totalBank1 and then call Launch so the rebuilt scene reads
 * them.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ServiceTests : Play
{
    [Fact]
    public void PurchaseIsNotCreditedWhileTheStoreAnswersUnpaid()
    {
        // Because the base leaves pays false, Star and Dia keep their defaults of 5 and 1.
        Do("GameMgr.BtnItem1", "GameMgr.BtnItem3");
        Assert.Equal(5f, Pref("Star"));
        Assert.Equal(1f, Pref("Dia"));
        Assert.Contains("purchase buy1: unpaid", output.ToString());
    }

    [Fact]
    public void PaidProductsAreCreditedOnceConsumedWhileBillingListens()
    {
        GoogleIAB.pays = true;
        // When paid, the four products together raise Star from 5 to 155 and Dia from 1 to 151.
        Do("GameMgr.BtnItem1", "GameMgr.BtnItem2", "GameMgr.BtnItem3", "GameMgr.BtnItem4");
        Assert.Equal(155f, Pref("Star"));
        Assert.Equal(151f, Pref("Dia"));
        // While BillingTransaction is inactive, a paid purchase credits nothing; once it is active
        // again, the same item adds 50 Star (155 to 205).
        Scene.objects["BillingTransaction"].SetActive(false);
        Do("GameMgr.BtnItem1");
        Assert.Equal(155f, Pref("Star"));
        Scene.objects["BillingTransaction"].SetActive(true);
        Do("GameMgr.BtnItem1");
        Assert.Equal(205f, Pref("Star"));
    }

    [Fact]
    public void SignedInPlayerReportsScoresToBoardsAndSignsOut()
    {
        var game = Component<GameMgr>("GameMgr");
        Assert.Equal(Environment.UserName, game.GetNameGPGS());
        Assert.NotNull(game.GetImageGPGS());
        // Ranking2 gets 1234.4 and the board logs 1234, so the score is reported as a whole number
        // under the signed-in user's name.
        Do("GameMgr.Ranking3 board3", "GameMgr.Ranking2 1234.4", "GameMgr.ShowLeaderBoard");
        Assert.Contains($"leaderboard YOUR_LEADERBOARD_ID_2: {Environment.UserName} 1234", output.ToString());
        Assert.Contains($"leaderboard board3: {Environment.UserName} 1", output.ToString());
        Assert.Contains("leaderboard YOUR_LEADERBOARD_ID: ", output.ToString());
        // Sign-out clears the name and image, as seen through both GameMgr and GPGS.
        Do("GPGS.SignOut");
        Assert.Null(game.GetNameGPGS());
        Assert.Null(Component<GPGS>("GPGS").GetImageGPGS());
    }

    [Fact]
    public void CoinsFallInFiveLanesWhileTheGasSpawnerIdlesWithoutGas()
    {
        // The base sets spawnTime to 1, so ten seconds spawns drops. With no Gas, each drop must
        // be a GOLDCoin at y 1280 in one of five lanes, and at least one must already be
        // destroyed.
        Do("wait 10");
        var lines = output.ToString().Split('\n');
        var spawned = lines.Where(l => l.StartsWith("Instantiate")).ToList();
        Assert.NotEmpty(spawned);
        Assert.All(spawned, l => Assert.Matches(@"^Instantiate GOLDCoin at \((100|170|230|270|350), 1280, 0\)$", l));
        Assert.Contains("Destroy GOLDCoin(Clone)", lines);
    }

    [Fact]
    public void GasSpawnerRunsOnceGasFlows()
    {
        PlayerPrefs.SetFloat("Gas", 1);
        Do("wait 10");
        Assert.Contains("Instantiate GASCoin", output.ToString());
    }

    [Fact]
    public void DropIsDestroyedOnceBelowY298()
    {
        // Starting at y 350, one 0.1 s step brings the coin to 300, a fall of 500 per second.
        // Still above 298, it stays in the scene; the next step takes it below and destroys it.
        var coin = MonoBehaviour.Instantiate(Component<DropItemManager>("DropGOLD").Coin, new Vector3(0, 350, 0), Quaternion.Euler(0, 0, 0));
        Engine.Step(0.1f);
        Assert.Equal(300f, coin.transform.position.y);
        Assert.Contains(coin, GameObject.scene);
        Engine.Step(0.1f);
        Assert.DoesNotContain(coin, GameObject.scene);
    }

    static string Serve(string file)
    {
        // Binding to port 0 lets the OS pick a free port, which is read and then released so
        // HttpListener, which needs an explicit prefix, can take it.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        var server = new HttpListener();
        server.Prefixes.Add($"http://127.0.0.1:{port}/");
        server.Start();
        // Answers one request with the file's bytes, whatever path the request names, then stops;
        // the file is read from the working directory.
        Task.Run(async () =>
        {
            var context = await server.GetContextAsync();
            context.Response.OutputStream.Write(File.ReadAllBytes(file));
            context.Response.Close();
            server.Stop();
        });
        return $"http://127.0.0.1:{port}/{file}";
    }

    [Fact]
    public void NoticesAreFetchedLoggedAndMoveTheButtonPanel()
    {
        // A fetched file must log each notice's fields and move the button panel up to y 140.
        Launch(Serve("notices.json"));
        Assert.Contains("title=Welcome, CONTENT=Thank you for playing., Datamanage=12", output.ToString());
        Assert.Contains("title=Update, CONTENT=New weapons in the weapon shop., Datamanage=3", output.ToString());
        Assert.Equal(new Vector3(0, 140, 0), Scene.objects["NoticeButtonPanel"].transform.localPosition);
    }

    [Fact]
    public void NoticePanelStaysWhenTheTextButtonIsHiddenOrTheServerUnreachable()
    {
        // The default launch reaches no server, so no notice is logged and the panel stays at the
        // origin.
        Assert.DoesNotContain("title=", output.ToString());
        Assert.Equal(new Vector3(0, 0, 0), Scene.objects["NoticeButtonPanel"].transform.localPosition);
        // Building without playing a frame lets the test hide Btnshowtext first; the notices are
        // still logged, but the panel does not move.
        Scene.Build(Serve("notices.json"));
        Scene.objects["Btnshowtext"].SetActive(false);
        Do("wait 0");
        Assert.Contains("title=Welcome", output.ToString());
        Assert.Equal(new Vector3(0, 0, 0), Scene.objects["NoticeButtonPanel"].transform.localPosition);
    }

    [Fact]
    public void TickerShowsAPhraseAfterFiveSeconds()
    {
        // Nothing shows at 4.8 seconds, and by 5.4 seconds the ticker holds one of three phrases.
        Do("wait 4.8");
        Assert.Equal("", Text("Show"));
        Do("wait 0.6");
        Assert.Contains(Text("Show"), new[] { "phrase1", "phrase2", "phrase3" });
    }

    [Fact]
    public void OfflineRewardIsShownAndPaid()
    {
        PlayerPrefs.SetString("UserID", "alice");
        // A returning player away for 30 minutes sees the window; claiming the reward closes it,
        // pays between 30000 and 30050 gold, and resets userTime to now.
        PlayerPrefs.SetString("userTime", DateTime.Now.AddMinutes(-30).ToString());
        Launch();
        Assert.True(Shown("winReward"));
        Assert.Equal("미접속 보상 \n 받으실 금액: 3만원", Text("txtReqward"));
        Do("UnityAds.btnRewardTime");
        Assert.False(Shown("winReward"));
        Assert.InRange(GameMgr.GoldTotal, 30000, 30050);
        Assert.InRange(DateTime.Parse(PlayerPrefs.GetString("userTime")), DateTime.Now.AddMinutes(-1), DateTime.Now);
    }

    [Fact]
    public void OfflineRewardGrowsWithWealthAndWaitsPastOneThousand()
    {
        PlayerPrefs.SetString("userTime", DateTime.Now.AddMinutes(-30).ToString());
        // With totalBank1 at 2e8, the same 30 minutes pays three times as much (9만원 against 3만원).
        // Thirty seconds with no bank gives 500 to 599, which fills the text but leaves the window
        // hidden.
        PlayerPrefs.SetFloat("totalBank1", 2e8f);
        Launch();
        Assert.Equal("미접속 보상 \n 받으실 금액: 9만원", Text("txtReqward"));
        PlayerPrefs.SetString("userTime", DateTime.Now.AddSeconds(-30).ToString());
        PlayerPrefs.SetFloat("totalBank1", 0);
        Launch();
        Assert.Matches(@"받으실 금액: 5\d\d원$", Text("txtReqward"));
        Assert.False(Shown("winReward"));
    }

    [Fact]
    public void VideoAdsGiveAStar()
    {
        // Each kind of ad adds one Star, and ShowAd also stores userTime.
        Do("UnityAds.ShowAd");
        Assert.Equal(6f, Pref("Star"));
        Assert.True(PlayerPrefs.HasKey("userTime"));
        Do("UnityAds.ShowRewardedAd");
        Assert.Equal(7f, Pref("Star"));
        Assert.Contains("video ad shown: rewardedVideo", output.ToString());
    }

    [Fact]
    public void AdTimeIsStoredInTheDeviceZoneThatTheOfflineRewardReads()
    {
        // A device not set to UTC.
        var zone = Environment.GetEnvironmentVariable("TZ");
        // The cached zone is cleared so the process reads the new TZ. The relaunch must see almost
        // no time away, so storing and reading userTime have to agree on the zone. The finally
        // block restores the old TZ.
        Environment.SetEnvironmentVariable("TZ", "Asia/Seoul");
        TimeZoneInfo.ClearCachedData();
        try
        {
            Do("UnityAds.ShowAd");
            Launch();
            Assert.False(Shown("winReward"));
        }
        finally
        {
            Environment.SetEnvironmentVariable("TZ", zone);
            TimeZoneInfo.ClearCachedData();
        }
    }

    [Fact]
    public void RewardedVideoPaysOnlyWhenFinishedAndNoCooldownShowsNoAd()
    {
        // SendMessage calls the handler directly; neither a skipped nor a failed video pays.
        Scene.objects["UnityAds"].SendMessage("HandleShowResult", ShowResult.Skipped);
        Scene.objects["UnityAds"].SendMessage("HandleShowResult", ShowResult.Failed);
        Assert.Equal(5f, Pref("Star"));
        // With cooldownTime at 0, ShowAd pays no star and stores no userTime.
        Component<UnityAds>("UnityAds").cooldownTime = 0;
        Do("UnityAds.ShowAd");
        Assert.Equal(5f, Pref("Star"));
        Assert.False(PlayerPrefs.HasKey("userTime"));
    }

    [Fact]
    public void BannerAndInterstitialAreRequested()
    {
        Assert.Contains("banner ad requested: YOUR_ADMOB_BANNER_AD_UNIT_ID, SmartBanner at TopLeft", output.ToString());
        Assert.Contains("interstitial ad requested: YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID", output.ToString());
        Assert.NotNull(AdsAdmob.interstitial1);
    }

    [Fact]
    public void BundleIsRequested()
    {
        Assert.Contains("WWW http://files.example/unity/bundle/holjjack.unity3d", output.ToString());
    }
}
