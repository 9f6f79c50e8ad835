/*
 * Holds a list of projectile particle transforms that are set in the scene.
 */
using System.Collections.Generic;
using UnityEngine;
using ZendaRa.StrategyGameKit;
using DG.Tweening;

public class ProjectileParticleManager : MonoBehaviour
{
    public List<Transform> particleList;
}
