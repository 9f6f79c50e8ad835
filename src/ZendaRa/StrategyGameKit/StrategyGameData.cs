/*
 * A shared asset that holds the current mode, the stage id, the save profile and every config
 * table. Init publishes it as the static Instance and then prepares each table in a fixed
 * sequence.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ZendaRa.StrategyGameKit
{
    public class StrategyGameData : XJScriptableObject
    {
        /// <summary>
        /// Set by Init and null until some Init runs; if several instances run Init, the last one
        /// wins.
        /// </summary>
        public static StrategyGameData Instance;
        // 关卡模式：用于存放是什么样的游戏模式（迷宫 or 宝箱）
        public GameMode currentGameMode;
        // 当前关卡数据：用于存放当前关卡(stageDetail)各项数据，供战斗界面使用
        public string currentStageId;
        // 游戏的整体存档数据
        public StrategyGameProfile profile;
        // 角色数据
        public CharacterDataConfig characterDataConfig;
        // 角色成长数据
        [HideInInspector]
        public CharacterGrowDataConfig characterGrowDataConfig;
        // NPC数据
        public NPCConfig npcConfig;
        // 武器数据
        public WeaponConfig weaponConfig;
        // 装备数据
        public EquipConfig equipConfig;
        // 掉落数据
        public DropPackageConfig dropPackageConfig;
        // 关卡数据
        public StageDataConfig stageDataConfig;
        // 攻击动作数据
        public AttackDataConfig attackDataConfig;
        // AI数据
        public AIConfig aiConfig;
        // 签到表
        public List<SignInData> signInDataList;
        // 游戏的全局常量
        [Header("全局常量")]
        public GlobalDataConfig globalDataConfig;
        // 充值表
        public RechargeDataConfig rechargeDataConfig;
        // 钻石换金币表
        public Diamond2GoldDataConfig diamond2GoldDataConfig;
        // 首冲表
        public FirstPurchaseDataConfig firstPurchaseDataConfig;
        // 对战玩家名字库
        public FightCandidateConfig fightCandidateConfig;

        public override void Init()
        {
            // Assigned first, so code that reaches this object through Instance during the table
            // Init calls already sees it.
            Instance = this;

            // The calls run in this order; a null table field throws NullReferenceException here
            // and leaves every later table unprepared.
            profile.Init();
            attackDataConfig.Init();
            stageDataConfig.Init();
            aiConfig.Init();
            globalDataConfig.Init();
            // Prepared even though the field is hidden in the Inspector.
            characterGrowDataConfig.Init();
            characterDataConfig.Init();
            npcConfig.Init();
            weaponConfig.Init();
            equipConfig.Init();
            dropPackageConfig.Init();
            firstPurchaseDataConfig.Init();
            diamond2GoldDataConfig.Init();
            rechargeDataConfig.Init();
            // signInDataList, currentGameMode and currentStageId get no preparation in Init.
            fightCandidateConfig.Init();
        }
    }
}
