/*
 * Indexes the serialized character growth list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class CharacterGrowDataConfig
    {
        public List<CharacterGrowData> characterGrowDataList;
        /// <summary>
        /// Filled only by Init, so rows added to the list later stay out of it until Init runs
        /// again, and a repeated id makes Init throw.
        /// </summary>
        public Dictionary<string, CharacterGrowData> characterGrowDataDictionary;
        public void Init()
        {
            characterGrowDataDictionary = characterGrowDataList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
