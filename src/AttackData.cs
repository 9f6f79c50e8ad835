/// <summary>
/// Serializable attack action row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class AttackData
{
    public string id;
}
