/*
 * Runs the economy of an idle clicking game as one persistent MonoBehaviour. Balances, upgrade
 * levels, ownership flags and enemy HP live in PlayerPrefs, and Update reloads the currency values
 * into the fields and statics each frame before DispItemTitle redraws the UI from the item and
 * enemy keys. Shop methods (ShopB, ShopD, ShopS, DispItem) test a price against a freshly read
 * balance and then go through the Disp*Total helpers, which refuse a result below zero, save the
 * new value and redraw its label. DispItemTitle also derives totals from owned items, saves them
 * for Ranking, and about once a second adds rent to a MonthGold pot that btnMonthMoney pays out.
 * DispPoint spends stackable gas items against the enemy HP keys seeded in Start, and the rest
 * wraps Google Play Games sign-in and leaderboards, the Android id lookup and in-app purchase
 * calls.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using Prime31;
using System.Collections.Generic;
/// <summary>
/// Awake keeps this object alive across scene loads. The Text and GameObject fields that
/// DispItemTitle touches must be assigned in the Inspector, because that method writes to them
/// every frame without null checks.
/// </summary>
public class GameMgr : MonoBehaviour {
    /// <summary>
    /// Static multiplier that Buster2 sets to 10 for ten seconds and then back to 1. Being static,
    /// it can be read without a reference to this component.
    /// </summary>
    public static float x10=1;
    /// <summary>
    /// Time.time of the last rent tick. DispItemTitle adds rent only when more than one second has
    /// passed since this value, and then moves it forward.
    /// </summary>
    public float timePrev;
    public static float Gold;
    /// <summary>
    /// Gold balance as a double, refreshed from StoredGold in Start, Update and before each gold
    /// check. It mirrors storage rather than owning the value, so assigning it directly is lost on
    /// the next frame.
    /// </summary>
    public static double GoldTotal;
    /// <summary>
    /// Income rate saved under key Click and shown as per second. In this class it is raised by
    /// DispItem for items 1-11 and by the 5xx-7xx purchases in ShopB.
    /// </summary>
    public static float Click;
    /// <summary>
    /// Saved under key ClickPlus and shown as "/ Plus". In this class only the item0 upgrade in
    /// DispItem raises it.
    /// </summary>
    public static float ClickPlus;
    float Star;
    /// <summary>
    /// Mirror of the Star key, reloaded every frame. Changes go through DispStarTotal.
    /// </summary>
    public static float StarTotal;
    float Dia;
    /// <summary>
    /// Mirror of the Dia key, reloaded every frame. Changes go through DispDiaTotal, and every
    /// successful change also starts Buster2.
    /// </summary>
    public static float DiaTotal;
    /// <summary>
    /// Gas rate per second (key Gas). Each hero bought in ShopD raises it by one, and Start reseeds
    /// enemy HP while it is still 0.
    /// </summary>
    public static float Gas;
    /// <summary>
    /// Spendable gas (key GasTotal) that ShopS charges for gas items.
    /// </summary>
    public static float GasTotal;
    /// <summary>
    /// Coupon flags loaded from keys coopon1-coopon3. A value of 0 means unused, and submit writes
    /// 1 once it has granted the reward.
    /// </summary>
    int coopon1;
    int coopon2;
    int coopon3;
    float timemer;
    /// <summary>
    /// Leaderboard id that Ranking reports to, and that SendBoardScore and SpecialShowLeaderBoard
    /// open.
    /// </summary>
    string m_strLeaderBoard = "YOUR_LEADERBOARD_ID";
    public Text txtGoldTotal;
    public Text txtStarTotal;
    public Text txtDiaTotal;
    public Text txtGasTotal;
    public Text txtClick;
    public Text txtClickPlus;
    public Text txtGasClick;
    public Text txtGoldPlus;
    public Text txtUserId;
    public Text txtUserPw;
    public Text txtNickName;
    public Text txtMsg;
    public Text txtMsg2;
    public GameObject WinNick;
    public GameObject WinJoin;
    public GameObject WinMsg;
    public GameObject WinMsg2;
    /// <summary>
    /// Badge shown only while Buster2's ten-second multiplier runs.
    /// </summary>
    public GameObject Imgx10;
    /// <summary>
    /// AddHero, War, Nomoney, Noup and Nogas are popups. Addhero, winwar, NoMoney, NoUp and NoGas
    /// each show one of them for one second.
    /// </summary>
    public GameObject AddHero;
    public GameObject War;
    public GameObject Nomoney;
    public GameObject Noup;
    public GameObject Nogas;
    ////////////////////////////////
    public GameObject Close2;
    /// <summary>
    /// Close2-Close12 are lock covers over the upgrade rows. DispItemTitle hides CloseN once item
    /// N-1 reaches level 10.
    /// </summary>
    public GameObject Close3;
    public GameObject Close4;
    public GameObject Close5;
    public GameObject Close6;
    public GameObject Close7;
    public GameObject Close8;
    public GameObject Close9;
    public GameObject Close10;
    public GameObject Close11;
    public GameObject Close12;
    /// <summary>
    /// sCloseN is shown together with that unlock. item11 reaching level 10 shows only sClose12.
    /// </summary>
    public GameObject sClose2;
    public GameObject sClose3;
    public GameObject sClose4;
    public GameObject sClose5;
    public GameObject sClose6;
    public GameObject sClose7;
    public GameObject sClose8;
    public GameObject sClose9;
    public GameObject sClose10;
    public GameObject sClose11;
    public GameObject sClose12;
    /// <summary>
    /// eCloseN is activated once enemyN HP drops to 0 or below.
    /// </summary>
    public GameObject eClose1;
    public GameObject eClose2;
    public GameObject eClose3;
    public GameObject eClose4;
    public GameObject eClose5;
    public GameObject eClose6;
    public GameObject eClose7;
    public GameObject eClose8;
    public GameObject eClose9;
    public GameObject eClose10;
    /// <summary>
    /// Static copies of two DispItemTitle totals: the summed purchase price of owned items and the
    /// count of owned items. Both are also saved to PlayerPrefs every frame so that Ranking can
    /// read them.
    /// </summary>
    public static float totalBank1, totalBank2;
    public float Area1;
    /// <summary>
    /// Shows combat power: the weighted gas-item total computed in DispItemTitle.
    /// </summary>
    public Text txtArea1;

    /// <summary>
    /// PlayerPrefs values cached by DispItemTitle every frame. item0-item11 are upgrade levels,
    /// 2xx-7xx are ownership flags that Buy sets to 1, and 801-811 are stackable gas-item counts
    /// that DispPoint spends. item is scratch space for DispItem.
    /// </summary>
    float item, item0, item1, item2, item3, item4, item5, item6
        , item7, item8, item9, item10, item11, item201
        , item202, item203, item204, item205
        , item206, item207, item208, item209, item210
        , item211, item301, item302, item303, item304, item401
        , item402, item403, item404, item405, item406, item407
        , item408, item409, item410, item411, item501, item502
        , item503, item504, item505, item506, item507, item508
        , item509, item510, item511, item601, item602, item603
        , item604, item605, item606, item607, item608, item609, item610
        , item701, item702, item703, item704, item705, item706
        , item707, item708, item709, item710, item711, item801
        , item802, item803, item804, item805, item806, item807
        , item808, item809, item810, item811;
    //enemy
    public Text txtenemy01;
    public Text txtenemy02;
    public Text txtenemy03;
    public Text txtenemy04;
    public Text txtenemy05;
    public Text txtenemy06;
    public Text txtenemy07;
    public Text txtenemy08;
    public Text txtenemy09;
    public Text txtenemy10;
    public Text txtenemy11;
    /// <summary>
    /// Enemy HP cached from keys enemy01-enemy11 by DispItemTitle. DispPoint checks these cached
    /// values before it allows an attack.
    /// </summary>
    float enemy01, enemy02, enemy03, enemy04, enemy05, enemy06
        , enemy07, enemy08, enemy09, enemy10, enemy11;

    /// <summary>
    /// Labels for the summed value of owned items, the count of owned items and the rent waiting to
    /// be collected.
    /// </summary>
    public Text MyBank;
    public Text MyBuilding;
    public Text MyBonus;

    /// <summary>
    /// Each label shows a txtTitle3 name and how many of gas item 801-810 the player holds.
    /// </summary>
    public Text txtGas101Lev;
    public Text txtGas102Lev;
    public Text txtGas103Lev;
    public Text txtGas104Lev;
    public Text txtGas105Lev;
    public Text txtGas106Lev;
    public Text txtGas107Lev;
    public Text txtGas108Lev;
    public Text txtGas109Lev;
    public Text txtGas110Lev;

    /// <summary>
    /// Upgrade rows for item0-item11: a price and income label plus a level label for each.
    /// </summary>
    public Text txtItem0;
    public Text txtItem0Lev;
    public Text txtItem1;
    public Text txtItem1Lev;
    public Text txtItem2;
    public Text txtItem2Lev;
    public Text txtItem3;
    public Text txtItem3Lev;
    public Text txtItem4;
    public Text txtItem4Lev;
    public Text txtItem5;
    public Text txtItem5Lev;
    public Text txtItem6;
    public Text txtItem6Lev;
    public Text txtItem7;
    public Text txtItem7Lev;
    public Text txtItem8;
    public Text txtItem8Lev;
    public Text txtItem9;
    public Text txtItem9Lev;
    public Text txtItem10;
    public Text txtItem10Lev;
    public Text txtItem11;
    public Text txtItem11Lev;
    /// <summary>
    /// Lock captions for items 2-11. Each names the item that must reach level 10 first.
    /// </summary>
    public Text txtItem2Close;
    public Text txtItem3Close;
    public Text txtItem4Close;
    public Text txtItem5Close;
    public Text txtItem6Close;
    public Text txtItem7Close;
    public Text txtItem8Close;
    public Text txtItem9Close;
    public Text txtItem10Close;
    public Text txtItem11Close;
    /// <summary>
    /// Per-item objects that DispItemTitle activates once the matching item key is nonzero. That
    /// method never hides them again.
    /// </summary>
    public GameObject txtItem201;
    public GameObject txtItem202;
    public GameObject txtItem203;
    public GameObject txtItem204;
    public GameObject txtItem205;
    public GameObject txtItem206;
    public GameObject txtItem207;
    public GameObject txtItem208;
    public GameObject txtItem209;
    public GameObject txtItem210;
    public GameObject txtItem211;
    public GameObject txtItem301;
    public GameObject txtItem302;
    public GameObject txtItem303;
    public GameObject txtItem304;
    public GameObject txtItem401;
    public GameObject txtItem402;
    public GameObject txtItem403;
    public GameObject txtItem404;
    public GameObject txtItem405;
    public GameObject txtItem406;
    public GameObject txtItem407;
    public GameObject txtItem408;
    public GameObject txtItem409;
    public GameObject txtItem410;
    public GameObject txtItem411;
    public GameObject txtItem501;
    public GameObject txtItem502;
    public GameObject txtItem503;
    public GameObject txtItem504;
    public GameObject txtItem505;
    public GameObject txtItem506;
    public GameObject txtItem507;
    public GameObject txtItem508;
    public GameObject txtItem509;
    public GameObject txtItem510;
    public GameObject txtItem511;
    public GameObject txtItem601;
    public GameObject txtItem602;
    public GameObject txtItem603;
    public GameObject txtItem604;
    public GameObject txtItem605;
    public GameObject txtItem606;
    public GameObject txtItem607;
    public GameObject txtItem608;
    public GameObject txtItem609;
    public GameObject txtItem610;
    public GameObject txtItem701;
    public GameObject txtItem702;
    public GameObject txtItem703;
    public GameObject txtItem704;
    public GameObject txtItem705;
    public GameObject txtItem706;
    public GameObject txtItem707;
    public GameObject txtItem708;
    public GameObject txtItem709;
    public GameObject txtItem710;
    public GameObject txtItem711;
    /// <summary>
    /// Images for the 7xx items, activated together with their text objects.
    /// </summary>
    public GameObject imgItem701;
    public GameObject imgItem702;
    public GameObject imgItem703;
    public GameObject imgItem704;
    public GameObject imgItem705;
    public GameObject imgItem706;
    public GameObject imgItem707;
    public GameObject imgItem708;
    public GameObject imgItem709;
    public GameObject imgItem710;
    public GameObject imgItem711;
    /// <summary>
    /// Buttons for the 2xx-4xx items, shown once the item is owned.
    /// </summary>
    public GameObject bItem201;
    public GameObject bItem202;
    public GameObject bItem203;
    public GameObject bItem204;
    public GameObject bItem205;
    public GameObject bItem206;
    public GameObject bItem207;
    public GameObject bItem208;
    public GameObject bItem209;
    public GameObject bItem210;
    public GameObject bItem211;
    public GameObject bItem301;
    public GameObject bItem302;
    public GameObject bItem303;
    public GameObject bItem304;
    public GameObject bItem401;
    public GameObject bItem402;
    public GameObject bItem403;
    public GameObject bItem404;
    public GameObject bItem405;
    public GameObject bItem406;
    public GameObject bItem407;
    public GameObject bItem408;
    public GameObject bItem409;
    public GameObject bItem410;
    public GameObject bItem411;
    /// <summary>
    /// Names filled in from the Inspector. DispItemTitle reads txtTitle1 up to index 10 and
    /// txtTitle3 up to index 9 every frame, so shorter arrays throw there.
    /// </summary>
    public string[] txtTitle1;
    public string[] txtTitle2;
    public string[] txtTitle3;
    public string[] txtTitle4;
    /// <summary>
    /// Coupon text typed by the player. submit compares it verbatim.
    /// </summary>
    public Text TextCoopon;
    /// <summary>
    /// Rent per tick, recomputed each frame from totalBank1.
    /// </summary>
    float monthMoney;
    /// <summary>
    /// Android id read in GetAndroid_ID, and also saved under key ID.
    /// </summary>
    string UserKey = "User";
    float NextTime = 1f;
    /// <summary>
    /// Activates Play Games first, because LogIn in Start signs in through the Social API.
    /// DontDestroyOnLoad keeps this object and its running coroutines through scene changes.
    /// </summary>
    void Awake()
    {
        GPGSActivate();
        DontDestroyOnLoad(gameObject);
    }
    // Use this for initialization
    void Start()
    {
        // Reads the device id and, when no UserID is saved, opens the join window before any
        // values are loaded.
        GetAndroid_ID();
        // These reads run before the first-run defaults below are written. On a fresh install the
        // fields therefore hold 0 until Update reloads them on the first frame.
        Click = PlayerPrefs.GetFloat("Click");
        ClickPlus = PlayerPrefs.GetFloat("ClickPlus");
        GoldTotal = StoredGold();
        GasTotal = PlayerPrefs.GetFloat("GasTotal");
        Gas = PlayerPrefs.GetFloat("Gas");
        //---coopon
        coopon1 = PlayerPrefs.GetInt("coopon1");
        coopon2 = PlayerPrefs.GetInt("coopon2");
        coopon3 = PlayerPrefs.GetInt("coopon3");

        // An empty UserID marks a player who has not joined. Starting values are written here,
        // with gold saved as a float that StoredGold reads through its fallback. The block runs at
        // every start until join saves an id, so it resets these balances each time.
        if (PlayerPrefs.GetString("UserID") == string.Empty)
        {
            PlayerPrefs.SetFloat("GoldTotal", 1);
            PlayerPrefs.SetFloat("Click", 1);
            PlayerPrefs.SetFloat("ClickPlus", 1);
            PlayerPrefs.SetFloat("Star", 5);
            PlayerPrefs.SetFloat("Dia", 1);
            PlayerPrefs.SetFloat("GasTotal", 0);
        }

        // Enemy HP is reseeded while the gas rate is still 0, which is at every start until the
        // first hero is bought in ShopD. HP rises from 10 for enemy01 to 10^13 for enemy10.
        // enemy11 is not seeded, so it reads 0.
        if (PlayerPrefs.GetFloat("Gas") == 0)
        {
            PlayerPrefs.SetFloat("enemy01", 10); //일게이 10 1000 10000 100000 1000000 1000만 억 조 경
            PlayerPrefs.SetFloat("enemy02", 1000);//박사모 HP
            PlayerPrefs.SetFloat("enemy03", 10000);//섹누리당 HP
            PlayerPrefs.SetFloat("enemy04", 100000);//박정희 동상 HP
            PlayerPrefs.SetFloat("enemy05", 1000000);//닭그네 HP
            PlayerPrefs.SetFloat("enemy06", 10000000);//명박산성 HP
            PlayerPrefs.SetFloat("enemy07", 100000000);//최순실 HP
            PlayerPrefs.SetFloat("enemy08", 1000000000);//간첩빨갱이 HP
            PlayerPrefs.SetFloat("enemy09", 100000000000);//공산당 HP
            PlayerPrefs.SetFloat("enemy10", 10000000000000);//친일파 HP
        }
        // Starts the rent clock, so the first rent tick in DispItemTitle comes about a second
        // later.
        timePrev = Time.time;

        // Signs in after Awake has activated Play Games.
        LogIn();
    }
    void Update()
    {
        // Storage is the source of truth. These fields are reloaded every frame, so changes must
        // be written to PlayerPrefs, usually through the Disp* helpers, or they are overwritten on
        // the next frame.
        Click = PlayerPrefs.GetFloat("Click");
        ClickPlus = PlayerPrefs.GetFloat("ClickPlus");
        GoldTotal = StoredGold();
        StarTotal = PlayerPrefs.GetFloat("Star");
        DiaTotal = PlayerPrefs.GetFloat("Dia");
        GasTotal = PlayerPrefs.GetFloat("GasTotal");
        Gas = PlayerPrefs.GetFloat("Gas");



        // Star and diamond labels are redrawn here every frame. The other labels are refreshed by
        // DispItemTitle below or by the Disp* helpers.
        txtStarTotal.text = "스타" + StarTotal.ToString() + "개";
        txtDiaTotal.text = "다이아" + DiaTotal.ToString() + "개";

        // Runs the full UI refresh, the totals and the rent tick once per frame.
        DispItemTitle();
    }
   /// <summary>
   /// Adds gold through DispGoldTotal, or spends it when the amount is negative. DispGoldTotal
   /// refuses any result below 0.
   /// </summary>
   public void Shop1(float _gold)
    {
        DispGoldTotal(_gold);
    }
    /// <summary>
    /// Saves the typed id and password unchanged, then starts JoinMsg, which replaces the join
    /// window with the nickname window after a second. Once an id is saved, Start stops writing the
    /// first-run defaults.
    /// </summary>
    public void join()
    {
     
        PlayerPrefs.SetString("UserID", txtUserId.text);
        PlayerPrefs.SetString("UserPW", txtUserPw.text);
        StartCoroutine(JoinMsg(PlayerPrefs.GetString("UserID") + " 님 가입 축하드립니다."));
    }
    /// <summary>
    /// Saves the nickname, then starts NickMsg, which closes the nickname window and shows a
    /// greeting built from the stored value.
    /// </summary>
    public void Nick()
    {
        PlayerPrefs.SetString("NickName", txtNickName.text);

        StartCoroutine(NickMsg(PlayerPrefs.GetString("NickName") + " 소환사님 방갑습니다."));
    }
    /// <summary>
    /// Redeems the code typed into TextCoopon. The flags are reread from storage first, so a code
    /// used in an earlier session stays used. Each code has its own flag, checked before the reward
    /// is granted and set after, so each code pays out once while its flag remains saved.
    /// </summary>
    public void submit()
    {
        coopon1 = PlayerPrefs.GetInt("coopon1");
        coopon2 = PlayerPrefs.GetInt("coopon2");
        coopon3 = PlayerPrefs.GetInt("coopon3");

        // The match is exact and case-sensitive. This code grants gold and 10 diamonds, and
        // through DispDiaTotal the diamonds also start Buster2's multiplier.
        if (TextCoopon.text == "bj1004"&&coopon1==0)
        {
            DispGoldTotal(1000000);
            Dia1(10);
            PlayerPrefs.SetInt("coopon1", 1);
        }
        if (TextCoopon.text == "love"&&coopon2==0)
        {
            Dia1(5);
            PlayerPrefs.SetInt("coopon2", 1);
        }
        if (TextCoopon.text == "gst-1234"&&coopon3==0)
        {
            DispGoldTotal(1000000000);
            Dia1(50);
            PlayerPrefs.SetInt("coopon3", 1);
        }
    }
    /// <summary>
    /// Buys a hero for 10 diamonds. The check needs strictly more than 10, so with exactly 10 the
    /// Addhero popup appears instead. A purchase raises the gas rate by 1 and sets the hero's key
    /// to 1. Buying the same hero again charges again but leaves the key at 1. A name outside
    /// hero101-hero110 does nothing.
    /// </summary>
    public void ShopD(string _sb)
    {
        // Reads the stored diamonds instead of relying on the field, so the check matches what
        // DispDiaTotal will see.
        DiaTotal = PlayerPrefs.GetFloat("Dia");
        if (_sb == "hero101")
        {
            if (DiaTotal - 10 > 0)
            {
                // Spending goes through DispDiaTotal, whose success path also starts Buster2. A
                // hero purchase therefore turns on the x10 multiplier for ten seconds as well.
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());

        }
        if (_sb == "hero102")
        {
            if (DiaTotal - 10 > 0)
            {
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());

        }
        if (_sb == "hero103")
        {
            if (DiaTotal - 10 > 0)
            {
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());

        }
        if (_sb == "hero104")
        {
            if (DiaTotal - 10 > 0)
            {
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());

        }
        if (_sb == "hero105")
        {
            if (DiaTotal - 10 > 0)
            {
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());
        }
        if (_sb == "hero106")
        {
            if (DiaTotal - 10 > 0)
            {
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());
        }
        if (_sb == "hero107")
        {
            if (DiaTotal - 10 > 0)
            {
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());
        }
        if (_sb == "hero108")
        {
            if (DiaTotal - 10 > 0)
            {
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());
        }
        if (_sb == "hero109")
        {
            if (DiaTotal - 10 > 0)
            {
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());

        }
        if (_sb == "hero110")
        {
            if (DiaTotal - 10 > 0)
            {
                DispDiaTotal(-10);
                DispGas(1);
                Buy(_sb);
            }
            else StartCoroutine(Addhero());
        }
    }
    /// <summary>
    /// Sells gas items for GasTotal at fixed prices from 10 up to 10^9. BuyGas adds 1 to the count
    /// instead of setting a flag, so these items stack and serve as attacks for DispPoint. Example:
    /// with GasTotal 600, item802 at 500 passes because 600 - 500 = 100 &gt; 0; 100 gas remains and
    /// item802 rises by one.
    /// </summary>
    public void ShopS(string _sb)
    {
        // Fresh read, so the price check agrees with the check DispGasTotal repeats.
        GasTotal = PlayerPrefs.GetFloat("GasTotal");
        if (_sb == "item801")
        {
            if (GasTotal - 10 > 0)
            {
                DispGasTotal(-10);
                BuyGas("item801");
            }
            else StartCoroutine(NoGas());
        }
        if (_sb == "item802")
        {
            if (GasTotal - 500 > 0)
            {
                DispGasTotal(-500);
                BuyGas("item802");
            }
            else StartCoroutine(NoGas());
        }
        if (_sb == "item803")
        {
            if (GasTotal - 2000 > 0)
            {
                DispGasTotal(-2000);
                BuyGas("item803");
            }
            else StartCoroutine(NoGas());
        }
        if (_sb == "item804")
        {
            if (GasTotal - 10000 > 0)
            {
                DispGasTotal(-10000);
                BuyGas("item804");
            }
            else StartCoroutine(NoGas());
        }
        if (_sb == "item805")
        {
            if (GasTotal - 100000 > 0)
            {
                DispGasTotal(-100000);
                BuyGas("item805");
            }
            else StartCoroutine(NoGas());
        }
        if (_sb == "item806")
        {
            if (GasTotal - 2000000 > 0)
            {
                DispGasTotal(-2000000);
                BuyGas("item806");
            }
            else StartCoroutine(NoGas());
        }
        if (_sb == "item807")
        {
            if (GasTotal - 5000000 > 0)
            {
                DispGasTotal(-5000000);
                BuyGas("item807");
            }
            else StartCoroutine(NoGas());
        }
        if (_sb == "item808")
        {
            if (GasTotal - 20000000 > 0)
            {
                DispGasTotal(-20000000);
                BuyGas("item808");
            }
            else StartCoroutine(NoGas());
        }
        if (_sb == "item809")
        {
            if (GasTotal - 100000000 > 0)
            {
                DispGasTotal(-100000000);
                BuyGas("item809");
            }
            else StartCoroutine(NoGas());
        }
        if (_sb == "item810")
        {
            if (GasTotal - 1000000000 > 0)
            {
                DispGasTotal(-1000000000);
                BuyGas("item810");
            }
            else StartCoroutine(NoGas());
        }
    }

    /// <summary>
    /// Gold shop. Each listed item has a fixed price, and the balance must exceed it strictly. On
    /// success the price is deducted, most items show a one-second message and grant a bonus, and
    /// Buy sets the item's key to 1. Bonuses by series: 2xx and 401-403 give diamonds, 3xx give
    /// nothing, 404-411 give gold back, and 5xx-7xx raise Click.
    /// </summary>
    public void ShopB(string _sb)
    {
        // Refreshes the balance from storage so every check below uses the current amount.
        GoldTotal = StoredGold();
        // war only shows the War popup for a second; it costs nothing and changes no value.
        if (_sb == "war")
        {
            StartCoroutine(winwar());
        }
        if (_sb == "item201")
        {
            // Example: with 150,000,000 gold, 150,000,000 - 100,000,000 = 50,000,000 > 0, so
            // item201 is bought and 50,000,000 remains.
            if (GoldTotal - 100000000 > 0)
            {
                DispGoldTotal(-100000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 2개 선물"));
                // Diamonds are added after the deduction. DispDiaTotal also starts Buster2.
                Dia1(2);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item202")
        {
            if (GoldTotal - 200000000 > 0)
            {
                DispGoldTotal(-200000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 3개 선물"));
                Dia1(3);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item203")
        {
            if (GoldTotal - 300000000 > 0)
            {
                DispGoldTotal(-300000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 5개 선물"));
                Dia1(5);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item204")
        {
            if (GoldTotal - 500000000 > 0)
            {
                DispGoldTotal(-500000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 10개 선물"));
                Dia1(10);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item205")
        {
            if (GoldTotal - 1000000000 > 0)
            {
                DispGoldTotal(-1000000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 20개 선물"));
                Dia1(20);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item206")
        {
            if (GoldTotal - 10000000000 > 0)
            {
                DispGoldTotal(-10000000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 30개 선물"));
                Dia1(30);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item207")
        {
            if (GoldTotal - 100000000000 > 0)
            {
                DispGoldTotal(-100000000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 50개 선물"));
                Dia1(50);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item208")
        {
            if (GoldTotal - 1000000000000 > 0)
            {
                DispGoldTotal(-1000000000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 50개 선물"));
                Dia1(50);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item209")
        {
            if (GoldTotal - 3000000000000 > 0)
            {
                DispGoldTotal(-3000000000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 70개 선물"));
                Dia1(70);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item210")
        {
            if (GoldTotal - 10000000000000 > 0)
            {
                DispGoldTotal(-10000000000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 100개 선물"));
                Dia1(100);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item211")
        {
            if (GoldTotal - 30000000000000 > 0)
            {
                DispGoldTotal(-30000000000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 200개 선물"));
                Dia1(200);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }

        //-----------------------------
        if (_sb == "item301")
        {
            // The 3xx series grants no bonus. Owning one only counts toward the DispItemTitle
            // totals, and through them toward rent.
            if (GoldTotal - 1000000000000 > 0)
            {
                DispGoldTotal(-1000000000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item302")
        {
            if (GoldTotal - 100000000000 > 0)
            {
                DispGoldTotal(-100000000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item303")
        {
            if (GoldTotal - 500000000000 > 0)
            {
                DispGoldTotal(-500000000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item304")
        {
            if (GoldTotal - 2000000000000 > 0)
            {
                DispGoldTotal(-2000000000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        //---------------------------
        if (_sb == "item401")
        {
            // The first three 4xx items grant diamonds like the 2xx series. From item404 on, the
            // bonus is gold instead.
            if (GoldTotal - 2800000000 > 0)
            {
                DispGoldTotal(-2800000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 5개 선물"));
                Dia1(5);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item402")
        {
            if (GoldTotal - 3200000000 > 0)
            {
                DispGoldTotal(-3200000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 10개 선물"));
                Dia1(10);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item403")
        {
            if (GoldTotal - 5700000000 > 0)
            {
                DispGoldTotal(-5700000000);
                StartCoroutine(winMsg("구매 미션성공 다이아 20개 선물"));
                Dia1(20);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item404")
        {
            if (GoldTotal - 66900000000 > 0)
            {
                DispGoldTotal(-66900000000);
                StartCoroutine(winMsg("구매 미션성공 골드 1억 선물"));
                // The refund is a second DispGoldTotal call made after the price has been saved.
                // The balance drops by 66,900,000,000 and then rises by 100,000,000, each step
                // stored on its own.
                DispGoldTotal(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item405")
        {
            if (GoldTotal - 80500000000 > 0)
            {
                DispGoldTotal(-80500000000);
                StartCoroutine(winMsg("구매 미션성공 골드 3억 선물"));
                DispGoldTotal(300000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item406")
        {
            if (GoldTotal - 100000000000 > 0)
            {
                DispGoldTotal(-100000000000);
                StartCoroutine(winMsg("구매 미션성공 골드 5억 선물"));
                DispGoldTotal(500000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item407")
        {
            if (GoldTotal - 130000000000 > 0)
            {
                DispGoldTotal(-130000000000);
                StartCoroutine(winMsg("구매 미션성공 골드 10억 선물"));
                DispGoldTotal(1000000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item408")
        {
            if (GoldTotal - 240000000000 > 0)
            {
                DispGoldTotal(-240000000000);
                StartCoroutine(winMsg("구매 미션성공 골드 50억 선물"));
                DispGoldTotal(5000000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item409")
        {
            if (GoldTotal - 1000150000000 > 0)
            {
                DispGoldTotal(-1000150000000);
                StartCoroutine(winMsg("구매 미션성공 골드 60억 선물"));
                DispGoldTotal(6000000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item410")
        {
            if (GoldTotal - 1270000000000 > 0)
            {
                DispGoldTotal(-1270000000000);
                StartCoroutine(winMsg("구매 미션성공 골드 70억 선물"));
                DispGoldTotal(7000000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item411")
        {
            if (GoldTotal - 20000000000000 > 0)
            {
                DispGoldTotal(-20000000000000);
                StartCoroutine(winMsg("구매 미션성공 골드 80억 선물"));
                DispGoldTotal(8000000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item501")
        {
            // The 5xx-7xx series raise Click through DispClick, which saves the new rate. The
            // label is redrawn in its final form by DispItemTitle.
            if (GoldTotal - 50000000 > 0)
            {
                DispGoldTotal(-50000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 5만원 증가 "));
                DispClick(50000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item502")
        {
            if (GoldTotal - 200000000 > 0)
            {
                DispGoldTotal(-200000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 10만원 증가 "));
                DispClick(100000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item503")
        {
            if (GoldTotal - 1000000000 > 0)
            {
                DispGoldTotal(-1000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 20만원 증가 "));
                DispClick(200000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item504")
        {
            if (GoldTotal - 5000000000 > 0)
            {
                DispGoldTotal(-5000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 50만원 증가 "));
                DispClick(500000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item505")
        {
            if (GoldTotal - 10000000000 > 0)
            {
                DispGoldTotal(-10000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 100만원 증가 "));
                DispClick(1000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item506")
        {
            if (GoldTotal - 50000000000 > 0)
            {
                DispGoldTotal(-50000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 100만원 증가 "));
                DispClick(1000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item507")
        {
            if (GoldTotal - 100000000000 > 0)
            {
                DispGoldTotal(-100000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 100만원 증가 "));
                DispClick(1000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item508")
        {
            if (GoldTotal - 500000000000 > 0)
            {
                DispGoldTotal(-500000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 100만원 증가 "));
                DispClick(1000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item509")
        {
            if (GoldTotal - 1000000000000 > 0)
            {
                DispGoldTotal(-1000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 100만원 증가 "));
                DispClick(1000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item510")
        {
            if (GoldTotal - 3000000000000 > 0)
            {
                DispGoldTotal(-3000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 100만원 증가 "));
                DispClick(1000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item511")
        {
            if (GoldTotal - 10000000000000 > 0)
            {
                DispGoldTotal(-10000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 100만원 증가 "));
                DispClick(1000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item601")
        {
            if (GoldTotal - 10000000000000 > 0)
            {
                DispGoldTotal(-10000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1000만원 증가 "));
                DispClick(10000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item602")
        {
            if (GoldTotal - 50000000000000 > 0)
            {
                DispGoldTotal(-50000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1000만원 증가 "));
                DispClick(10000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item603")
        {
            if (GoldTotal - 100000000000000 > 0)
            {
                DispGoldTotal(-100000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1000만원 증가 "));
                DispClick(10000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item604")
        {
            if (GoldTotal - 200000000000000 > 0)
            {
                DispGoldTotal(-200000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1000만원 증가 "));
                DispClick(10000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item605")
        {
            if (GoldTotal - 500000000000000 > 0)
            {
                DispGoldTotal(-500000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1000만원 증가 "));
                DispClick(10000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item606")
        {
            if (GoldTotal - 1000000000000000 > 0)
            {
                DispGoldTotal(-1000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1000만원 증가 "));
                DispClick(10000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item607")
        {
            if (GoldTotal - 2000000000000000 > 0)
            {
                DispGoldTotal(-2000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1000만원 증가 "));
                DispClick(10000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item608")
        {
            if (GoldTotal - 5000000000000000 > 0)
            {
                DispGoldTotal(-5000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1000만원 증가 "));
                DispClick(10000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item609")
        {
            if (GoldTotal - 10000000000000000 > 0)
            {
                DispGoldTotal(-10000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1000만원 증가 "));
                DispClick(10000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item701")
        {
            if (GoldTotal - 1000000000000000 > 0)
            {
                DispGoldTotal(-1000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item702")
        {
            if (GoldTotal - 100000000000000000 > 0)
            {
                DispGoldTotal(-100000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item703")
        {
            if (GoldTotal - 500000000000000000 > 0)
            {
                DispGoldTotal(-500000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item704")
        {
            if (GoldTotal - 600000000000000000 > 0)
            {
                DispGoldTotal(-600000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item705")
        {
            if (GoldTotal - 800000000000000000 > 0)
            {
                DispGoldTotal(-800000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item706")
        {
            if (GoldTotal - 1000000000000000000 > 0)
            {
                DispGoldTotal(-1000000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item707")
        {
            if (GoldTotal - 1500000000000000000 > 0)
            {
                DispGoldTotal(-1500000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item708")
        {
            if (GoldTotal - 2000000000000000000 > 0)
            {
                DispGoldTotal(-2000000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item709")
        {
            if (GoldTotal - 3000000000000000000 > 0)
            {
                DispGoldTotal(-3000000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item710")
        {
            if (GoldTotal - 5000000000000000000 > 0)
            {
                DispGoldTotal(-5000000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
        if (_sb == "item711")
        {
            // Largest price in the shop. The literal stays below long.MaxValue, and the comparison
            // runs in double because GoldTotal is a double.
            if (GoldTotal - 9000000000000000000 > 0)
            {
                DispGoldTotal(-9000000000000000000);
                StartCoroutine(winMsg("구매 미션성공 클릭당 비용 1억 증가 "));
                DispClick(100000000);
                Buy(_sb);
            }
            else StartCoroutine(NoMoney());
        }
    }
    /// <summary>
    /// Adds one to a stackable count. A missing key reads as 0, so the first purchase stores 1.
    /// </summary>
    public void BuyGas(string _buy)
    {
        float _b = PlayerPrefs.GetFloat(_buy);

        PlayerPrefs.SetFloat(_buy, _b + 1);

    }
    /// <summary>
    /// Removes one from a count. DispPoint calls this only after checking that the cached count is
    /// above 0.
    /// </summary>
    public void BuyEnemy(string _buy)
    {
        float _b = PlayerPrefs.GetFloat(_buy);

        PlayerPrefs.SetFloat(_buy, _b - 1);

    }
    /// <summary>
    /// Ownership flag: it writes 1 whatever the current value. DispItemTitle's totals therefore
    /// count each item once, however many times it is bought.
    /// </summary>
    public void Buy(string _buy)
    {
        PlayerPrefs.SetFloat(_buy, 1);

    }
    /// <summary>
    /// Wrapper for UI buttons. DispStarTotal refuses a negative amount that would leave the stars
    /// below 0.
    /// </summary>
    public void Star1(float _star)
    {
        DispStarTotal(_star);
    }
    /// <summary>
    /// Wrapper for UI buttons and shop bonuses. DispDiaTotal refuses a negative amount that would
    /// leave the diamonds below 0.
    /// </summary>
    public void Dia1(float _dia)
    {
        DispDiaTotal(_dia);
    }


    /// <summary>
    /// Adds to the per-second gas rate and saves it. No lower bound is checked here. DispItemTitle
    /// rewrites this label on the next frame using ChGas.
    /// </summary>
    public void DispGas(float _gas)
    {


        Gas = PlayerPrefs.GetFloat("Gas");
        Gas += _gas;


        PlayerPrefs.SetFloat("Gas", Gas);

        txtGasClick.text = Gas.ToString() + " 리터/ 초";

    }
    /// <summary>
    /// Adds to Click with no lower bound and saves it. The txtClick text set here lasts only until
    /// DispItemTitle rewrites it on the next frame with ChMoney.
    /// </summary>
    public void DispClick(float _click)
    {


        Click = PlayerPrefs.GetFloat("Click");
        Click += _click;


        PlayerPrefs.SetFloat("Click", Click);

        txtClick.text = Click.ToString() + "초";

    }
    /// <summary>
    /// Adds to ClickPlus and saves it. As with DispClick, DispItemTitle replaces the label text on
    /// the next frame.
    /// </summary>
    public void DispClickPlus(float _clickPlus)
    {

        ClickPlus = PlayerPrefs.GetFloat("ClickPlus");
        ClickPlus += _clickPlus;


        PlayerPrefs.SetFloat("ClickPlus", ClickPlus);

        txtClickPlus.text = ClickPlus.ToString() + "초";

    }
    /// <summary>
    /// Refuses a change that would leave stars below 0 and shows NoMoney. Otherwise it starts
    /// Buster, applies the change and saves it. Example: 5 stars and -3 gives 2 and starts the
    /// boost; 2 stars and -3 is refused and nothing is saved.
    /// </summary>
    public void DispStarTotal(float _star)
    {
        StarTotal = PlayerPrefs.GetFloat("Star");

        if (StarTotal + _star < 0)
        {
            StartCoroutine(NoMoney());
        }
        else
        {
            StartCoroutine(Buster());
            StarTotal += _star;

            PlayerPrefs.SetFloat("Star", StarTotal);
            txtStarTotal.text ="스타" +  StarTotal.ToString() + "개";
        }
    }
    /// <summary>
    /// Refuses a change that would leave diamonds below 0 and shows NoMoney. Otherwise it starts
    /// Buster2, applies the change and saves it. Spending and gaining both start the multiplier.
    /// </summary>
    public void DispDiaTotal(float _dia)
    {

        DiaTotal = PlayerPrefs.GetFloat("Dia");

        if (DiaTotal + _dia < 0)
        {
            StartCoroutine(NoMoney());
        }
        else
        {
            StartCoroutine(Buster2());
            DiaTotal += _dia;

            PlayerPrefs.SetFloat("Dia", DiaTotal);
            txtDiaTotal.text ="다이아" +  DiaTotal.ToString() + "개";
        }
    }
    /// <summary>
    /// Sets DropItemManager's static spawnTime and spawnRate to 0.001 for ten seconds, then sets
    /// them to 1 and 3.
    /// </summary>
    IEnumerator Buster()
    {
        DropItemManager.spawnTime = 0.001f;
        DropItemManager.spawnRate = 0.001f;
        yield return new WaitForSeconds(10);
        DropItemManager.spawnTime = 1;
        DropItemManager.spawnRate = 3;
    }
    /// <summary>
    /// Sets the x10 multiplier to 10 and shows its badge for ten seconds, then sets it back to 1
    /// and hides the badge.
    /// </summary>
    IEnumerator Buster2()
    {
        x10 = 10;
        Imgx10.SetActive(true);
        yield return new WaitForSeconds(10);
        x10 = 1;
        Imgx10.SetActive(false);
    }

    /// <summary>
    /// Upgrades item0-item11 with gold. A stored level of 0 is treated as 1, the price is computed
    /// from that level, and the level is raised by one before it is charged and saved. item0 costs
    /// level*30 + 10 and adds to ClickPlus. Items 1-11 cost level*1000 + basic*10000 and add to
    /// Click; basic is 1 for item1, then doubles from 5 at item2 to 2560 at item11.
    /// </summary>
    public void DispItem(string _item)
    {

        float _add = 1;
        float _basic = 1;
        // Reloaded here, but the increases below go through DispClick and DispClickPlus, which
        // read storage again.
        Click = PlayerPrefs.GetFloat("Click");
        ClickPlus = PlayerPrefs.GetFloat("ClickPlus");
        if (_item == "item0")
        {
            item = PlayerPrefs.GetFloat("item0");
            if (item == 0) item = 1;
            _basic = 1;
        }
        if (_item == "item1")
        {
            item = PlayerPrefs.GetFloat("item1");
            if (item == 0) item = 1;
            _basic = 1;
        }
        if (_item == "item2")
        {
            item = PlayerPrefs.GetFloat("item2");
            if (item == 0) item = 1;
            _basic = 5;
        }
        if (_item == "item3")
        {
            item = PlayerPrefs.GetFloat("item3");
            if (item == 0) item = 1;
            _basic = 10;
        }
        if (_item == "item4")
        {
            item = PlayerPrefs.GetFloat("item4");
            if (item == 0) item = 1;
            _basic = 20;
        }
        if (_item == "item5")
        {
            item = PlayerPrefs.GetFloat("item5");
            if (item == 0) item = 1;
            _basic = 40;
        }
        if (_item == "item6")
        {
            item = PlayerPrefs.GetFloat("item6");
            if (item == 0) item = 1;
            _basic = 80;
        }
        if (_item == "item7")
        {
            item = PlayerPrefs.GetFloat("item7");
            if (item == 0) item = 1;
            _basic = 160;
        }
        if (_item == "item8")
        {
            item = PlayerPrefs.GetFloat("item8");
            if (item == 0) item = 1;
            _basic = 320;
        }
        if (_item == "item9")
        {
            item = PlayerPrefs.GetFloat("item9");
            if (item == 0) item = 1;
            _basic = 640;
        }
        if (_item == "item10")
        {
            item = PlayerPrefs.GetFloat("item10");
            if (item == 0) item = 1;
            _basic = 1280;
        }
        if (_item == "item11")
        {
            item = PlayerPrefs.GetFloat("item11");
            if (item == 0) item = 1;
            _basic = 2560;
        }
        //硬幣掉落率的價格和硬幣掉落率x3
        if (_item == "item0")
        {
            // Example: item0 stored at 4 gives 4*30 + 10 = 130 gold, then the level becomes 5 and
            // ClickPlus rises by 5.
            _add = item * 10 * 3 + _basic * 10;
        }
        else
        {
            // Example: item3 stored at 5 with basic 10 gives 5*1000 + 10*10000 = 105,000 gold,
            // then the level becomes 6 and Click rises by 6*10 = 60. From a fresh key the level
            // goes from 0 to 2, because 0 is read as 1 first.
            _add = item * 1000 + _basic * 10000;
        }

        item = item + 1;
        // Uses the GoldTotal field as last loaded, normally by Update on this frame. DispGoldTotal
        // repeats the check against storage.
        if (GoldTotal - _add < 0)
        {
            StartCoroutine(NoMoney());

        }
        else
        {
            if (_item == "item0")
            {
                // Cap: the raised level may be at most 300, so a stored 300 cannot be upgraded.
                // The money check comes first, so a player short of gold sees NoMoney even at the
                // cap.
                if (item > 300) StartCoroutine(NoUp());
                else
                {
                    DispGoldTotal(-_add);

                    // The gain is the new level times basic, so each step adds more than the last.
                    DispClickPlus(item * _basic);

                    PlayerPrefs.SetFloat(_item, item);

                }
            }
            else
            {
                // Items 1-11 stop at level 30 in the same way: a stored 30 raises to 31 and is
                // refused.
                if (item > 30)
                {
                    StartCoroutine(NoUp());
                }
                else
                {
                    DispGoldTotal(-_add);

                    DispClick(item * _basic);

                    PlayerPrefs.SetFloat(_item, item);

                }
            }
        }
    }
    /// <summary>
    /// Called every frame from Update. It reloads the item and enemy keys, rewrites the shop and
    /// enemy labels, reveals unlocked or owned items, recomputes the totals used by Ranking and
    /// rent, and adds rent about once a second. Its SetActive calls only switch objects on, or hide
    /// lock covers, so nothing revealed here is hidden again by this method.
    /// </summary>
    public void DispItemTitle()////////////////////////////////////////////////////
    {
        item0 = PlayerPrefs.GetFloat("item0");
        item1 = PlayerPrefs.GetFloat("item1");
        item2 = PlayerPrefs.GetFloat("item2");
        item3 = PlayerPrefs.GetFloat("item3");
        item4 = PlayerPrefs.GetFloat("item4");
        item5 = PlayerPrefs.GetFloat("item5");
        item6 = PlayerPrefs.GetFloat("item6");
        item7 = PlayerPrefs.GetFloat("item7");
        item8 = PlayerPrefs.GetFloat("item8");
        item9 = PlayerPrefs.GetFloat("item9");
        item10 = PlayerPrefs.GetFloat("item10");
        item11 = PlayerPrefs.GetFloat("item11");
        //다이아
        item201 = PlayerPrefs.GetFloat("item201");
        item202 = PlayerPrefs.GetFloat("item202");
        item203 = PlayerPrefs.GetFloat("item203");
        item204 = PlayerPrefs.GetFloat("item204");
        item205 = PlayerPrefs.GetFloat("item205");
        item206 = PlayerPrefs.GetFloat("item206");
        item207 = PlayerPrefs.GetFloat("item207");
        item208 = PlayerPrefs.GetFloat("item208");
        item209 = PlayerPrefs.GetFloat("item209");
        item210 = PlayerPrefs.GetFloat("item210");
        item211 = PlayerPrefs.GetFloat("item211");
        //도시
        item301 = PlayerPrefs.GetFloat("item301");
        item302 = PlayerPrefs.GetFloat("item302");
        item303 = PlayerPrefs.GetFloat("item303");
        item304 = PlayerPrefs.GetFloat("item304");

        //빌딩
        item401 = PlayerPrefs.GetFloat("item401");
        item402 = PlayerPrefs.GetFloat("item402");
        item403 = PlayerPrefs.GetFloat("item403");
        item404 = PlayerPrefs.GetFloat("item404");
        item405 = PlayerPrefs.GetFloat("item405");
        item406 = PlayerPrefs.GetFloat("item406");
        item407 = PlayerPrefs.GetFloat("item407");
        item408 = PlayerPrefs.GetFloat("item408");
        item409 = PlayerPrefs.GetFloat("item409");
        item410 = PlayerPrefs.GetFloat("item410");
        item411 = PlayerPrefs.GetFloat("item411");

        //클릭 x10
        item501 = PlayerPrefs.GetFloat("item501");
        item502 = PlayerPrefs.GetFloat("item502");
        item503 = PlayerPrefs.GetFloat("item503");
        item504 = PlayerPrefs.GetFloat("item504");
        item505 = PlayerPrefs.GetFloat("item505");
        item506 = PlayerPrefs.GetFloat("item506");
        item507 = PlayerPrefs.GetFloat("item507");
        item508 = PlayerPrefs.GetFloat("item508");
        item509 = PlayerPrefs.GetFloat("item509");
        item510 = PlayerPrefs.GetFloat("item510");
        item511 = PlayerPrefs.GetFloat("item511");

        //클릭 x100
        item601 = PlayerPrefs.GetFloat("item601");
        item602 = PlayerPrefs.GetFloat("item602");
        item603 = PlayerPrefs.GetFloat("item603");
        item604 = PlayerPrefs.GetFloat("item604");
        item605 = PlayerPrefs.GetFloat("item605");
        item606 = PlayerPrefs.GetFloat("item606");
        item607 = PlayerPrefs.GetFloat("item607");
        item608 = PlayerPrefs.GetFloat("item608");
        item609 = PlayerPrefs.GetFloat("item609");

        //클릭 x1000
        item701 = PlayerPrefs.GetFloat("item701");
        item702 = PlayerPrefs.GetFloat("item702");
        item703 = PlayerPrefs.GetFloat("item703");
        item704 = PlayerPrefs.GetFloat("item704");
        item705 = PlayerPrefs.GetFloat("item705");
        item706 = PlayerPrefs.GetFloat("item706");
        item707 = PlayerPrefs.GetFloat("item707");
        item708 = PlayerPrefs.GetFloat("item708");
        item709 = PlayerPrefs.GetFloat("item709");
        item710 = PlayerPrefs.GetFloat("item710");
        item711 = PlayerPrefs.GetFloat("item711");

        //gas
        item801 = PlayerPrefs.GetFloat("item801");
        item802 = PlayerPrefs.GetFloat("item802");
        item803 = PlayerPrefs.GetFloat("item803");
        item804 = PlayerPrefs.GetFloat("item804");
        item805 = PlayerPrefs.GetFloat("item805");
        item806 = PlayerPrefs.GetFloat("item806");
        item807 = PlayerPrefs.GetFloat("item807");
        item808 = PlayerPrefs.GetFloat("item808");
        item809 = PlayerPrefs.GetFloat("item809");
        item810 = PlayerPrefs.GetFloat("item810");
        item811 = PlayerPrefs.GetFloat("item811");
        //---

        //---miLev
        enemy01 = PlayerPrefs.GetFloat("enemy01");
        enemy02 = PlayerPrefs.GetFloat("enemy02");
        enemy03 = PlayerPrefs.GetFloat("enemy03");
        enemy04 = PlayerPrefs.GetFloat("enemy04");
        enemy05 = PlayerPrefs.GetFloat("enemy05");
        enemy06 = PlayerPrefs.GetFloat("enemy06");
        enemy07 = PlayerPrefs.GetFloat("enemy07");
        enemy08 = PlayerPrefs.GetFloat("enemy08");
        enemy09 = PlayerPrefs.GetFloat("enemy09");
        enemy10 = PlayerPrefs.GetFloat("enemy10");
        enemy11 = PlayerPrefs.GetFloat("enemy11");

        // ChGas gives the HP in short unit form. The text is replaced further down once HP reaches
        // 0 or below.
        txtenemy01.text = "일게이 적점령지 \nHP :" + ChGas(enemy01).ToString();
        txtenemy02.text = "박사모 적점령지 \nHP :" + ChGas(enemy02).ToString();
        txtenemy03.text = "섹누리당 적점령지 \nHP :" + ChGas(enemy03).ToString();
        txtenemy04.text = "박정희 동상 적점령지 \nHP :" + ChGas(enemy04).ToString();
        txtenemy05.text = "닭그네 적점령지 \nHP :" + ChGas(enemy05).ToString();
        txtenemy06.text = "명박산성 적점령지 \nHP :" + ChGas(enemy06).ToString();
        txtenemy07.text = "최순실 적점령지 \nHP :" + ChGas(enemy07).ToString();
        txtenemy08.text = "간첩빨갱이 적점령지 \nHP :" + ChGas(enemy08).ToString();
        txtenemy09.text = "공산당 적점령지 \nHP :" + ChGas(enemy09).ToString();
        txtenemy10.text = "친일파 적점령지 \nHP :" + ChGas(enemy10).ToString();

        //gas
        txtGas101Lev.text = txtTitle3[0] + " : " + item801.ToString();
        txtGas102Lev.text = txtTitle3[1] + " : " + item802.ToString();
        txtGas103Lev.text = txtTitle3[2] + " : " + item803.ToString();
        txtGas104Lev.text = txtTitle3[3] + " : " + item804.ToString();
        txtGas105Lev.text = txtTitle3[4] + " : " + item805.ToString();
        txtGas106Lev.text = txtTitle3[5] + " : " + item806.ToString();
        txtGas107Lev.text = txtTitle3[6] + " : " + item807.ToString();
        txtGas108Lev.text = txtTitle3[7] + " : " + item808.ToString();
        txtGas109Lev.text = txtTitle3[8] + " : " + item809.ToString();
        txtGas110Lev.text = txtTitle3[9] + " : " + item810.ToString();

        // Price and income text for each row. From item6 on, the price goes through ChMoney for
        // unit formatting; lower rows show plain numbers followed by 원.
        txtItem0.text = "비용: " + ((item0 * 10 * 3 + 10).ToString()) + "원" + "\n" + ((item0 * 1).ToString()) + "/초";
        txtItem0Lev.text = "골드 드랍 비용 Lev" + item0.ToString();
        txtItem1.text = "비용: " + ((item1 * 1000 + 10000).ToString()) + "원" + "\n" + ((item1 * 1).ToString()) + "/초";
        txtItem1Lev.text = txtTitle1[0] + " Lev" + item1.ToString();
        txtItem2.text = "비용: " + ((item2 * 1000 + 50000).ToString()) + "원" + "\n" + ((item2 * 5).ToString()) + "/초";
        txtItem2Lev.text = txtTitle1[1] + " Lev" + item2.ToString();
        txtItem3.text = "비용: " + ((item3 * 1000 + 100000).ToString()) + "원" + "\n" + ((item3 * 10).ToString()) + "/초";
        txtItem3Lev.text = txtTitle1[2] + " Lev" + item3.ToString();
        txtItem4.text = "비용: " + ((item4 * 1000 + 200000).ToString()) + "원" + "\n" + ((item4 * 20).ToString()) + "/초";
        txtItem4Lev.text = txtTitle1[3] + " Lev" + item4.ToString();
        txtItem5.text = "비용: " + ((item5 * 1000 + 400000).ToString()) + "원" + "\n" + ((item5 * 40).ToString()) + "/초";
        txtItem5Lev.text = txtTitle1[4] + " Lev" + item5.ToString();
        txtItem6.text = "비용: " + ChMoney(item6 * 1000 + 800000).ToString() + "\n" + ((item6 * 80).ToString()) + "/초";
        txtItem6Lev.text = txtTitle1[5] + " Lev" + item6.ToString();
        txtItem7.text = "비용: " + ChMoney(item7 * 1000 + 1600000).ToString() + "\n" + ((item7 * 160).ToString()) + "/초";
        txtItem7Lev.text = txtTitle1[6] + " Lev" + item7.ToString();
        txtItem8.text = "비용: " + ChMoney(item8 * 1000 + 3200000).ToString() + "\n" + ((item8 * 320).ToString()) + "/초";
        txtItem8Lev.text = txtTitle1[7] + " Lev" + item8.ToString();
        txtItem9.text = "비용: " + ChMoney(item9 * 1000 + 6400000).ToString() + "\n" + ((item9 * 640).ToString()) + "/초";
        txtItem9Lev.text = txtTitle1[8] + " Lev" + item9.ToString();
        txtItem10.text = "비용: " + ChMoney(item10 * 1000 + 12800000).ToString() + "\n" + ((item10 * 1280).ToString()) + "/초";
        txtItem10Lev.text = txtTitle1[9] + " Lev" + item10.ToString();
        txtItem11.text = "비용: " + ChMoney(item11 * 1000 + 25600000).ToString() + "\n" + ((item11 * 2560).ToString()) + "/초";
        txtItem11Lev.text = txtTitle1[10] + " Lev" + item11.ToString();
        //closes
        txtItem2Close.text = txtTitle1[1] + "잠김 " + "\n" + txtTitle1[0] + "10레벨 되면 풀림";
        txtItem3Close.text = txtTitle1[2] + "잠김 " + "\n" + txtTitle1[1] + "10레벨 되면 풀림";
        txtItem4Close.text = txtTitle1[3] + "잠김 " + "\n" + txtTitle1[2] + "10레벨 되면 풀림";
        txtItem5Close.text = txtTitle1[4] + "잠김 " + "\n" + txtTitle1[3] + "10레벨 되면 풀림";
        txtItem6Close.text = txtTitle1[5] + "잠김 " + "\n" + txtTitle1[4] + "10레벨 되면 풀림";
        txtItem7Close.text = txtTitle1[6] + "잠김 " + "\n" + txtTitle1[5] + "10레벨 되면 풀림";
        txtItem8Close.text = txtTitle1[7] + "잠김 " + "\n" + txtTitle1[6] + "10레벨 되면 풀림";
        txtItem9Close.text = txtTitle1[8] + "잠김 " + "\n" + txtTitle1[7] + "10레벨 되면 풀림";
        txtItem10Close.text = txtTitle1[9] + "잠김 " + "\n" + txtTitle1[8] + "10레벨 되면 풀림";
        txtItem11Close.text = txtTitle1[10] + "잠김 " + "\n" + txtTitle1[9] + "10레벨 되면 풀림";
        //enmies
        if (enemy01 <= 0)
        {
            // HP at or below 0 counts as cleared. A successful attack in DispPoint can push HP
            // below 0.
            eClose1.SetActive(true);
            txtenemy01.text = "일게이 적점령지 소탕!!";
        }
        if (enemy02 <= 0)
        {
            eClose2.SetActive(true);
            txtenemy02.text = "박사모 적점령지 소탕!!";
        }
        if (enemy03 <= 0)
        {
            eClose3.SetActive(true);
            txtenemy03.text = "섹누리당 적점령지 소탕!!";
        }
        if (enemy04 <= 0)
        {
            eClose4.SetActive(true);
            txtenemy04.text = "박정희 동상 적점령지 소탕!!";
        }
        if (enemy05 <= 0)
        {
            eClose5.SetActive(true);
            txtenemy05.text = "닭그네 적점령지 소탕!!";
        }
        if (enemy06 <= 0)
        {
            eClose6.SetActive(true);
            txtenemy06.text = "명박산성 적점령지 소탕!!";
        }
        if (enemy07 <= 0)
        {
            eClose7.SetActive(true);
            txtenemy07.text = "최순실 적점령지 소탕!!";
        }
        if (enemy08 <= 0)
        {
            eClose8.SetActive(true);
            txtenemy08.text = "간첩빨갱이 적점령지 소탕!!";
        }
        if (enemy09 <= 0)
        {
            eClose9.SetActive(true);
            txtenemy09.text = "공산당 적점령지 소탕!!";
        }
        if (enemy10 <= 0)
        {
            eClose10.SetActive(true);
            txtenemy10.text = "친일파 적점령지 소탕!!";
        }
        // A level above 9, that is level 10, on item N hides Close(N+1) and shows sClose(N+1),
        // which unlocks the next row.
        if (item1 > 9)
        {
            Close2.SetActive(false);
            sClose2.SetActive(true);
        }
        if (item2 > 9)
        {
            Close3.SetActive(false);
            sClose3.SetActive(true);
        }
        if (item3 > 9)
        {
            Close4.SetActive(false);
            sClose4.SetActive(true);
        }
        if (item4 > 9)
        {
            Close5.SetActive(false);
            sClose5.SetActive(true);
        }
        if (item5 > 9)
        {
            Close6.SetActive(false);
            sClose6.SetActive(true);
        }
        if (item6 > 9)
        {
            Close7.SetActive(false);
            sClose7.SetActive(true);
        }
        if (item7 > 9)
        {
            Close8.SetActive(false);
            sClose8.SetActive(true);
        }
        if (item8 > 9)
        {
            Close9.SetActive(false);
            sClose9.SetActive(true);
        }
        if (item9 > 9)
        {
            Close10.SetActive(false);
            sClose10.SetActive(true);
        }
        if (item10 > 9)
        {
            Close11.SetActive(false);
            sClose11.SetActive(true);
        }
        if (item11 > 9)
        {
            sClose12.SetActive(true);
        }
        // A nonzero flag from Buy reveals the owned item's text and button.
        if(item201 !=0)
        {
            txtItem201.SetActive(true);
            bItem201.SetActive(true);
        }
        if (item202 != 0)
        {
            txtItem202.SetActive(true);
            bItem202.SetActive(true);

        }
        if (item203 != 0)
        {
            txtItem203.SetActive(true);
            bItem203.SetActive(true);

        }
        if (item204 != 0)
        {
            txtItem204.SetActive(true);
            bItem204.SetActive(true);

        }
        if (item205 != 0)
        {
            txtItem205.SetActive(true);
            bItem205.SetActive(true);

        }
        if (item206 != 0)
        {
            txtItem206.SetActive(true);
            bItem206.SetActive(true);

        }
        if (item207 != 0)
        {
            txtItem207.SetActive(true);
            bItem207.SetActive(true);

        }
        if (item208 != 0)
        {
            txtItem208.SetActive(true);
            bItem208.SetActive(true);

        }
        if (item209 != 0)
        {
            txtItem209.SetActive(true);
            bItem209.SetActive(true);

        }
        if (item210 != 0)
        {
            txtItem210.SetActive(true);
            bItem210.SetActive(true);

        }
        if (item211 != 0)
        {
            txtItem211.SetActive(true);
            bItem211.SetActive(true);

        }//-----------------------------
        if(item301 != 0)
        {
            txtItem301.SetActive(true);
            bItem301.SetActive(true);

        }
        if (item302 != 0)
        {
            txtItem302.SetActive(true);
            bItem302.SetActive(true);

        }
        if (item303 != 0)
        {
            txtItem303.SetActive(true);
            bItem303.SetActive(true);

        }
        if (item304 != 0)
        {
            txtItem304.SetActive(true);
            bItem304.SetActive(true);

        }
        //----------------
        if (item401 != 0)
        {
            txtItem401.SetActive(true);
            bItem401.SetActive(true);

        }
        if (item402 != 0)
        {
            txtItem402.SetActive(true);
            bItem402.SetActive(true);

        }
        if (item403 != 0)
        {
            txtItem403.SetActive(true);
            bItem403.SetActive(true);

        }
        if (item404 != 0)
        {
            txtItem404.SetActive(true);
            bItem404.SetActive(true);

        }
        if (item405 != 0)
        {
            txtItem405.SetActive(true);
            bItem405.SetActive(true);

        }
        if (item406 != 0)
        {
            txtItem406.SetActive(true);
            bItem406.SetActive(true);

        }
        if (item407 != 0)
        {
            txtItem407.SetActive(true);
            bItem407.SetActive(true);

        }
        if (item408 != 0)
        {
            txtItem408.SetActive(true);
            bItem408.SetActive(true);

        }
        if (item409 != 0)
        {
            txtItem409.SetActive(true);
            bItem409.SetActive(true);

        }
        if (item410 != 0)
        {
            txtItem410.SetActive(true);
            bItem410.SetActive(true);

        }
        if (item411 != 0)
        {
            txtItem411.SetActive(true);
            bItem411.SetActive(true);

        }
        //---------------클릭 증가
        if (item501 != 0)
        {
            // The Click-raising 5xx and 6xx items show only their text once owned.
            txtItem501.SetActive(true);

        }
        if (item502 != 0)
        {
            txtItem502.SetActive(true);

        }
        if (item503 != 0)
        {
            txtItem503.SetActive(true);

        }
        if (item504 != 0)
        {
            txtItem504.SetActive(true);

        }
        if (item505 != 0)
        {
            txtItem505.SetActive(true);

        }
        if (item506 != 0)
        {
            txtItem506.SetActive(true);

        }
        if (item507 != 0)
        {
            txtItem507.SetActive(true);

        }
        if (item508 != 0)
        {
            txtItem508.SetActive(true);

        }
        if (item509 != 0)
        {
            txtItem509.SetActive(true);

        }
        if (item510 != 0)
        {
            txtItem510.SetActive(true);

        }
        if (item511 != 0)
        {
            txtItem511.SetActive(true);

        }
        //-------x100
        if (item601 != 0)
        {
            txtItem601.SetActive(true);

        }
        if (item602 != 0)
        {
            txtItem602.SetActive(true);

        }
        if (item603 != 0)
        {
            txtItem603.SetActive(true);

        }
        if (item604 != 0)
        {
            txtItem604.SetActive(true);

        }
        if (item605 != 0)
        {
            txtItem605.SetActive(true);

        }
        if (item606 != 0)
        {
            txtItem606.SetActive(true);

        }
        if (item607 != 0)
        {
            txtItem607.SetActive(true);

        }
        if (item608 != 0)
        {
            txtItem608.SetActive(true);

        }
        if (item609 != 0)
        {
            txtItem609.SetActive(true);

        }
        //---x1000
        if (item701 != 0)
        {
            // The 7xx items also show an image once owned.
            txtItem701.SetActive(true);

            imgItem701.SetActive(true);
        }
        if (item702 != 0)
        {
            txtItem702.SetActive(true);

            imgItem702.SetActive(true);
        }
        if (item703 != 0)
        {
            txtItem703.SetActive(true);

            imgItem703.SetActive(true);
        }
        if (item704 != 0)
        {
            txtItem704.SetActive(true);

            imgItem704.SetActive(true);
        }
        if (item705 != 0)
        {
            txtItem705.SetActive(true);

            imgItem705.SetActive(true);
        }
        if (item706 != 0)
        {
            txtItem706.SetActive(true);
            imgItem706.SetActive(true);
        }
        if (item707 != 0)
        {
            txtItem707.SetActive(true);

            imgItem707.SetActive(true);
        }
        if (item708 != 0)
        {
            txtItem708.SetActive(true);
            imgItem708.SetActive(true);
        }
        if (item709 != 0)
        {
            txtItem709.SetActive(true);
            imgItem709.SetActive(true);
        }
        if (item710 != 0)
        {
            txtItem710.SetActive(true);
            imgItem710.SetActive(true);
        }
        if (item711 != 0)
        {
            txtItem711.SetActive(true);
            imgItem711.SetActive(true);
        }
        // Final label text for the rate counters, replacing the plain text written by DispGas,
        // DispClick and DispClickPlus.
        txtGasClick.text = ChGas(Gas).ToString() + "리터 / 초";
       txtClickPlus.text =ChMoney(ClickPlus).ToString()+ " / Plus";
        txtClick.text = ChMoney(Click).ToString() + " / 초";


        float _totalBank = 0;
        float _totalBank2 = 0;
        float _totalBank3 = 0;

        // Sum of the purchase prices of owned 2xx-7xx items, using the same prices as ShopB.
        // Because Buy stores 1, each term is either 0 or its price. Example: owning item201 and
        // item501 gives 100,000,000 + 50,000,000 = 150,000,000.
        _totalBank = item201 * 100000000 + item202 * 200000000
         + item203*300000000
         +item204 * 500000000 + item205 * 1000000000 + item206 * 10000000000 + item207 * 100000000000
         +item208*1000000000000
         +item209*3000000000000
         +item210*10000000000000
         +item211*30000000000000
         +item301*1000000000000
         +item302*100000000000
         +item303 * 500000000000
         +item304*2000000000000
         +item401 * 2800000000 + item402 * 3200000000 + item403 * 5700000000 + item404 * 66900000000 + item405 * 80500000000
         + item406 * 100000000000 + item407 * 130000000000 + item408 * 240000000000
         +item409*1000150000000
         +item410*1270000000000
         +item411*20000000000000
         +item501*50000000 + item502*200000000+item503*1000000000 + item504*5000000000 + item505*10000000000+item506*50000000000
         + item507 * 100000000000+item508*500000000000+item509*1000000000000+item510*3000000000000+item511*10000000000000
         + item601 * 10000000000000+item602*50000000000000+item603*100000000000000+item604*200000000000000+item605*500000000000000
         + item606 * 1000000000000000 + item607 * 2000000000000000 + item608 * 5000000000000000+item609*10000000000000000
         + item701*1000000000000000+item702*100000000000000000+item703*500000000000000000+item704*600000000000000000+item705*800000000000000000
         + item706 * 1000000000000000000 + item707 * 1500000000000000000 + item708 * 2000000000000000000+item709*3000000000000000000+item710*5000000000000000000
         +item711*9000000000000000000;

         // Count of owned 2xx-7xx items, shown as the number of buildings.
         _totalBank2 = item201+item202+item203+item204+item205+item206
            +item207+item208+item209+item210+item211+item301+item302+item303+item304+item401+item402
            +item403+item404+item405+item406+item407+item408+item409+item410+item411+item501+item502
            +item503+item504+item505+item506+item507+item508+item509+item510+item511+item601+item602
            +item603+item604+item605+item606+item607+item608+item609+item701+item702+item703+item704
            +item705+item706+item707+item708+item709+item710+item711
            ;

        // Combat power: each gas-item count weighted by the HP it removes in DispPoint, from 1 for
        // item801 to 20,000,000,000 for item810.
        _totalBank3 = item801 * 1 + item802 * 100 + item803 * 1000 + item804 * 10000 + item805 * 200000 + item806 * 5000000 + item807 * 10000000
           + item808 * 100000000 + item809 * 1000000000 + item810 * 20000000000;

        totalBank1 = _totalBank;
        totalBank2 = _totalBank2;
        // Saved every frame, so Ranking reads the latest value directly from storage.
        PlayerPrefs.SetFloat("totalBank1", totalBank1);
        PlayerPrefs.SetFloat("totalBank2", totalBank2);


        MyBank.text = ChMoney(totalBank1).ToString();
        MyBuilding.text = "빌딩:" + totalBank2 + "개";
        txtArea1.text = "전투력:" + ChGas(_totalBank3).ToString();
       
        //--
        monthMoney = Mathf.Round(totalBank1 / 10000000 * 1000);
        // monthMoney, set just above, is totalBank1 / 10,000,000 * 1000, which is totalBank1 /
        // 10,000 rounded. Owning 150,000,000 in items adds 15,000 per tick. The tick fires on the
        // first frame more than one second after the last one, and fires once even after a long
        // gap, so rent does not accumulate for time the game was not updating.
        if (Time.time - timePrev > 1)
        {
            timePrev = Time.time;

            DispMonthTotal(monthMoney);
        }
    }
    /// <summary>
    /// Attacks one enemy with its matching gas item: enemy01 uses item801, and so on. The cached
    /// count and the cached HP must both be above 0, otherwise NoGas shows and nothing changes. One
    /// item is used, then a roll decides whether HP falls or rises by that item's power.
    /// </summary>
    public void DispPoint(string _att)
    {
        float _attMin = 0;
        // Stored HP, read before the checks. The checks themselves use the values DispItemTitle
        // cached this frame.
        float _add = PlayerPrefs.GetFloat(_att);
        //enemy
        if (_att == "enemy01")
        {
            if (item801 > 0 && enemy01 > 0)
            {
                _attMin = 1;
                BuyEnemy("item801");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }        
        if (_att == "enemy02")
        {
            if (item802 > 0 && enemy02 > 0)
            {
                _attMin = 100;
                BuyEnemy("item802");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }
        if (_att == "enemy03")
        {
            if (item803 > 0 && enemy03 > 0)
            {
                _attMin = 1000;
                BuyEnemy("item803");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }
        if (_att == "enemy04")
        {
            if (item804 > 0 && enemy04 > 0)
            {
                _attMin = 10000;
                BuyEnemy("item804");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }
        if (_att == "enemy05")
        {
            if (item805 > 0 && enemy05 > 0)
            {
                _attMin = 200000;
                BuyEnemy("item805");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }
        if (_att == "enemy06")
        {
            if (item806 > 0 && enemy06 > 0)
            {
                _attMin = 5000000;
                BuyEnemy("item806");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }
        if (_att == "enemy07")
        {
            if (item807 > 0 && enemy07 > 0)
            {
                _attMin = 10000000;
                BuyEnemy("item807");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }
        if (_att == "enemy08")
        {
            if (item808 > 0 && enemy08 > 0)
            {
                _attMin = 100000000;
                BuyEnemy("item808");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }
        if (_att == "enemy09")
        {
            if (item809 > 0 && enemy09 > 0)
            {
                _attMin = 1000000000;
                BuyEnemy("item809");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }
        if (_att == "enemy10")
        {
            if (item810 > 0 && enemy10 > 0)
            {
                _attMin = 20000000000;
                BuyEnemy("item810");
            }
            else
            {
                StartCoroutine(NoGas());
                return;
            }
        }

        // The integer Random.Range excludes the upper bound, so winPer is 0-4 and values 2-4
        // succeed: a 3 in 5 chance. Example on enemy02 at 1000 HP: success leaves 900, failure
        // raises it to 1100.
        int winPer = UnityEngine.Random.Range(0, 5);
        if (winPer > 1)
        {
            _add -= _attMin;
            StartCoroutine(winMsg("적 점령지 공격 성공!"));
        }
        else
        {
            _add += _attMin;
            StartCoroutine(winMsg("적 점령지 공격 실패!"));
        }
        // The item is spent whether the attack succeeds or fails. A name outside enemy01-enemy10
        // leaves _attMin at 0, so only the message appears and the same value is written back.
        PlayerPrefs.SetFloat(_att, _add);



    }
    /// <summary>
    /// Adds one rent tick to the MonthGold pot and redraws MyBonus. The pot keeps growing across
    /// sessions until it is collected.
    /// </summary>
    public void DispMonthTotal(float _money)
    {
        float _gold = PlayerPrefs.GetFloat("MonthGold");
        _gold += _money;

        PlayerPrefs.SetFloat("MonthGold", _gold);

        MyBonus.text = "받으실 월세 \n" + ChMoney(_gold).ToString();
    }
    /// <summary>
    /// Pays the pot into gold, then clears it. A non-negative amount always passes DispGoldTotal's
    /// check, so the pot is not zeroed after a refused payment.
    /// </summary>
    public void btnMonthMoney()
    {
        float _gold = PlayerPrefs.GetFloat("MonthGold");

        DispGoldTotal(_gold);
        PlayerPrefs.SetFloat("MonthGold", 0);

    }
    /// <summary>
    /// Works like DispGoldTotal for spendable gas. It refuses a result below 0 with the NoMoney
    /// popup, not NoGas; otherwise it saves the new amount and redraws txtGasTotal.
    /// </summary>
    public void DispGasTotal(float _gas)
    {
        GasTotal = PlayerPrefs.GetFloat("GasTotal");
        if (GasTotal + _gas < 0)
        {
            StartCoroutine(NoMoney());
        }
        else
        {



            GasTotal += _gas;

            PlayerPrefs.SetFloat("GasTotal", GasTotal);
            txtGasTotal.text = ChGas(GasTotal).ToString() + "L";
        }
    }
    /// <summary>
    /// Single path for changing gold. It re-reads storage, refuses any change that would end below
    /// 0 and shows NoMoney, and otherwise applies the change and saves it.
    /// </summary>
    public void DispGoldTotal(float _gold)
    {
        GoldTotal = StoredGold();
        if (GoldTotal + _gold < 0)
        {
            StartCoroutine(NoMoney());
        }
        else
        {



            GoldTotal += _gold;

            // Saved as round-trip "R" text in the invariant culture, which StoredGold parses back
            // to the same double whatever the device locale.
            PlayerPrefs.SetString("GoldTotal", GoldTotal.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
            // The label uses a float copy only for formatting.
            txtGoldTotal.text = ChMoney((float)GoldTotal).ToString();
        }
    }
    // Gold is stored as text, since a float rounds small income away past 2^24; a balance that an
    // earlier version stored as a float is still read.
    static double StoredGold()
    {
        double gold;
        // A successful parse of the text form is used as the balance.
        if (double.TryParse(PlayerPrefs.GetString("GoldTotal"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out gold)) return gold;
        // Otherwise the float written under the same key is read. This is how Start's first-run
        // value of 1 is seen; a missing key gives 0.
        return PlayerPrefs.GetFloat("GoldTotal");
    }
    /// <summary>
    /// Formats gold with Korean units: 만 (10^4), 억 (10^8), 조 (10^12) and 경 (10^16), keeping at most
    /// one decimal. Example: 123,456 becomes 12.3456, printed as "12.3만원"; 250,000,000 prints
    /// "2.5억". Exactly 10,000 misses the first range and prints "10000원", and 0 prints "0원". Values
    /// from 10^18 up, negatives and small values use the plain 원 form.
    /// </summary>
    static string ChMoney(float _gold)
    {
        if (_gold > 10000 && _gold < 100000000)
        {

            // The "#.#" format drops a zero decimal, so 50,000 prints "5만원".
            return string.Format("{0:#.#}만원", (_gold / 10000));
        }

        else if (_gold >= 100000000 && _gold < 1000000000000)
        {

            return string.Format("{0:#.#}억", (_gold / 100000000));
        }
        else if (_gold >= 1000000000000 && _gold < 10000000000000000)
        {

            return string.Format("{0:#.#}조", (_gold / 1000000000000));
        }
        else if (_gold >= 10000000000000000 && _gold < 1000000000000000000)
        {

            return string.Format("{0:#.#}경", (_gold / 10000000000000000));
        }
        else if (_gold == 0)
        {

            return "0원";
        }
        else
        {
            return string.Format("{0:#.#}원", (_gold));
        }
    }
    /// <summary>
    /// Same unit steps as ChMoney, without the 원 suffix. Its fallback uses "0.#", so 0 prints "0"
    /// and 0.5 prints "0.5" rather than ".5".
    /// </summary>
    static string ChGas(float _gas)
    {
        if (_gas > 10000 && _gas < 100000000)
        {

            return string.Format("{0:#.#}만", (_gas / 10000));
        }

        else if (_gas >= 100000000 && _gas < 1000000000000)
        {

            return string.Format("{0:#.#}억", (_gas / 100000000));
        }
        else if (_gas >= 1000000000000 && _gas < 10000000000000000)
        {

            return string.Format("{0:#.#}조", (_gas / 1000000000000));
        }
        else if (_gas >= 10000000000000000 && _gas < 1000000000000000000)
        {

            return string.Format("{0:#.#}경", (_gas / 10000000000000000));
        }
        else
        {
            return string.Format("{0:0.#}", (_gas));
        }
    }
    /// <summary>
    /// Closes the join window, then opens the nickname window one second later.
    /// </summary>
    IEnumerator JoinMsg(string Msg)
    {
        WinJoin.SetActive(false);
        yield return new WaitForSeconds(1);
        WinNick.SetActive(true);
    }
    /// <summary>
    /// Shows Msg in WinMsg2 for one second. The shop and DispPoint use it for results.
    /// </summary>
    IEnumerator winMsg(string Msg)
    {
        WinMsg2.SetActive(true);
        txtMsg2.text = Msg;
        yield return new WaitForSeconds(1);
        WinMsg2.SetActive(false);
    }
    /// <summary>
    /// Closes the nickname window, then shows Msg in WinMsg after one second. WinMsg stays open;
    /// nothing here closes it.
    /// </summary>
    IEnumerator NickMsg(string Msg)
    {
        WinNick.SetActive(false);
        yield return new WaitForSeconds(1);
        WinMsg.SetActive(true);
        txtMsg.text = Msg;
    }
    /// <summary>
    /// Each of these popups shows its panel for one second and then hides it.
    /// </summary>
    IEnumerator Addhero()
    {
        AddHero.SetActive(true);
        yield return new WaitForSeconds(1);
        AddHero.SetActive(false);
    }
    IEnumerator winwar()
    {
        War.SetActive(true);
        yield return new WaitForSeconds(1);
        War.SetActive(false);
    }
    IEnumerator NoGas()
    {
        Nogas.SetActive(true);
        yield return new WaitForSeconds(1);
        Nogas.SetActive(false);
    }
    IEnumerator NoMoney()
    {
        Nomoney.SetActive(true);
        yield return new WaitForSeconds(1);
        Nomoney.SetActive(false);
    }
    IEnumerator NoUp()
    {
        Noup.SetActive(true);
        yield return new WaitForSeconds(1);
        Noup.SetActive(false);
    }
    /// <summary>
    /// On first run, reads the Android secure id through JNI. It gets the current activity from
    /// UnityPlayer, then that activity's ContentResolver, then calls Settings.Secure.getString with
    /// "android_id". The id is cached under key ID so later starts skip these calls.
    /// </summary>
    void GetAndroid_ID()
    {
        if (PlayerPrefs.GetString("ID") == string.Empty)
        {
            AndroidJavaClass clsUnity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject objActivity = clsUnity.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject objResolver = objActivity.Call<AndroidJavaObject>("getContentResolver");

            AndroidJavaClass clsSecure = new AndroidJavaClass("android.provider.Settings$Secure");
            UserKey = clsSecure.CallStatic<string>("getString", objResolver, "android_id");
            PlayerPrefs.SetString("ID", UserKey);
        }
        // No saved UserID means the player has not joined yet, so the join form is shown.
        if (PlayerPrefs.GetString("UserID") == string.Empty)
        {
            WinJoin.SetActive(true);
        }
    }
    /// <summary>
    /// Each button starts a Google Play purchase of a fixed product id through the Prime31 plugin.
    /// Nothing in these methods grants a reward.
    /// </summary>
    public void BtnItem1()
    {
        GoogleIAB.purchaseProduct("buy1");
    }
    public void BtnItem2()
    {
        GoogleIAB.purchaseProduct("buy2");
    }
    public void BtnItem3()
    {
        GoogleIAB.purchaseProduct("buy3");
    }
    public void BtnItem4()
    {
        GoogleIAB.purchaseProduct("buy4");
    }
    /// <summary>
    /// Saves the chosen store. Any name other than "google" selects tstore.
    /// </summary>
    public void ChStore(string _name)
    {
        if (_name == "google")
        {
            print("구글인앱");
            PlayerPrefs.SetString("Store", "google");
        }
        else
        {
            print("t스토어인앱");
            PlayerPrefs.SetString("Store", "tstore");
        }
    }


    /// <summary>
    /// Makes Play Games the active Social platform. The Social calls and casts below depend on it.
    /// </summary>
    public void GPGSActivate()
    {
        GooglePlayGames.PlayGamesPlatform.Activate();
    }
    /// <summary>
    /// Reports the stored totalBank1 as a leaderboard score, and opens the leaderboard UI only if
    /// the report succeeds.
    /// </summary>
    public void Ranking()
    {
        // The cap of 9e18 keeps the value below long.MaxValue (about 9.22e18). "{0:0}" prints it
        // with no decimal point, so long.Parse accepts it; for example, 150,000,000 prints
        // "150000000".
        string _totalPrice = string.Format("{0:0}", Math.Min(PlayerPrefs.GetFloat("totalBank1"), 9e18f));
        Social.ReportScore(long.Parse(_totalPrice), m_strLeaderBoard, success =>
        {
            if (success)
            {
                ShowLeaderBoard();
            }
        });
    }public void Ranking2(float score)
    {
        // Reports an arbitrary score to a second leaderboard after removing any "." from the text
        // before parsing. The callback takes no action.
        string _totalPrice = string.Format("{0:0}", score);
        Social.ReportScore(long.Parse(_totalPrice.Replace(".", string.Empty)), "YOUR_LEADERBOARD_ID_2", success =>
        {
            if (success)
            {
            }
        });
    }

    /// <summary>
    /// Reports a score of 1 to the leaderboard id passed in. On success, SendBoardScore opens the
    /// m_strLeaderBoard UI.
    /// </summary>
    public void Ranking3(string name)
    {
        Social.ReportScore(1, name, success =>
        {
            if (success)
            {
                SendBoardScore();
            }
        });
    }
    /// <summary>
    /// Starts Social sign-in. A failure is only logged, and success changes nothing here.
    /// </summary>
    public void LogIn() { 
    Social.localUser.Authenticate(success =>
    {
        if (success)
        {
        }
        else
        {
            Debug.Log("Login Fail !!");
        }
    }
    );
    }public void SendBoardScore()
    {
        // Opens the Play Games UI for the single leaderboard m_strLeaderBoard.
        GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI(m_strLeaderBoard);
    }
    /* 보드 보여주기 */
    public void ShowLeaderBoard()
    {
        // Opens the platform's leaderboard list through the generic Social API.
        Social.ShowLeaderboardUI();
    }

    /// <summary>
    /// Casts Social.Active to PlayGamesPlatform, which holds once GPGSActivate has run, and opens
    /// the m_strLeaderBoard UI.
    /// </summary>
    public void SpecialShowLeaderBoard()
    {
        ((GooglePlayGames.PlayGamesPlatform)Social.Active).ShowLeaderboardUI(m_strLeaderBoard);

    }

    /* 로그아웃 */
    public void SignOut()
    {
        ((GooglePlayGames.PlayGamesPlatform)Social.Active).SignOut();
    }

    /* 이미지 랭킹 가져오기 */
    public Texture2D GetImageGPGS()
    {
        // Returns the signed-in player's avatar, or null when not authenticated.
        if (Social.localUser.authenticated)
            return Social.localUser.image;
        else
            return null;
    }

    /* 이름 가저오기 */
    public string GetNameGPGS()
    {
        // Returns the signed-in player's name, or null when not authenticated.
        if (Social.localUser.authenticated)
            return Social.localUser.userName;
        else return null;
    }
}
