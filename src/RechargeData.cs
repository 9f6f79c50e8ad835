/// <summary>
/// Serializable recharge row, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class RechargeData
{
    public string id;
}
