/*
 * Indexes the serialized character list by id and loads each character's saved progress.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class CharacterDataConfig
    {
        public List<CharacterData> characterDataList;
        public Dictionary<string, CharacterData> characterDataDictionary;
        public void Init()
        {
            characterDataDictionary = characterDataList.ToDictionary(cd => cd.id, cd => cd);
            characterDataList.ForEach(cd => cd.Init());
        }
    }
}
