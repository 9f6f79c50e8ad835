/*
 * On start, this moves saved progress from an old SQLite file into the shared game data, then
 * deletes the file so the move happens only once. Profile fields come from the row that matches
 * the current profile id. Each character row updates that character's level and unlock flag.
 */
using UnityEngine;
using ZendaRa;
using ZendaRa.StrategyGameKit;
using System.Data;
using Mono.Data.Sqlite;

public class RestoreDatabase : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        string path = Application.persistentDataPath + "/strategy.db";
        if (System.IO.File.Exists(path))
        {
            DbAccess db = new DbAccess("Data Source=" + path);
            // If several rows match, the last one read wins. If none match, the profile is left as
            // it was.
            using (SqliteDataReader reader = db.ReadFullTable("profile", " where id = " + StrategyGameData.Instance.profile.id))
            {
                while (reader.Read())
                {
                    var profile = StrategyGameData.Instance.profile;
                    profile.Gold = reader.GetInt32(reader.GetOrdinal("gold"));
                    profile.AdsCount = reader.GetInt32(reader.GetOrdinal("ads_count"));
                    profile.MainMissionProgress = reader.GetString(reader.GetOrdinal("mainMissionProgress"));
                    profile.Diamond = reader.GetInt32(reader.GetOrdinal("diamond"));
                    profile.WeaponId = reader.GetString(reader.GetOrdinal("weapon_id"));
                    profile.HatId = reader.GetString(reader.GetOrdinal("hat_id"));
                    profile.EquipId = reader.GetString(reader.GetOrdinal("equip_id"));
                }
            }
            using (SqliteDataReader reader = db.ReadFullTable("character", " "))
            {
                while (reader.Read())
                {
                    // The integer id is turned into the string key of the character dictionary.
                    string id = reader.GetInt32(reader.GetOrdinal("id")) + string.Empty;
                    StrategyGameData.Instance.characterDataConfig.characterDataDictionary[id].Level
                        = reader.GetInt32(reader.GetOrdinal("level"));
                    StrategyGameData.Instance.characterDataConfig.characterDataDictionary[id].Unlock
                        = reader.GetInt32(reader.GetOrdinal("unlock")) == 1;
                }
            }
            // This is reached only if both reads finish without throwing. Otherwise the file
            // stays, and the move is tried again on the next start.
            System.IO.File.Delete(path);
        }
    }
}
