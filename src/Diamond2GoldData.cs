/// <summary>
/// Serializable diamond to gold exchange row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class Diamond2GoldData
{
    public string id;
}
