/*
 * The kind of stage being played: a maze or a treasure chest.
 */
namespace ZendaRa.StrategyGameKit
{
    public enum GameMode
    {
        Maze,
        TreasureChest
    }
}
