/*
 * Base of the game's data assets: Init prepares the asset once it is loaded.
 */
using UnityEngine;

namespace ZendaRa.StrategyGameKit
{
    public abstract class XJScriptableObject : ScriptableObject
    {
        public abstract void Init();
    }
}
