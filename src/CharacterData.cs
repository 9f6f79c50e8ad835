using UnityEngine;

/// <summary>
/// Serializable character row, keyed by id. Level and Unlock are saved under the id through
/// PlayerPrefs; Init loads them.
/// </summary>
[System.Serializable]
public class CharacterData
{
    public string id;
    private int level;
    private bool unlock;

    public int Level { get => level; set => PlayerPrefs.SetInt("character" + id + nameof(Level), level = value); }
    public bool Unlock { get => unlock; set => PlayerPrefs.SetInt("character" + id + nameof(Unlock), (unlock = value) ? 1 : 0); }

    public void Init()
    {
        level = PlayerPrefs.GetInt("character" + id + nameof(Level), level);
        unlock = PlayerPrefs.GetInt("character" + id + nameof(Unlock), unlock ? 1 : 0) == 1;
    }
}
