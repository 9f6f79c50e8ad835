/// <summary>
/// Serializable equipment row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class EquipData
{
    public string id;
}
