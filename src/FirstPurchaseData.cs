/// <summary>
/// Serializable first purchase row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class FirstPurchaseData
{
    public string id;
}
