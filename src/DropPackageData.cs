/// <summary>
/// Serializable drop package row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class DropPackageData
{
    public string id;
}
