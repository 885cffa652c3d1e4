/*
 * Chat message kinds, where None = -1 sits below every real kind, which start at 0.
 */
namespace Talvoro.Shared.Constants.Chat
{
    public enum ChatMsgType
    {
        None = -1,
        Text = 0,
        Join = 1,
        BattleStart = 2,
        MatchingRequest = 3,
        Other = 4,
    }
}
