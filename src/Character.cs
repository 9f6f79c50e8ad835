/*
 * One character of the scene; AIController reads its transform.
 */
using UnityEngine;

public class Character : MonoBehaviour
{
}
