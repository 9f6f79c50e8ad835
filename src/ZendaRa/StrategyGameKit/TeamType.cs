/*
 * The side a character fights on.
 */
namespace ZendaRa.StrategyGameKit
{
    public enum TeamType
    {
        Player,
        Opponent
    }
}
