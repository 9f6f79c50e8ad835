/*
 * Does Unity's part for the scripts: loads the game data asset, builds the scene with the engine
 * stand-in, sends Awake, Start and a few frames of Update, and prints what the scripts did.
 * persistentDataPath is the folder this is started in, so an old strategy.db there is migrated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;
using ZendaRa.StrategyGameKit;

List<GameObject> scene = new List<GameObject>();
T Add<T>() where T : Component, new()
{
    scene.Add(new GameObject());
    return scene[^1].AddComponent<T>();
}
void Send(string message) => scene.ForEach(gameObject => gameObject.SendMessage(message));

Add<StrategyGameDataLoader>().strategyGameData = JsonSerializer.Deserialize<StrategyGameData>(
    File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "StrategyGameData.json")),
    new JsonSerializerOptions { IncludeFields = true });
Add<CharacterLoader>().PlayerTeamList = new List<Character> { Add<Character>() };
Add<RestoreDatabase>();
Character enemy = Add<Character>();
enemy.transform.position = new Vector3(6, 0, 8);
AIController ai = enemy.gameObject.AddComponent<AIController>();

RotationFollower follower = Add<RotationFollower>();
follower.transform.rotation = Quaternion.Euler(new Vector3(0, 30, 0));
follower.initRotation = 10;
follower.axis = Axis.Y;
Transform unit = Add<Transform>();
follower.RotationFollowUnitList = new List<RotationFollowUnit> { new RotationFollowUnit(unit, 5, Axis.Z) };

ParticleSystem opponentParticles = Add<ParticleSystem>(), playerParticles = Add<ParticleSystem>();
Add<ProjectileParticleManager>().particleList = new List<Transform> { Add<Transform>() };

Send("Awake");
// A spawner of the game hands the enemy its AI once the data is prepared.
ai.Init(enemy, "ai_1");
ai.SetAllowShoot(true);
Send("Start");

StrategyGameProfile p = StrategyGameData.Instance.profile;
Console.WriteLine($"profile {p.id}: gold {p.Gold}, ads {p.AdsCount}, diamond {p.Diamond}, mission {p.MainMissionProgress}, " +
    $"weapon {p.WeaponId}, hat {p.HatId}, equip {p.EquipId}");
foreach (CharacterData character in StrategyGameData.Instance.characterDataConfig.characterDataList)
    Console.WriteLine($"character {character.id}: level {character.Level}, unlock {character.Unlock}");

for (int frame = 1; frame <= 3; frame++)
{
    Send("Update");
    Console.WriteLine($"frame {frame}: parent {follower.transform.rotation.eulerAngles}, unit {unit.rotation.eulerAngles}");
    follower.transform.rotation = Quaternion.Euler(follower.transform.rotation.eulerAngles + new Vector3(0, 10, 0));
}

opponentParticles.gameObject.AddComponent<DeathPartcileSelector>().SetTeamType(TeamType.Opponent);
playerParticles.gameObject.AddComponent<DeathPartcileSelector>().SetTeamType(TeamType.Player);
Console.WriteLine($"death particles: opponent {opponentParticles.main.startColor.color}, player {playerParticles.main.startColor.color}");
