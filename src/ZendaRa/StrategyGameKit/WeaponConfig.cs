/*
 * Indexes the serialized weapon list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class WeaponConfig
    {
        public List<WeaponData> weaponList;
        public Dictionary<string, WeaponData> weaponDictionary;
        public void Init()
        {
            // Builds the id map from weaponList. A null list or a null id throws
            // ArgumentNullException, and a repeated id throws ArgumentException.
            weaponDictionary = weaponList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
