/// <summary>
/// Serializable global constant row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class GlobalData
{
    public string id;
}
