/// <summary>
/// Serializable fight candidate name row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class FightCandidateData
{
    public string id;
}
