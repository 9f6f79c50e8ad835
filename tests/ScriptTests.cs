/*
 * Runs each script as the scene does. Each test has its own persistentDataPath; the tests share
 * static state, so they run in turn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using Mono.Data.Sqlite;
using UnityEngine;
using Xunit;
using ZendaRa.StrategyGameKit;

public class ScriptTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with its own empty temp
    /// folder for PlayerPrefs.json and strategy.db.
    /// </summary>
    public ScriptTests()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
    }

    // Loads the shipped asset, and the scene's start prepares it in Awake.
    private static StrategyGameData StartGameData(Action<StrategyGameData> edit = null)
    {
        // IncludeFields is needed because the data rows use public fields such as id, which
        // System.Text.Json skips by default.
        StrategyGameData asset = JsonSerializer.Deserialize<StrategyGameData>(
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "StrategyGameData.json")), new JsonSerializerOptions { IncludeFields = true });
        // This runs before Awake, so a test can change rows and see Init react to them.
        edit?.Invoke(asset);
        GameObject start = new GameObject();
        start.AddComponent<StrategyGameDataLoader>().strategyGameData = asset;
        // The stub calls Awake by reflection, so an exception from Init reaches the caller wrapped
        // in TargetInvocationException.
        start.SendMessage("Awake");
        return asset;
    }

    [Fact]
    public void StartPublishesGameDataAndIndexesAIRows()
    {
        StrategyGameData asset = StartGameData();

        Assert.Same(asset, StrategyGameData.Instance);
        Assert.Equal(new[] { "ai_1", "ai_2" }, asset.aiConfig.aiDictionary.Keys);
        Assert.Equal(0.8f, asset.aiConfig.aiDictionary["ai_2"].triggerChance);
        // Appending a copy of the first row repeats its id, so ToDictionary throws
        // ArgumentException inside the reflected Awake.
        var error = Assert.Throws<TargetInvocationException>(() => StartGameData(a => a.aiConfig.aiList.Add(a.aiConfig.aiList[0])));
        Assert.IsType<ArgumentException>(error.InnerException);
    }

    /// <summary>
    /// Writes a strategy.db in the old layout into this test's folder. characterId sets the id of
    /// the second character row: the tests pass 2, which restores, and 9, which makes restore
    /// throw.
    /// </summary>
    private static string WriteOldSave(int characterId)
    {
        string path = Path.Combine(Application.persistentDataPath, "strategy.db");
        using SqliteConnection connection = new SqliteConnection("Data Source=" + path);
        connection.Open();
        // Binds values[i] to the parameter @pi, so the SQL can reuse a name to repeat a value.
        void Execute(string sql, params object[] values)
        {
            using SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            command.ExecuteNonQuery();
        }
        Execute("create table profile(id integer, gold integer, ads_count integer, mainMissionProgress text, diamond integer, weapon_id text, hat_id text, equip_id text)");
        Execute("create table character(id integer, level integer, unlock integer)");
        // Row 1 carries the expected values. Row 2, id 2, takes @p9 = 9 for gold, ads count and
        // diamond, and @p10 for every text column.
        Execute("insert into profile values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7), (@p8, @p9, @p9, @p10, @p9, @p10, @p10, @p10)",
            1, 500, 3, "2-4", 40, "w1", "h1", "e1", 2, 9, "");
        // Character 1 is level 5 and unlocked, and the second character is level 2 with unlock 0.
        Execute("insert into character values(@p0, @p1, @p2), (@p3, @p4, @p5)", 1, 5, 1, characterId, 2, 0);
        return path;
    }

    /// <summary>
    /// The stub's AddComponent calls nothing, so Start is sent by hand, and exceptions from it
    /// arrive wrapped in TargetInvocationException.
    /// </summary>
    private static void StartRestore() => new GameObject().AddComponent<RestoreDatabase>().gameObject.SendMessage("Start");

    [Fact]
    public void RestoreMovesOldSaveIntoSaveAndDeletesFile()
    {
        StartGameData();
        // A restore before any strategy.db exists must leave Gold at 0.
        StartRestore();
        Assert.Equal(0, StrategyGameData.Instance.profile.Gold);
        string path = WriteOldSave(2);

        StartRestore();

        Assert.False(File.Exists(path));
        // The second set comes from a new load of the asset after the file is gone, so matching
        // values show that restore saved them and did not just set them in memory.
        foreach (StrategyGameData data in new[] { StrategyGameData.Instance, StartGameData() })
        {
            StrategyGameProfile p = data.profile;
            Assert.Equal((500, 3, 40, "2-4", "w1", "h1", "e1"), (p.Gold, p.AdsCount, p.Diamond, p.MainMissionProgress, p.WeaponId, p.HatId, p.EquipId));
            Dictionary<string, CharacterData> characters = data.characterDataConfig.characterDataDictionary;
            Assert.Equal((5, true, 2, false), (characters["1"].Level, characters["1"].Unlock, characters["2"].Level, characters["2"].Unlock));
        }
    }

    [Fact]
    public void RestoreOfUnknownCharacterThrowsAndKeepsFile()
    {
        StartGameData();
        string path = WriteOldSave(9);

        // Character 9 is not in the game data, so restore throws KeyNotFoundException and the file
        // stays.
        var error = Assert.Throws<TargetInvocationException>(StartRestore);

        Assert.IsType<KeyNotFoundException>(error.InnerException);
        Assert.True(File.Exists(path));
    }

    [Fact]
    public void AIControllerTakesConfiguredAIAndRejectsUnknownId()
    {
        StartGameData();
        GameObject enemy = new GameObject();
        // Gives the scene a CharacterLoader with an empty team, and the Awake sent below publishes
        // it as CharacterLoader.Instance.
        enemy.AddComponent<CharacterLoader>().PlayerTeamList = new List<Character>();
        Character character = enemy.AddComponent<Character>();
        AIController ai = enemy.AddComponent<AIController>();
        enemy.SendMessage("Awake");

        // Init is called directly, not by SendMessage, so the exception is not wrapped.
        Assert.Throws<KeyNotFoundException>(() => ai.Init(character, "missing"));
        ai.Init(character, "ai_1");
        ai.SetAllowShoot(true);
        enemy.SendMessage("Update");
    }

    [Fact]
    public void RotationFollowerHoldsUnitAtItsInitRotationPlusParentChange()
    {
        GameObject parent = new GameObject();
        // The parent's Y is 30 against an initRotation of 10, so it has turned 20, and the unit's
        // Z is its own 5 plus 20, giving 25.
        parent.transform.rotation = Quaternion.Euler(new Vector3(0, 30, 0));
        RotationFollower follower = parent.AddComponent<RotationFollower>();
        follower.initRotation = 10;
        follower.axis = Axis.Y;
        Transform unit = new GameObject().transform;
        follower.RotationFollowUnitList = new List<RotationFollowUnit> { new RotationFollowUnit(unit, 5, Axis.Z) };

        // The parent does not move between frames, so both frames must give 25.
        for (int frame = 0; frame < 2; frame++)
        {
            parent.SendMessage("Update");
            Assert.Equal(25f, unit.rotation.eulerAngles.z);
        }
    }

    [Theory]
    [InlineData(TeamType.Opponent, 1f)]
    [InlineData(TeamType.Player, 0f)]
    public void DeathParticlesAreWhiteForOpponentAndBlackOtherwise(TeamType teamType, float shade)
    {
        GameObject gameObject = new GameObject();
        ParticleSystem particles = gameObject.AddComponent<ParticleSystem>();
        gameObject.AddComponent<DeathPartcileSelector>().SetTeamType(teamType);

        // Opponent gives white (shade 1) and Player gives black (shade 0), each with alpha 1.
        Assert.Equal(new Color(shade, shade, shade, 1), particles.main.startColor.color);
    }
}
