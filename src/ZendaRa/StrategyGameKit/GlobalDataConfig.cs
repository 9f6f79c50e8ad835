/*
 * Indexes the serialized global constant list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class GlobalDataConfig
    {
        public List<GlobalData> globalDataList;
        public Dictionary<string, GlobalData> globalDataDictionary;
        public void Init()
        {
            // Lookups by id need Init first. The map holds the list's own row objects, and a
            // repeated id throws ArgumentException.
            globalDataDictionary = globalDataList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
