/*
 * One of the three Euler axes.
 */
namespace ZendaRa.StrategyGameKit
{
    public enum Axis
    {
        X,
        Y,
        Z
    }
}
