/*
 * Indexes the serialized enemy behaviour list by id so entries can be looked up.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class AIConfig
    {
        public List<AIData> aiList;
        public Dictionary<string, AIData> aiDictionary;
        public void Init()
        {
            // ToDictionary throws if two entries share an id, if an id is null, or if aiList
            // itself is null.
            aiDictionary = aiList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
