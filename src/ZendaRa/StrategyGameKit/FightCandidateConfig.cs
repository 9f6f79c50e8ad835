/*
 * Indexes the serialized fight candidate name list by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class FightCandidateConfig
    {
        public List<FightCandidateData> fightCandidateList;
        /// <summary>
        /// Keyed by each row's id and holding the same row objects as the list, so a change to a
        /// row shows through both.
        /// </summary>
        public Dictionary<string, FightCandidateData> fightCandidateDictionary;
        public void Init()
        {
            fightCandidateDictionary = fightCandidateList.ToDictionary(cd => cd.id, cd => cd);
        }
    }
}
