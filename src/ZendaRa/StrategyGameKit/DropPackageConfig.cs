/*
 * Indexes the serialized drop package list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class DropPackageConfig
    {
        public List<DropPackageData> dropPackageList;
        public Dictionary<string, DropPackageData> dropPackageDictionary;
        public void Init()
        {
            // Rebuilds the map from dropPackageList on each call. A null list or id throws
            // ArgumentNullException, and a duplicate id throws ArgumentException.
            dropPackageDictionary = dropPackageList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
