// The rules that those rest on, related cases grouped.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Player;

/// <summary>
/// Checks the thresholds, counters and timings that the job tests depend on, often by setting
/// ApplicationModel fields directly instead of playing a game through.
/// </summary>
public class RuleTests
{
    [Theory]
    [InlineData(9050, "9,05 sec")]
    [InlineData(9996, "10,00 sec")]
    [InlineData(65432, "1:05,43")]
    public void TimerGUI_HundredthsAndSecondsTakeTwoDigits_AndARoundedUpHundredCarries(int ms, string text)
    {
        Launch("Endgame");
        ApplicationModel.timer_in_millisec = ms;
        // The time is set after Launch but before the first wait, so Endgame shows it. 9996 ms
        // rounds to 10,00 rather than 9,100, and 65432 ms becomes 1:05,43, with the seconds padded
        // to two digits.
        Assert.Contains("text \"" + text + "\"", Type("wait 0.1", "show"));
    }

    [Theory]
    [InlineData(1, 25000, "achi_easy_lf_25", true)]
    [InlineData(1, 25001, "achi_easy_lf_25", false)]
    [InlineData(2, 17000, "achi_medium_lf_17", true)]
    [InlineData(2, 17001, "achi_medium_lf_17", false)]
    [InlineData(3, 29000, "achi_hard_lf_29", true)]
    [InlineData(3, 29001, "achi_hard_lf_29", false)]
    public void Results_ATimeEarnsTheAchievementsOfItsDifficultyAtOrUnderTheirThreshold(int szint, int ms, string achievement, bool earned)
    {
        // The menu is run for one frame with always_login stored. The difficulty and time are then
        // set by hand, and Endgame is loaded without playing a game.
        Launch("0726 - Fo Menu", stored: "always_login=1");
        Type("wait 0.1");
        ApplicationModel.nehezsegi_szint = szint;
        ApplicationModel.timer_in_millisec = ms;
        Application.LoadLevel("Endgame");
        string results = Type("wait 0.1");
        // The board names are indexed by szint from 1 to 3; index 0 is never used.
        string[] board = { "", "YOUR_LEADERBOARD_EASY_ID", "YOUR_LEADERBOARD_MEDIUM_ID", "YOUR_LEADERBOARD_HARD_ID" };
        Assert.Contains("play games: score " + ms + " to " + board[szint] + "\n", results);
        // Reflection reads the achievement id from GooglePlayConfig by field name. 25000 ms earns
        // the easy award and 25001 does not, so the threshold is inclusive.
        Assert.Equal(earned, results.Contains("progress 100 to " + typeof(GooglePlayConfig).GetField(achievement).GetValue(null) + "\n"));
    }

    [Theory]
    [InlineData("GOOGLE", "CLASSIC", "https://play.google.com/store/apps/details?id=com.lanrolia.memoria")]
    [InlineData("GOOGLE", "WINTER", "https://play.google.com/store/apps/details?id=com.lanrolia.memoriawinter")]
    [InlineData("AMAZON", "CLASSIC", "http://www.amazon.com/gp/product/B00NKO8LOA")]
    [InlineData("AMAZON", "WINTER", "http://www.amazon.com/gp/product/B00P89TZW2")]
    public void Rate_YesOpensTheStorePageOfTheBuildAndBundle(string build, string bundle, string url)
    {
        // With a play count of 3 stored, this launch is the fourth, so Rate appears after the
        // start screen. Its yes button opens the store page for this build and bundle pair.
        Launch(build: build, bundle: bundle, stored: "lejatszott_jatekok_szama=3");
        Assert.Contains("scene: Rate", Type("wait 8"));
        Assert.Contains("url: " + url + "\n", Type("tap 400 100"));
    }

    [Theory]
    [InlineData("lejatszott_jatekok_szama=2", "0726 - Fo Menu")]
    [InlineData("lejatszott_jatekok_szama=3", "Rate")]
    [InlineData("lejatszott_jatekok_szama=4\nmutatando=1\nmutattuk_e_mar_1x=0", "Rate")]
    [InlineData("lejatszott_jatekok_szama=7\nmutatando=1\nmutattuk_e_mar_1x=1", "0726 - Fo Menu")]
    public void Rate_IsDueAtStartFromTheFourthLaunchUntilItIsShown(string stored, string scene)
    {
        Launch(stored: stored);
        // A stored count of 2 makes this the third launch, which gives the menu, while 3 makes it
        // the fourth, which gives Rate. Once mutattuk_e_mar_1x is 1, even the eighth launch goes
        // to the menu.
        Assert.Contains("scene: " + scene, Type("wait 8"));
    }

    [Theory]
    [InlineData("mutatando=1\nmutattuk_e_mar_1x=0", 1, "Rate")]
    [InlineData("mutatando=1\nmutattuk_e_mar_1x=0", 2, "0726 - Fo Menu")]
    [InlineData("mutatando=1\nmutattuk_e_mar_1x=1", 1, "0726 - Fo Menu")]
    [InlineData("mutatando=0\nmutattuk_e_mar_1x=0", 1, "0726 - Fo Menu")]
    public void Rate_IsDueOnBackFromEndgameWhenNotShown_AfterEveryOtherGame(string stored, int games, string scene)
    {
        Launch("Endgame", stored: stored);
        ApplicationModel.lejatszott_jatek_darabszam = games;
        // The games counter is set directly. With Rate due and not yet shown, 1 game gives Rate
        // and 2 games give the menu.
        Assert.Contains("scene: " + scene, Type("wait 0.1", "back"));
    }

    [Fact]
    public void Allapotscript_RefusesAThirdCard_AndTurnsAWrongPairBackOnlyAfterItsWait()
    {
        Launch("Levels");
        StartGame(80);
        List<Card> cards = Cards();
        // second differs in picture from first, so the two form a wrong pair. third is any other
        // card and may share a picture with either.
        Card first = cards[0], second = cards.First(c => c.Picture != first.Picture), third = cards.First(c => c != first && c != second);
        Tap(first);
        Tap(second);
        Tap(third);
        Type("wait 1");
        Assert.Equal(new[] { FaceUp, FaceUp, FaceDown }, Rotations(first, second, third));
        Type("wait 1.2");
        // After 1 second the wrong pair is still face up and third stayed down; after 2.2 seconds
        // in total all three are face down.
        Assert.Equal(new[] { FaceDown, FaceDown, FaceDown }, Rotations(first, second, third));
        Tap(third);
        Type("wait 0.6");
        // Once the wrong pair has turned back, a tap on third is accepted again.
        Assert.Equal(new[] { FaceUp }, Rotations(third));
    }

    static string[] Rotations(params Card[] cards)
    {
        // The board is read once, and each card is found by position, since the Card records
        // passed in keep their old rotations.
        List<Card> now = Cards();
        return cards.Select(c => now.Single(k => k.At == c.At).Rotation).ToArray();
    }
}
