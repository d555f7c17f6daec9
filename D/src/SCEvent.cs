/// <summary>
/// 事件全局唯一的字符串，主要是Game.SC模块中的事件。
/// <para></para>
/// 请勿修改此文件的代码。
/// <para>文件生成日期：2013-06-07 09:20:55</para>
/// </summary>
public enum SCEvent
	{
/// <summary>
/// 背包位置变化
/// </summary>
Bag_Chang,
/// <summary>
/// 背包扩展成功
/// </summary>
Bag_Extend,
/// <summary>
/// 自动战斗 Params:拉锯战
/// </summary>
Battle_AutoFight,
		/// <summary>
		/// 开始战斗
		/// </summary>
		Battle_Begin,
/// <summary>
/// 创建玩家们
/// </summary>
Battle_CreatePlayers,
		/// <summary>
		/// 开始战斗 客户端发起请求
		/// </summary>
		Battle_Start,
		/// <summary>
		/// 真正开始战斗，在播放完进场动画后发出此事件
		/// </summary>
		Battle_RealStart,
/// <summary>
/// 战斗结束
/// </summary>
Battle_End,
/// <summary>
/// 第二波战斗开始
/// </summary>
Battle_SecondBo,
/// <summary>
/// 选中了某个武将
/// </summary>
Battle_SelectPlayer,
/// <summary>
/// 使用绝招
/// </summary>
Battle_UseSpecialSkill,
/// <summary>
/// 失败结束
/// </summary>
Battle_Over,
/// <summary>
/// 玩家武将单击
/// </summary>
Battle_PlayerClick,
/// <summary>
/// 玩家被拖出
/// </summary>
Battle_PlayerDragStart,
/// <summary>
/// 玩家被拖放到
/// </summary>
Battle_PlayerDropOn,
/// <summary>
/// 战斗HUD创建之后，表示可以绑定事件了
/// </summary>
BattleHUD_Start,
/// <summary>
/// 战斗阵型：刷新
/// </summary>
Biandui_Refresh,
		/// <summary>
		/// 收到服务器推送的技能Buff激活，按照能量值增加比率
		/// <para>Parameters: float</para>
		/// </summary>
		Buff_Active,
		/// <summary>
		/// 开始离开3D场景
		/// </summary>
		Camera_LeaveMode,
/// <summary>
/// 退出了一场战斗，请清空一些资源相关的东西
/// </summary>
ClientData_Loaded,
		/// <summary>
		/// 合成武将右面的信息也修改了
		/// </summary>
Compound_Refresh,
/// <summary>
/// Every member here takes its number from its position. Adding, removing or reordering members
/// renumbers everything after that point.
/// </summary>
Duiwu_Lueduo,
/// <summary>
/// 对物理伤害数值跳动
/// </summary>
Damage_PIm,
/// <summary>
/// 对魔法伤害数值跳动
/// </summary>
Damage_MIm,
		/// <summary>
		/// 对吸收伤害的数值跳动
		/// </summary>
		Damage_XiShou,
/// <summary>
/// 装备发生变化
/// </summary>
Equip_Change,
/// <summary>
/// 装备强化最高等级
/// </summary>
Equip_Update,
/// <summary>
/// 失败提示框提示
/// </summary>
Failtip_Failtip,
		/// <summary>
		/// 公会信息修改
		/// </summary>
		GuildInfo_Refresh,
		/// <summary>
		/// 有人（不是我）申请加入公会
		/// </summary>
GuildRank_Refresh,
/// <summary>
/// Guild bid ranking refresh, next to the guild ranking refresh.
/// </summary>
GuildBidRank_Refresh,
		/// <summary>
		/// 忽略申请加入公会, 有人（不是我）建立了新的工会
		/// </summary>
		GuildInvite_Refresh,
		/// <summary>
		/// 上香面板更新
		/// </summary>
		GuildPrayInfos_Refresh,
		/// <summary>
		/// 有人（不是我）加入了公会
		/// </summary>
		GuildMember_Change,
		/// <summary>
		/// 关闭加入公会界面
		/// </summary>
		GuildJoin_PanelClose,
		/// <summary>
		/// 公会申请加入的时候，刷新列表
		/// </summary>
		GuildJoin_Refresh,
		/// <summary>
		/// 公会副本刷新，如显示某个副本是否已访问
		/// </summary>
		GuildFuben_Refresh,
		/// <summary>
		/// 公会副本中，向NPC献祭刷新
		/// </summary>
		GuildFubenMonsterStatus_Refresh,
		/// <summary>
		/// 公会副本中，挑战次数刷新
		/// </summary>
		GuildFubenCishu_Refresh,
		/// <summary>
		/// 公会副本结束创建后，刷新公会经验的奖励
		/// </summary>
		GuildExpReward_Refresh,
		/// <summary>
		/// 公会申请列表里，有人同意或拒绝
		/// </summary>
GuildJoinRequestGuildID_Refresh,
		/// <summary>
		/// 活动，一些消息通知到客户端，需要客户端面板显示或者更新
		/// </summary>
		Huodong_Refresh,
		/// <summary>
		/// 活动，累计充值信息发生变化
		/// </summary>
		Huodong_LeiJiChongZhi,
		/// <summary>
		/// 活动，招财进宝次数
		/// </summary>
		Huodong_ZhaocaijinbaoCishu,
		/// <summary>
		/// 活动，成长计划发生变化
		/// </summary>
		Huodong_ChengzhangJiHua,
		/// <summary>
		/// Sent when the carnival activity changes, along with the other activity events.
		/// </summary>
		Huodong_JiaNianHua,
/// <summary>
/// 点击了屏幕
/// </summary>
Input_Click,
/// <summary>
/// 开始拖动了屏幕
/// </summary>
Input_DragStart,
/// <summary>
/// 拖动了屏幕
/// </summary>
Input_Drag,
/// <summary>
/// 结束拖动了屏幕
/// </summary>
Input_DragEnd,
/// <summary>
/// 按住屏幕
/// </summary>
Input_Press,
/// <summary>
/// 添加背包物品
/// </summary>
Item_Add,
/// <summary>
/// 删除背包物品
/// </summary>
Item_Delete,
/// <summary>
/// 数量修改
/// </summary>
Item_UpdateCount,
/// <summary>
/// 父武将发生变化
/// </summary>
Item_UpdateParentWujiangId,
/// <summary>
/// 等级发生变化
/// </summary>
Item_UpdateLevel,
/// <summary>
/// 经验发生变化
/// </summary>
Item_UpdateExp,
/// <summary>
/// 品质改变了
/// </summary>
Item_UpdateQuality,
/// <summary>
/// 宝石的父装备更改
/// </summary>
Item_UpdateParentItemID,
		/// <summary>
		/// 练武场副本刷新
		/// </summary>
Lianwuchang_Refresh,
/// <summary>
/// 开始进行LoadingMask的加载。
/// <para>如果Loading开启，那么发送此事件，将会将Loading的数组清空。如果Loading时关闭的（或者数量为0），也会将此数组清空。当然，你不用关心这些处理，只管发送此事件即可。</para>
/// </summary>
Loading_Start,
/// <summary>
/// Loading阶段
/// <para>详尽请参考com.mw.LoadPhase</para>
/// </summary>
Loading_Phase,
/// <summary>
/// Loading数量检测的回调
/// </summary>
Loading_Progress,
		/// <summary>
		/// Loading页面已经加载完，做一些初始化的UI界面处理
		/// </summary>
Loading_InitOk,
		/// <summary>
		/// 点击LOGIN_BEGIN
		/// <para></para>
		/// </summary>
		Login_Begin,
/// <summary>
/// 主用登录成功
/// <para></para>
/// </summary>
Login_Ok,
/// <summary>
/// 用户进入游戏环境
/// </summary>
Login_EnterGame,
/// <summary>
/// 有玩家进入了
/// </summary>
Net_ActorEnter,
/// <summary>
/// 有玩家离开了
/// </summary>
Net_ActorLeave,
/// <summary>
/// This and the following events are network-side notifications. Their numeric values come from
/// their position.
/// </summary>
Net_ArmyActivityInfo,
/// <summary>
/// 接收攻城战斗
/// </summary>
Net_ArmyBattleEnter,
/// <summary>
/// 查看战况
/// </summary>
Net_ArmyBattleInfoAfterRecord,
/// <summary>
/// 攻城战斗开始
/// </summary>
Net_ArmyBattleStart,
/// <summary>
/// 攻城信息更新
/// </summary>
Net_ArmyInfoUpdate,
/// <summary>
/// 攻城战-pvp鼓舞
/// </summary>
Net_ArmyPvpInspire,
/// <summary>
/// 收到自动战斗次数
/// </summary>
Net_AutoBattle,
/// <summary>
/// 鲜血战场组队初始化
/// </summary>
Net_BloodBattleTeamInit,
/// <summary>
/// 鲜血战场组队更新
/// </summary>
Net_BloodBattleTeamUpdate,
/// <summary>
/// World boss battle notice, next to the boss scene event below.
/// </summary>
Net_BossBattle,
/// <summary>
/// 构建武将
/// </summary>
Net_BuildChar,
		/// <summary>
		/// 登录成功
		/// </summary>
		Net_CharLogin,
/// <summary>
/// 接收聊天
/// </summary>
Net_Chat,
/// <summary>
/// 每日更新
/// </summary>
Net_DailyChange,
/// <summary>
/// 刷新每日奖励
/// </summary>
Net_DailyRefresh,
/// <summary>
/// 每日奖励的响应
/// </summary>
Net_DailyRewardReturn,
/// <summary>
/// 客户端连接断开
/// </summary>
Net_Disconnect,
/// <summary>
/// 特殊副本信息
/// </summary>
Net_EliteInfo,
/// <summary>
/// 武将强化信息改变
/// </summary>
Net_EnhanceInfoChanged,
/// <summary>
/// 进入世界BOSS
/// </summary>
Net_EnterBossScene,
/// <summary>
/// 接收错误
/// </summary>
Net_Error,
/// <summary>
/// 给君主加经验
/// </summary>
Net_Expup,
/// <summary>
/// 获取充值ID
/// </summary>
Net_GetDepositId,
/// <summary>
/// 接收GM消息
/// </summary>
Net_GMResponse,
/// <summary>
/// 登录结束
/// </summary>
Net_LoginEnd,
/// <summary>
/// 开始登录
/// </summary>
Net_LoginStart,
/// <summary>
/// 君主升级
/// </summary>
Net_Lvup,
/// <summary>
/// 收到邮件
/// </summary>
Net_Mail,
/// <summary>
/// 刷新特殊任务，Data根据服务器适当发送刷新数据
/// </summary>
Net_QuestRefresh,
/// <summary>
/// 完成客户端请求特殊任务
/// </summary>
Net_QuestReturn,
/// <summary>
/// 改变特殊任务状态
/// </summary>
Net_QuestStateChange,
/// <summary>
/// 开始休息
/// </summary>
Net_RestStart,
/// <summary>
/// 服务器在维护中
/// </summary>
Net_ServerDown,
/// <summary>
/// 查看装备详情
/// </summary>
Net_ShowEquip,
/// <summary>
/// 查看道具信息
/// </summary>
Net_ShowItem,
/// <summary>
/// 收到社交聊天消息
/// </summary>
Net_SocialChatLog,
/// <summary>
/// 社交排行榜竞猜
/// </summary>
Net_SocialDiamondBoard,
/// <summary>
/// 查看排行
/// </summary>
Net_SocialDiamondInfo,
/// <summary>
/// 社交共享事件
/// </summary>
Net_SocialEvent,
/// <summary>
/// 社交共享
/// </summary>
Net_SocialInfo,
/// <summary>
/// 组队PVE进战斗
/// </summary>
Net_TeamPVEBattle,
/// <summary>
/// New events must be added at the end of the enum so that existing values stay the same.
/// </summary>
Net_TownBuff,
Net_UnlockRefresh,
/// <summary>
/// 解锁功能
/// </summary>
Net_Unlock,
/// <summary>
/// Events for a pawn's death, disappearance and removal are separate members, so listeners can tell
/// them apart.
/// </summary>
Pawn_Dead,
/// <summary>
/// 【武将】消失
/// </summary>
Pawn_Disappear,
/// <summary>
/// 【武将】删除
/// </summary>
Pawn_Destroy,
/// <summary>
/// 【武将】挨打
/// </summary>
Pawn_Damage,
/// <summary>
/// Fired when an attack misses. It is separate from Pawn_Damage.
/// </summary>
Pawn_DamageMiss,
Pawn_ModelAttached,
/// <summary>
/// 【武将】自身技能MP变化
/// </summary>
Pawn_Mp,
/// <summary>
/// 【武将】组合技MP变化
/// </summary>
Pawn_ZuHeJiMp,
/// <summary>
/// Pawn skill event. Its value comes from its position, like the rest.
/// </summary>
Pawn_Skill,
/// <summary>
/// 刷新领养1个或全部
/// </summary>
Petfoster_Refresh,
/// <summary>
/// 刷新领养列表
/// </summary>
Petfoster_Info,
/// <summary>
/// 免费领养宠物
/// </summary>
Petfoster_Fosterfree,
/// <summary>
/// Platform login events stay in this group of members.
/// </summary>
Platform_LoginReturn,
/// <summary>
/// 主用登录成功，可获取用户信息
/// </summary>
Platform_LoginOk,
/// <summary>
/// 登录的结果
/// </summary>
Platform_LoginResult,
/// <summary>
/// 冒泡提示
/// </summary>
Promptw_Prompt,
/// <summary>
/// 场景加载开始
/// </summary>
Scene_LoadStart,
		/// <summary>
		/// 场景加载完成
		/// </summary>
Scene_Loaded,
/// <summary>
/// 场景发生变化，即离开某场景而进入下一场景
/// </summary>
Scene_Change,
/// <summary>
/// 商人刷新
/// </summary>
Shangren_Refresh,
		/// <summary>
		/// 技能水晶信息变化了
		/// </summary>
		Skill_Change,
		/// <summary>
		/// 技能水晶等级变化了
		/// </summary>
		Skill_Upgrade,
		/// <summary>
		/// 强化英雄 变化
		/// </summary>
		Strengthen_Up,
		/// <summary>
		/// 强化英雄 变化
		/// </summary>
		Strengthen_Enhance,
/// <summary>
/// 重置
/// </summary>
System_Reset,
/// <summary>
/// 任务改变
/// </summary>
Task_Change,

		/// <summary>
		/// 战斗UI显示激活（开关），Params:Booealn
		/// </summary>
		UIBattle_Enable,
		/// <summary>
		/// 选中武将，Params:Int16
		/// </summary>
		UIBattle_SelectPlayer,
		/// <summary>
		/// 技能点数发生变化 
		/// </summary>
		UIBattle_SkillPointChanged,
		/// <summary>
		/// 主HUD显示
		/// </summary>
UIShow_MainHUD,
		/// <summary>
		/// 招到立绘界面显示出来了
		/// </summary>
		UIShow_HuodeWuJiang,
		/// <summary>
		/// 关闭所有（打开的）窗口
		/// </summary>
		UI_CloseAllWindow,

		/// <summary>
		/// 关闭招到武将界面
		/// </summary>
		UI_CloseHuodeWuJiang,
		/// <summary>
		/// Closes one window, in contrast to UI_CloseAllWindow above.
		/// </summary>
		UI_CloseOneWindow,
/// <summary>
/// 阵法发生变化
/// </summary>
UIZhenfa_Change,
/// <summary>
/// 阵容变化了
/// </summary>
UIZhenfa_Changed,
/// <summary>
/// 头像购买成功返回了
/// </summary>
User_BuyHead,
/// <summary>
/// 更新头像
/// </summary>
User_Head,
/// <summary>
/// 币改变
/// </summary>
User_HuoBiChange,
/// <summary>
/// 银币改变
/// </summary>
User_Money,
/// <summary>
/// Player attribute change events. Listeners subscribe to one attribute at a time.
/// </summary>
User_Name,
User_VIP,
User_Weiming,
/// <summary>
/// 耐力改变
/// </summary>
User_Xingdongli,
/// <summary>
/// 元宝改变
/// </summary>
User_YuanBao,
/// <summary>
/// 里程改变了。修改UserManager.ZiZhong 执行广播（Broad_Zizhong），广播之前做的事情：判断是否是预约出征中，如果不是则直接修改ZiZhong，广播事件，结束；判断是否正在做首次里程变化（游戏启动后第一次执行，以derta计算剩余首次里程变化在转eta秒内完成）。如果是，则不更新UserManager.ZiZhong，先保存更新后的值为tmpTile广播（Broad_Zizhong）；如果不是，则以afterzizhong-tmpTile的derta计算依次变化最终完成，过程已广播形式显示出来
/// </summary>
User_ZiZhong,
/// <summary>
/// 每小时里程产量
/// </summary>
User_ZiZhongProduct,
/// <summary>
/// 荣誉改变
/// </summary>
User_Rongyu,
/// <summary>
/// 公会贡献改变
/// </summary>
User_Gongxian,
/// <summary>
/// Merit change event, next to the guild contribution change event.
/// </summary>
User_Gongxun,
/// <summary>
/// 用户最大的的副本ID。当挑战了副本，服务器的返回用此参数！
/// </summary>
User_MaxFubenId,
			/// <summary>
		/// 领取连续登陆奖励，成功后更新改变
		/// </summary>
		User_LianxuDengluLingjiang,
		/// <summary>
		/// 领取VIP每日奖劢府功后由服务器推送更新
		/// </summary>
		User_VipMeiriLingjiang,
        /// <summary>
        /// 领取防沉迷奖劢府功
        /// </summary>
        User_ZaiXianLingjiang,
        /// <summary>
        /// 领取新手奖劢府功
        /// </summary>
        User_XinrenLingjiang,

        /// <summary>
        /// Raised when the maximum item count changes.
        /// </summary>
        User_MaxItemsCount,
        /// <summary>
        /// 称号
        /// </summary>
        User_Chenghao,

        /// <summary>
        /// 掠夺次数发生变化
        /// </summary>
        User_LueDuoCount,

        /// <summary>
        /// 行动力购买次数发送变化
        /// </summary>
        User_BuyXingdongliNumToday,
        /// <summary>
        /// 阵法点数发生变化
        /// </summary>
        User_ZhenfaDianshu,
        /// <summary>
		/// 君主等级发生了变化
		/// </summary>
		User_Level,
        /// <summary>
        /// 排行榜
        /// </summary>
        User_PaiHangBang,
        /// <summary>
        /// 君师技能更改了
        /// </summary>
        User_JunshiJinengChange,
        /// <summary>
        /// 刷新君师技能
        /// </summary>
        User_JunshiJinengRefresh,
        /// <summary>
        /// 圆阵发生变化
        /// </summary>
        User_YuanZhenInfo,
        /// <summary>
        /// 钥匙数变化了
        /// </summary>
        UserYaoqianshu_Change,
/// <summary>
/// 用户竞技场积分
/// </summary>
User_JJCJifen,
/// <summary>
/// 静力发生变化
/// </summary>
User_Jingli,
/// <summary>
/// 国贯战将重置次数
/// </summary>
User_GuoGuanZhanJiangResetCiShu,
/// <summary>
/// 世界BOSS进入战斗场景后，更新随机偏移伤害
/// </summary>
UI_OffsetDam,
/// <summary>
/// 世界BOSS HP 变化事件
/// </summary>
WorldBoss_HPChange,
/// <summary>
/// 世界BOSS PHB 变化事件
/// </summary>
WorldBoss_PHBChange,
/// <summary>
/// 世界BOSS UI 界面刷新
/// </summary>
WorldBoss_UIRefresh,
		/// <summary>
		/// 增加武将
		/// </summary>
Wujiang_Add,
		/// <summary>
		/// 武将获得经验更改
		/// </summary>
		Wujiang_ExpUp,
		/// <summary>
		/// 进阶更改
		/// </summary>
		Wujiang_QualityUp,
		/// <summary>
		/// 武将升级
		/// </summary>
		Wujiang_LevelUp,
		/// <summary>
		/// 武将进阶
		/// </summary>
		Wujiang_JinJie,
		/// <summary>
		/// 武将助阵刷新
		/// </summary>
		WujiangAssist_Refresh,
		/// <summary>
		/// 更新主页面小冒泡提示
		/// </summary>
		YeKa_MainHUDUpdate,

        /// <summary>
        /// 朋友更新：因为加入或退出导致的列表变化
        /// </summary>
        Friend_Change,

        /// <summary>
        /// 更新好友请求队列
        /// </summary>
        FriendRequest_Change,
        /// <summary>
        /// 赠送体力变化
        /// </summary>
        FriendActivity_Given,
        /// <summary>
        /// 收到
        /// </summary>
        FriendActivity_Got,
        /// <summary>
        /// 服务器推荐的朋友们。不是君主印章上那个！
        /// </summary>
        Friend_Recommended,
        /// <summary>
        /// 可以进行体力领取
        /// </summary>
        FriendActivity_CanGet,
        /// <summary>
        /// 别人添加自己为好友的请求
        /// </summary>
        FriendRequested_ShenQing,
        /// <summary>
        /// 最新聊天
        /// </summary>
        Chat_Received,
        /// <summary>
        /// 特别：刷新副本次数
        /// </summary>
        EliteFuben_RefreshCiShu,
        /// <summary>
        /// 魂侠抽汫抦
        /// </summary>
        HunXiaChoujiangItem_Refresh,
        /// <summary>
        /// 聊天记录得到了
        /// </summary>
        ChatSiliao_Received,
        /// <summary>
        /// 跨天更新：月签到
        /// </summary>
        User_YueQianDaoRefresh,
        ANIME_JIAOXUN_OVER,
        Arena_CanpengyouCountChanged,
        Arena_NoCampjiangCountChanged,
        Bianshen_IDChanged,
        Bianshen_Jifen,
        CheckItemGuoKuOver,
        JJC_DailyJiangliReceived,
        JJC_WinCountReceived,
        ON_NEED_DIS_BATTLE_SKILL,
        ON_UPDATE_BATTLE_ZHONGZHENG_TUHAO,
        OpenPaiHangBang,
        SUIBATTLERESULT_CLOSE,
        UI_LOTTERY_BIG_SUCC,
        UPDATE_SELECTED_FUBEN,
        User_CampType,
        User_ChoujiangLibaoCountChanged,
        User_FubenPawnNumberChanged,
        User_GuildIDChanged,
        User_Jingli1_TimeChanged,
        User_ModelInfo,
        User_PosRandPointChanged,
        User_QiandaoCountChanged,
        User_ShengWangChanged,
        User_SlotChanged,
        User_StartPlayerAnim,
        User_ZidongGoumaiZiZhi,
    }
