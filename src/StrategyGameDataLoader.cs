/*
 * Holds the game data asset and prepares it in Awake, before any script reads
 * StrategyGameData.Instance in Start.
 */
using UnityEngine;
using ZendaRa.StrategyGameKit;

public class StrategyGameDataLoader : MonoBehaviour
{
    public StrategyGameData strategyGameData;

    void Awake()
    {
        strategyGameData.Init();
    }
}
