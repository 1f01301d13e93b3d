namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>
    /// Delegate for handling matches being ready to launch, either via a user interface element
    /// such as a notification (set
    /// <paramref name="shouldAutoLaunch">shouldAutoLaunch</paramref>
    /// to false) or via auto-launching (<paramref name="shouldAutoLaunch"/> is true).
    /// </summary>
    /// <remarks>
    /// <para>There are two primary ways to implement this method.  In most cases, the first should
    /// be used:</para>
    /// <list type="number">
    /// <item>
    /// <description>If <paramref name="shouldAutoLaunch"/> is true, take the match and hand
    /// it to a manager class that will transition the game state to game play as needed.</description>
    /// </item>
    /// <item>
    /// <description>If <paramref name="shouldAutoLaunch"/> is false, then present the matches to
    /// the user so that they can select a match and then take the match and hand
    /// it to a manager class that will transition the game state to game play as needed.  This
    /// situation arises when the user has selected a notification for the match from the user
    /// interface, or when the game had previously left an unfinished match to do something
    /// outside the game, and has now returned.</description>
    /// </item>
    /// </list>
    /// <para>In some games, especially those that have multiple "while we're waiting" activities
    /// in them, the game may implement a more complex method to accommodate two queues of
    /// matches, one that is the list of matches immediately available for gameplay, and a queue
    /// of pending matches which have notifications available in the notification tray. This
    /// allows a user to actively switch gameplay from one match to another either as it completes,
    /// or by using the user interface to select a new match even with the existing match
    /// unfinished, and working on it later or even immediately or concurrently.  This can be done
    /// as long as the flow of the game allows it - no games programmatically prevent this.</para>
    /// </remarks>
    /// <param name="match">Match.</param>
    /// <param name="shouldAutoLaunch">Should auto launch.</param>
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
