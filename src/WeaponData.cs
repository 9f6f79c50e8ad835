/// <summary>
/// Serializable weapon row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class WeaponData
{
    public string id;
}
