// One test for each thing the game does for a player, each played from the host's scene table.
using System.Linq;
using UnityEngine;
using Xunit;
using static Player;

/// <summary>
/// Every test begins with Launch, which resets the shared static game state and writes a fresh
/// prefs file. Type and the Player helpers return only the console text written during their own
/// commands, so each assertion sees just the output of the steps it names.
/// </summary>
public class JobTests
{
    [Fact]
    public void StartScreen_CountsTheLaunch_ThenShowsTheMenuAfterSevenSeconds()
    {
        Launch();
        // The menu must be absent after 6.9 seconds and present after a further 0.2, which pins
        // the switch from the start screen to between 6.9 and 7.1 seconds of waiting.
        Assert.DoesNotContain("scene: 0726 - Fo Menu", Type("wait 6.9"));
        Assert.Contains("scene: 0726 - Fo Menu", Type("wait 0.2"));
        // Stored reads the prefs file back from disk, so this checks that the first launch,
        // starting from empty prefs, wrote a play count of 1.
        Assert.Contains("lejatszott_jatekok_szama=1", Stored);
    }

    [Theory]
    [InlineData(80, "scene: Levels")]
    [InlineData(240, "scene: Extras")]
    [InlineData(400, "quit")]
    public void MainMenu_PlayExtrasExit(int y, string expected)
    {
        // Launching straight into the menu skips the seven-second start screen. The wait lets the
        // scene run its first frame, and the tap at x 400 picks a button by height: 80, 240 or
        // 400.
        Launch("0726 - Fo Menu");
        Assert.Contains(expected, Type("wait 0.1", "tap 400 " + y));
    }

    [Theory]
    [InlineData(80, 12)]
    [InlineData(240, 18)]
    [InlineData(400, 24)]
    public void Difficulty_DealsItsCardsThroughTheLoadingScene(int y, int cards)
    {
        Launch("Levels");
        // StartGame waits once for Levels, taps the chosen height, then waits again, so both the
        // loading scene and the board scene appear in its single output.
        Assert.Contains("scene: 0817 - loading\nscene: 0726 - A jatek maga", StartGame(y));
        Assert.Equal(cards, Cards().Count);
        // The text holds half the card count; for example, 24 cards give "2x12".
        Assert.Contains("text \"2x" + cards / 2 + "\"", Type("show"));
    }

    [Fact]
    public void Play_ATapTurnsACard_AndAPairLeavesTheBoard()
    {
        Launch("Levels");
        StartGame(80);
        // Cards() runs show on every call, so this lambda re-reads the board for each card it
        // compares. The length check then proves that the first card's picture occurs on exactly
        // two cards.
        Card[] pair = Cards().Where(c => c.Picture == Cards()[0].Picture).ToArray();
        Assert.Equal(2, pair.Length);
        Tap(pair[0]);
        Type("wait 0.6");
        // Cards are found again by position because a Card record is a snapshot: pair[0] still
        // holds the face-down rotation read before the tap.
        Assert.Equal(FaceUp, Cards().Single(c => c.At == pair[0].At).Rotation);
        Tap(pair[1]);
        Type("wait 0.6");
        // The easy board deals 12 cards, so removing the matched pair leaves 10.
        Assert.Equal(10, Cards().Count);
        Assert.DoesNotContain(Cards(), c => c.Picture == pair[0].Picture);
    }

    [Fact]
    public void Finish_TheLastPairGoesToEndgameWithTheTime_AndRestartPlaysTheSameDifficulty()
    {
        Launch("Levels");
        StartGame(240);
        // Solve taps both cards of every picture, so the last pair taken is the one that leads to
        // Endgame. Its output joins the output of every pair.
        Assert.Contains("scene: Endgame", Solve());
        // The pattern expects whole seconds, then a comma, then two digits of hundredths, as in
        // "9,05 sec".
        Assert.Matches("text \"\\d+,\\d\\d sec\"", Type("show"));
        Type("tap 400 400", "wait 0.1");
        // The 18 cards after the restart tap show that the medium difficulty chosen at 240 is kept
        // rather than reset.
        Assert.Equal(18, Cards().Count);
    }

    [Fact]
    public void Results_GoToTheSignedInPlayGamesLeaderboard_OrToGameCircle()
    {
        Launch(stored: "always_login=1");
        // The wait of 8 seconds passes the start screen, and the tap at 80 picks Play, which leads
        // to the Levels menu used by StartGame.
        Type("wait 8", "tap 400 80");
        StartGame(80);
        string results = Solve();
        Assert.Matches("play games: score \\d+ to YOUR_LEADERBOARD_EASY_ID", results);
        Assert.Contains("play games: progress 100 to " + GooglePlayConfig.achi_beginner_id, results);
        Assert.Contains("play games: increment " + GooglePlayConfig.achi_inc_easy_10 + " by 1", results);

        // A second launch with the AMAZON build plays hard at 400, and its score goes to
        // GameCircle's hard board instead of Play Games.
        Launch(build: "AMAZON");
        Type("wait 8", "tap 400 80");
        StartGame(400);
        Assert.Matches("gamecircle: score \\d+ to leaderboard_hard_id", Solve());
    }

    [Fact]
    public void Extras_HighscoreSignsInFirst_MedalsAndCredits()
    {
        Launch();
        Type("wait 8", "tap 400 240");
        // The sign-in line must come before the leaderboard line, in that order and on adjacent
        // lines.
        Assert.Contains("play games: signed in\nplay games: leaderboard", Type("tap 400 80"));
        Assert.Contains("play games: achievements", Type("tap 400 240"));
        Assert.Contains("scene: 0819 - Credits", Type("tap 400 400"));

        Launch(build: "AMAZON");
        Type("wait 8", "tap 400 240");
        // On Amazon the same Extras buttons reach GameCircle: the middle one opens the sign-in
        // page and the top one the overlay.
        Assert.Contains("gamecircle: sign-in page", Type("tap 400 240"));
        Assert.Contains("gamecircle: overlay", Type("tap 400 80"));
    }

    [Theory]
    [InlineData("tap 10 10")]
    [InlineData("back")]
    public void Credits_ATapOrBackGoesToExtras(string input)
    {
        Launch("0819 - Credits");
        Assert.Contains("scene: Extras", Type("wait 0.1", input));
    }

    [Fact]
    public void Rate_IsMarkedShown_YesOpensTheStore_NoGoesToTheMenu()
    {
        Launch("Rate");
        Type("wait 0.1");
        // The shown flag is already written after one wait in Rate, before any button is pressed.
        Assert.Contains("mutattuk_e_mar_1x=1", Stored);
        Assert.Contains("url: https://play.google.com/store/apps/details?id=com.lanrolia.memoria", Type("tap 400 100"));
        Assert.Contains("scene: 0726 - Fo Menu", Type("tap 400 400"));
    }

    [Theory]
    [InlineData("Levels")]
    [InlineData("Extras")]
    [InlineData("Rate")]
    [InlineData("Endgame")]
    public void BackKey_GoesToTheMenu(string scene)
    {
        Launch(scene);
        Assert.Contains("scene: 0726 - Fo Menu", Type("wait 0.1", "back"));
    }

    [Fact]
    public void BackKey_FromTheGame_GoesToRateWhenItIsDue()
    {
        // With mutatando=1 and mutattuk_e_mar_1x=0 stored, back on the board leads to Rate instead
        // of the menu.
        Launch("Levels", stored: "mutatando=1\nmutattuk_e_mar_1x=0");
        StartGame(80);
        Assert.Contains("scene: Rate", Type("back"));
    }

    [Fact]
    public void SignInAtStart_PlayGamesWhenAlwaysLoginIsStored_GameCircleOnAmazon()
    {
        Launch();
        // With nothing stored, the first eight seconds print no sign-in line, while a stored
        // always_login, even one set to 0, does.
        Assert.DoesNotContain("signed in", Type("wait 8"));
        Launch(stored: "always_login=0");
        Assert.Contains("play games: signed in", Type("wait 8"));
        Launch(build: "AMAZON");
        Assert.Contains("gamecircle: ready", Type("wait 8"));
    }

    [Fact]
    public void AmazonCheck_ShowsTheServiceReady_AndItsTwoButtons()
    {
        Launch("AmazonCheck");
        string screen = Type("wait 0.1", "show");
        Assert.Contains("text \"True\"", screen);
        Assert.Contains("text \"Service is ready\"", screen);
        Assert.Contains("gamecircle: overlay", Type("tap 400 100"));
        Assert.Contains("gamecircle: sign-in page", Type("tap 400 400"));
    }

    [Fact]
    public void ScreenFitting_LetterboxOrPillarbox_ScaledByWidth_QuadUVs()
    {
        Launch(screen: "1024x768");
        string screen = Type("wait 0.1", "show");
        // The expected values fit a 16:9 view. At 1024x768 the height fraction is 1024 * 9 / 16 /
        // 768 = 0.75, with (1 - 0.75) / 2 = 0.125 shown as 0.13. The scale 1.28 is 1024 / 800, the
        // new width against Launch's default width.
        Assert.Contains("view 0,0.13,1,0.75", screen);
        Assert.Contains("scale 1.28,1.28,0", screen);
        Assert.Contains("text \"MEMORY\" size 76", screen);
        Vector2[] uv = ((QuadUVMap)Object.FindObjectsOfType(typeof(QuadUVMap))[0]).mymesh.uv;
        // The UVs are expected in corner order (0,0), (1,1), (1,0), (0,1).
        Assert.Equal(new[] { 0f, 0f, 1f, 1f, 1f, 0f, 0f, 1f }, uv.SelectMany(v => new[] { v.x, v.y }));

        Launch(screen: "2400x1080");
        // At 2400x1080 the width fraction is 1080 * 16 / 9 / 2400 = 0.8, leaving 0.1 on each side.
        Assert.Contains("view 0.1,0,0.8,1", Type("wait 0.1", "show"));
        Launch("0819 - Credits", screen: "1600x900");
        // At 1600x900 the inset of -256,-128 centres a 512 by 256 rectangle.
        Assert.Contains("inset -256,-128,512,256", Type("wait 0.1", "show"));
    }

    [Fact]
    public void TextureCrop_ShowsTheCropAndAGridOfDebugCards()
    {
        Launch("TextureCrop");
        string screen = Type("wait 0.1", "show");
        Assert.Contains("text \"texture: 1024x1024\"", screen);
        Assert.Contains("text \"x: 0   y: 204.80002\"", screen);
        // The debug grid is counted as the twelve lines that carry this scale and end with the
        // cropped texture's name.
        Assert.Equal(12, screen.Split('\n').Count(l => l.Contains("scale 1.11,1,0.5") && l.EndsWith("texture zsiraf_generated")));
    }
}
