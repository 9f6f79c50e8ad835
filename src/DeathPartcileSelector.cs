/*
 * Sets the start colour of a sibling ParticleSystem by team: white for opponents, black for every
 * other team type.
 */
using UnityEngine;
using ZendaRa.StrategyGameKit;

public class DeathPartcileSelector : MonoBehaviour
{
    public void SetTeamType(TeamType teamType)
    {
        // Needs a ParticleSystem on this GameObject. MainModule writes straight through to it.
        ParticleSystem.MainModule main = gameObject.GetComponent<ParticleSystem>().main;
        if(teamType == TeamType.Opponent)
        {
            main.startColor = new ParticleSystem.MinMaxGradient(Color.white);
        }else
        {
            main.startColor = new ParticleSystem.MinMaxGradient(Color.black);
        }
    }
}
