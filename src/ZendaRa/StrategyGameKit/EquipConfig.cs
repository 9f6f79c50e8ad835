/*
 * Indexes the serialized equipment list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class EquipConfig
    {
        public List<EquipData> equipList;
        public Dictionary<string, EquipData> equipDictionary;
        public void Init()
        {
            // A duplicate id in equipList makes ToDictionary throw ArgumentException, so Init
            // fails before the map is assigned.
            equipDictionary = equipList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
