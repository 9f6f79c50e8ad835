/*
 * The game's save: the current profile id and the player's progress. Init loads each saved value
 * through PlayerPrefs and each setter stores its value, so the save lasts between starts.
 */
using UnityEngine;

namespace ZendaRa.StrategyGameKit
{
    [System.Serializable]
    public class StrategyGameProfile
    {
        public int id;
        /// <summary>
        /// These fields change only through Init and the properties below.
        /// </summary>
        private int gold, adsCount, diamond;
        private string mainMissionProgress, weaponId, hatId, equipId;

        /// <summary>
        /// Each setter assigns the field inside the save call, so memory and PlayerPrefs change
        /// together: setting Gold to 500 stores 500 under the key Gold. The keys are the property
        /// names, so renaming a property orphans its saved value.
        /// </summary>
        public int Gold { get => gold; set => PlayerPrefs.SetInt(nameof(Gold), gold = value); }
        public int AdsCount { get => adsCount; set => PlayerPrefs.SetInt(nameof(AdsCount), adsCount = value); }
        public int Diamond { get => diamond; set => PlayerPrefs.SetInt(nameof(Diamond), diamond = value); }
        public string MainMissionProgress { get => mainMissionProgress; set => PlayerPrefs.SetString(nameof(MainMissionProgress), mainMissionProgress = value); }
        public string WeaponId { get => weaponId; set => PlayerPrefs.SetString(nameof(WeaponId), weaponId = value); }
        public string HatId { get => hatId; set => PlayerPrefs.SetString(nameof(HatId), hatId = value); }
        public string EquipId { get => equipId; set => PlayerPrefs.SetString(nameof(EquipId), equipId = value); }

        /// <summary>
        /// A key that was never saved leaves the field with its deserialized value as the fallback,
        /// and Init writes nothing back. The id field is never read from or written to PlayerPrefs.
        /// </summary>
        public void Init()
        {
            gold = PlayerPrefs.GetInt(nameof(Gold), gold);
            adsCount = PlayerPrefs.GetInt(nameof(AdsCount), adsCount);
            diamond = PlayerPrefs.GetInt(nameof(Diamond), diamond);
            mainMissionProgress = PlayerPrefs.GetString(nameof(MainMissionProgress), mainMissionProgress);
            weaponId = PlayerPrefs.GetString(nameof(WeaponId), weaponId);
            hatId = PlayerPrefs.GetString(nameof(HatId), hatId);
            equipId = PlayerPrefs.GetString(nameof(EquipId), equipId);
        }
    }
}
