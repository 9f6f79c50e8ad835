/// <summary>
/// Serializable row describing one enemy behaviour entry, keyed by id for lookup.
/// </summary>
[System.Serializable]
public class AIData
{
    public string id;
    public int triggerTimes;
    public float triggerChance;
    public bool forward;
    public float dodgeDistance_min;
    public float dodgeDistance_max;
    public string animationName;
}
