/*
 * Indexes the serialized stage list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class StageDataConfig
    {
        public List<StageData> stageDataList;
        public Dictionary<string, StageData> stageDataDictionary;
        public void Init()
        {
            // Init copies row references from stageDataList into this map, and two rows with one
            // id throw ArgumentException.
            stageDataDictionary = stageDataList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
