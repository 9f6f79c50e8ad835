/*
 * Holds the scene's player characters and publishes itself as Instance in Awake.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharacterLoader : MonoBehaviour
{
    public static CharacterLoader Instance;

    public List<Character> PlayerTeamList;

    void Awake()
    {
        Instance = this;
    }
}
