/// <summary>
/// Serializable sign-in row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class SignInData
{
    public string id;
}
