/*
 * Every frame, this sets each attached transform to its own reference angle plus how far this
 * object has rotated away from a reference angle. The parent axis chooses which of this object's
 * Euler angles is read.
 * Each unit's own axis chooses which of that unit's Euler angles receives the difference, and its
 * other two angles are carried over unchanged. RotationFollowUnit is the serializable per-object
 * entry that is edited in the inspector, and RotationFollower walks that list in Update.
 */
using System.Collections.Generic;
using UnityEngine;
using ZendaRa.StrategyGameKit;


/// <summary>
/// One follower entry: the transform to turn, and which of its axes receives the parent's change.
/// </summary>
[System.Serializable]
public class RotationFollowUnit
{
    public Transform unit;
    public float initRotation;
    public Axis axis;

    /// <summary>
    /// Copies the three values as given with no checks, so a null unit fails only later, when
    /// Update reads it.
    /// </summary>
    public RotationFollowUnit(Transform unit, float initRotation, Axis axis)
    {
        this.unit = unit;
        this.initRotation = initRotation;
        this.axis = axis;
    }
}

public class RotationFollower : MonoBehaviour
{
    /// <summary>
    /// Reference angle of this object in degrees. The chosen parent angle minus this value is the
    /// amount passed on to each unit.
    /// </summary>
    [Header("爸爸初始旋转")]
    public float initRotation;
    [Header("爸爸轴")]
    public Axis axis;

    [Header("旋转单位列表")]
    public List<RotationFollowUnit> RotationFollowUnitList;

    /// <summary>
    /// Each unit's new angle is its own initRotation plus (parent angle − initRotation), the same
    /// on every frame while the parent holds. Example: parent axis Y at 30, initRotation 10 and unit
    /// axis Z with initRotation 5 give a unit Z of 25 on every frame.
    /// Unity reports eulerAngles in the range 0 to 360, so a parent at −10 degrees reads as 350
    /// here.
    /// </summary>
    private void Update()
    {
        for(int i = 0;i < RotationFollowUnitList.Count; i++)
        {

            // The outer switch picks which parent angle is read, and the inner switch picks where
            // it lands on the unit. The nine cases differ only in those two choices.
            switch (axis)
            {
                case Axis.X:
                    switch (RotationFollowUnitList[i].axis)
                    {
                        case Axis.X:
                            // The rotation is rebuilt from the unit's world Euler angles, so this
                            // writes world rotation, not local rotation.
                            RotationFollowUnitList[i].unit.rotation = Quaternion.Euler(new Vector3(RotationFollowUnitList[i].initRotation + (transform.rotation.eulerAngles.x - initRotation), RotationFollowUnitList[i].unit.rotation.eulerAngles.y, RotationFollowUnitList[i].unit.rotation.eulerAngles.z));
                            break;
                        case Axis.Y:
                            RotationFollowUnitList[i].unit.rotation = Quaternion.Euler(new Vector3(RotationFollowUnitList[i].unit.rotation.eulerAngles.x, RotationFollowUnitList[i].initRotation + (transform.rotation.eulerAngles.x - initRotation), RotationFollowUnitList[i].unit.rotation.eulerAngles.z));
                            break;
                        case Axis.Z:
                            RotationFollowUnitList[i].unit.rotation = Quaternion.Euler(new Vector3(RotationFollowUnitList[i].unit.rotation.eulerAngles.x, RotationFollowUnitList[i].unit.rotation.eulerAngles.y, RotationFollowUnitList[i].initRotation + (transform.rotation.eulerAngles.x - initRotation)));
                            break;
                    }
                    break;
                case Axis.Y:
                    switch (RotationFollowUnitList[i].axis)
                    {
                        case Axis.X:
                            RotationFollowUnitList[i].unit.rotation = Quaternion.Euler(new Vector3(RotationFollowUnitList[i].initRotation + (transform.rotation.eulerAngles.y - initRotation), RotationFollowUnitList[i].unit.rotation.eulerAngles.y, RotationFollowUnitList[i].unit.rotation.eulerAngles.z));
                            break;
                        case Axis.Y:
                            RotationFollowUnitList[i].unit.rotation = Quaternion.Euler(new Vector3(RotationFollowUnitList[i].unit.rotation.eulerAngles.x, RotationFollowUnitList[i].initRotation + (transform.rotation.eulerAngles.y - initRotation), RotationFollowUnitList[i].unit.rotation.eulerAngles.z));
                            break;
                        case Axis.Z:
                            RotationFollowUnitList[i].unit.rotation = Quaternion.Euler(new Vector3(RotationFollowUnitList[i].unit.rotation.eulerAngles.x, RotationFollowUnitList[i].unit.rotation.eulerAngles.y, RotationFollowUnitList[i].initRotation + (transform.rotation.eulerAngles.y - initRotation)));
                            break;
                    }
                    break;
                case Axis.Z:
                    switch (RotationFollowUnitList[i].axis)
                    {
                        case Axis.X:
                            RotationFollowUnitList[i].unit.rotation = Quaternion.Euler(new Vector3(RotationFollowUnitList[i].initRotation + (transform.rotation.eulerAngles.z - initRotation), RotationFollowUnitList[i].unit.rotation.eulerAngles.y, RotationFollowUnitList[i].unit.rotation.eulerAngles.z));
                            break;
                        case Axis.Y:
                            RotationFollowUnitList[i].unit.rotation = Quaternion.Euler(new Vector3(RotationFollowUnitList[i].unit.rotation.eulerAngles.x, RotationFollowUnitList[i].initRotation + (transform.rotation.eulerAngles.z - initRotation), RotationFollowUnitList[i].unit.rotation.eulerAngles.z));
                            break;
                        case Axis.Z:
                            RotationFollowUnitList[i].unit.rotation = Quaternion.Euler(new Vector3(RotationFollowUnitList[i].unit.rotation.eulerAngles.x, RotationFollowUnitList[i].unit.rotation.eulerAngles.y, RotationFollowUnitList[i].initRotation + (transform.rotation.eulerAngles.z - initRotation)));
                            break;
                    }
                    break;
            }
        }
    }
}
