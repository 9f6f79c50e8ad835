/*
 * Indexes the serialized recharge list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class RechargeDataConfig
    {
        public List<RechargeData> rechargeDataList;
        /// <summary>
        /// Looking up an id that rechargeDataList lacks throws KeyNotFoundException through the
        /// indexer, while TryGetValue just returns false.
        /// </summary>
        public Dictionary<string, RechargeData> rechargeDataDictionary;
        public void Init()
        {
            rechargeDataDictionary = rechargeDataList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
