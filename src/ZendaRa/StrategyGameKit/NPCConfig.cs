/*
 * Indexes the serialized NPC list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class NPCConfig
    {
        public List<NPCData> npcList;
        public Dictionary<string, NPCData> npcDictionary;
        public void Init()
        {
            // npcList must hold distinct, non-null ids, or ToDictionary throws and npcDictionary
            // keeps its earlier value.
            npcDictionary = npcList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
