/// <summary>
/// Serializable character growth row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class CharacterGrowData
{
    public string id;
}
