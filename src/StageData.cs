/// <summary>
/// Serializable stage row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class StageData
{
    public string id;
}
