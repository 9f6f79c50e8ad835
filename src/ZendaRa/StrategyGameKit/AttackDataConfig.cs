/*
 * Indexes the serialized attack action list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    /// <summary>
    /// Init must run before the dictionary is read. It copies row references out of attackDataList,
    /// and two rows with one id make it throw.
    /// </summary>
    [System.Serializable]
    public class AttackDataConfig
    {
        public List<AttackData> attackDataList;
        public Dictionary<string, AttackData> attackDataDictionary;
        public void Init()
        {
            attackDataDictionary = attackDataList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
