/// <summary>
/// Serializable NPC row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class NPCData
{
    public string id;
}
