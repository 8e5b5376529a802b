/*
 * Drives the first-launch, sign-up, nickname, store, pause and link flows through command lines,
 * then checks PlayerPrefs, which objects are shown, their Text and the captured output. Each test
 * starts on the scene the Play base launched from cleared prefs, and calling Launch again rebuilds
 * the scene on the prefs already stored.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests : Play
{
    [Fact]
    public void FirstLaunchGivesTheNewPlayerDefaultsAndAsksToJoin()
    {
        // The arrays pair by position: Star starts at 5, GasTotal at 0 and the other four at 1.
        Assert.Equal(new[] { 1f, 1, 1, 5, 1, 0 }, new[] { "GoldTotal", "Click", "ClickPlus", "Star", "Dia", "GasTotal" }.Select(Pref));
        Assert.Equal(10f, Pref("enemy01"));
        Assert.Equal(1e13f, Pref("enemy10"));
        Assert.Equal(Environment.MachineName, PlayerPrefs.GetString("ID"));
        Assert.True(Shown("WinJoin"));
        Assert.Contains("signed in as " + Environment.UserName, output.ToString());
        // The offline-reward text is written even on a first launch, while its window stays
        // hidden.
        Assert.StartsWith("미접속 보상", Text("txtReqward"));
        Assert.False(Shown("winReward"));
    }

    [Fact]
    public void ReturningPlayerKeepsItsValuesAndEnemyHpOnceGasFlows()
    {
        // A stored UserID marks a returning player, so the join window stays hidden after the
        // relaunch.
        PlayerPrefs.SetString("UserID", "alice");
        PlayerPrefs.SetFloat("Star", 9);
        PlayerPrefs.SetFloat("Gas", 1);
        // The relaunch must keep this 3, not write the first-launch default of 10.
        PlayerPrefs.SetFloat("enemy01", 3);
        Launch();
        Assert.Equal(9f, Pref("Star"));
        Assert.Equal(3f, Pref("enemy01"));
        Assert.False(Shown("WinJoin"));
    }

    [Fact]
    public void SignUpStoresTheAccountAndOpensTheNicknameWindow()
    {
        Do("type txtUserId alice", "type txtUserPw secret", "GameMgr.join");
        Assert.Equal("alice", PlayerPrefs.GetString("UserID"));
        Assert.Equal("secret", PlayerPrefs.GetString("UserPW"));
        Assert.False(Shown("WinJoin"));
        Assert.False(Shown("WinNick"));
        // The nickname window opens only after a delay, which 1.1 seconds of play covers.
        Do("wait 1.1");
        Assert.True(Shown("WinNick"));
    }

    [Fact]
    public void NicknameIsStoredAndWelcomed()
    {
        // Opened by hand to skip the sign-up delay.
        Scene.objects["WinNick"].SetActive(true);
        Do("type txtNickName Ali", "GameMgr.Nick");
        Assert.Equal("Ali", PlayerPrefs.GetString("NickName"));
        Assert.False(Shown("WinNick"));
        Assert.False(Shown("WinMsg"));
        Do("wait 1.1");
        Assert.True(Shown("WinMsg"));
        Assert.Equal("Ali 소환사님 방갑습니다.", Text("txtMsg"));
    }

    [Fact]
    public void StoreChoiceIsStored()
    {
        Do("GameMgr.ChStore google");
        Assert.Equal("google", PlayerPrefs.GetString("Store"));
        // Not every choice is stored as given: onestore is saved as tstore.
        Do("GameMgr.ChStore onestore");
        Assert.Equal("tstore", PlayerPrefs.GetString("Store"));
    }

    [Fact]
    public void BallMatchingUseMonIsShown()
    {
        Assert.Equal(1, PlayerPrefs.GetInt("useMon"));
        Assert.True(Shown("ball1"));
        // Changing the pref and playing one frame must switch the shown ball, so the balls follow
        // useMon while the game runs.
        PlayerPrefs.SetInt("useMon", 3);
        Do("wait 0");
        Assert.Equal(new[] { false, false, true }, new[] { "ball1", "ball2", "ball3" }.Select(Shown));
        Launch();
        Assert.Equal(3, PlayerPrefs.GetInt("useMon"));
        Assert.True(Shown("ball3"));
    }

    [Fact]
    public void PanelClosesAndReopeningFetchesNoticesAgain()
    {
        Do("BtnClose.BtnwClose");
        Assert.False(Shown("Button_manager_sc"));
        // Cleared so the check below sees only the fetch made by reopening.
        output.GetStringBuilder().Clear();
        Do("BtnClose.BtnwOpen");
        Assert.True(Shown("Button_manager_sc"));
        Assert.Contains("WWW " + NoServer, output.ToString());
    }

    [Fact]
    public void EscapePausesAndThePauseButtonsWork()
    {
        Do("key Escape");
        Assert.True(Shown("pauseScreen"));
        // Set here so that Resume's return to 1 can be seen.
        Time.timeScale = 0;
        Do("Quit.Resume");
        Assert.False(Shown("pauseScreen"));
        Assert.Equal(1f, Time.timeScale);
        Do("key Escape", "Quit.Restart");
        Assert.False(Shown("pauseScreen"));
        // Between them, these load the Play level, open the board link, store a userTime that
        // parses as a recent date, and set the quit flag.
        Do("Quit.GotoMain", "Quit.GameMore", "Quit.AppExit");
        Assert.Contains("LoadLevel Play", output.ToString());
        Assert.Contains("OpenURL http://games.example/g5/bbs/board.php?bo_table=appgame", output.ToString());
        Assert.InRange(DateTime.Parse(PlayerPrefs.GetString("userTime")), DateTime.Now.AddMinutes(-1), DateTime.Now);
        Assert.True(Engine.quit);
    }

    [Fact]
    public void LinksOpenAndFormatClearsEverything()
    {
        Do("url.btnGoogle", "url.btnSitego", "url.btnHuwon", "url.btnSitego2", "url.btnStart");
        // Exactly four of the five buttons open an http link.
        Assert.Equal(4, output.ToString().Split('\n').Count(l => l.StartsWith("OpenURL http")));
        Assert.Contains("LoadScene jottoPlay", output.ToString());
        Do("url.btnFormat");
        Assert.False(PlayerPrefs.HasKey("ID"));
        Assert.False(PlayerPrefs.HasKey("Star"));
    }
}
