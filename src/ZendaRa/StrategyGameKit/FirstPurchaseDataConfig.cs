/*
 * Indexes the serialized first purchase list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class FirstPurchaseDataConfig
    {
        public List<FirstPurchaseData> firstPurchaseDataList;
        public Dictionary<string, FirstPurchaseData> firstPurchaseDataDictionary;
        public void Init()
        {
            // Each Init call replaces the whole dictionary. An empty list gives an empty one,
            // while a null list throws ArgumentNullException.
            firstPurchaseDataDictionary = firstPurchaseDataList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
