/*
 * Turns a PomeloClient into a single hub for the game-server connection. The constructor builds
 * one instance of each of the 23 handler types (21 from pomelo.area, 2 from pomelo.connector) and
 * hands this same socket to every one. Each handler is exposed through a settable property. The
 * on...Push methods do no work of their own: each passes its callback unchanged to the handler
 * method of the same name. Because the forwarders read the private field when they are called, a
 * handler swapped in through a setter receives every registration made after the swap.
 */
using System;
using System.Net.Sockets;

namespace Pomelo.DotNetClient
{
    public class GameSocket : PomeloClient
    {
        /// <summary>
        /// Each handler field is written in the constructor and otherwise only by its own property
        /// setter, and the forwarders below read it directly. No forwarder in this class targets
        /// _avatarHandler, _dungeonHandler, _itemEventHandler, _playerKillHandler,
        /// _rewardTaskHandler or _roleHandler, so those handlers are reached only through their
        /// properties.
        /// </summary>
        private pomelo.area.AvatarHandler _avatarHandler;
        private pomelo.area.BattleHandler _battleHandler;
        /// <summary>
        /// Despite its name, this handler gets none of the dungeon pushes. onDungeonStartPush,
        /// onDungeonFinishPush and onDungeonStepAwardPush below all go to _teamDungeonHandler.
        /// </summary>
        private pomelo.area.DungeonHandler _dungeonHandler;
        private pomelo.area.EventActivityHandler _eventActivityHandler;
        private pomelo.area.ExploreHandler _exploreHandler;
        private pomelo.area.GuildBattleHandler _guildBattleHandler;
        private pomelo.area.ItemBagHandler _itemBagHandler;
        private pomelo.area.ItemEventHandler _itemEventHandler;
        private pomelo.area.MobaHandler _mobaHandler;
        private pomelo.area.MokuDungeonHandler _mokuDungeonHandler;
        private pomelo.area.PetHandler _petHandler;
        private pomelo.area.PlayerHandler _playerHandler;
        private pomelo.area.PlayerKillHandler _playerKillHandler;
        private pomelo.area.PrayHandler _prayHandler;
        private pomelo.area.PvpHandler _pvpHandler;
        private pomelo.area.RechargeHandler _rechargeHandler;
        private pomelo.area.RelationHandler _relationHandler;
        private pomelo.area.RewardTaskHandler _rewardTaskHandler;
        private pomelo.area.TaskHandler _taskHandler;
        private pomelo.area.TeamDungeonHandler _teamDungeonHandler;
        private pomelo.area.TryHandler _tryHandler;
        /// <summary>
        /// The two connector-namespace handlers are kept apart from the area ones. _entryHandler
        /// has one forwarder, onEnterWaitPush, and _roleHandler has none.
        /// </summary>
        private pomelo.connector.EntryHandler _entryHandler;
        private pomelo.connector.RoleHandler _roleHandler;

      /// <summary>
      /// The base PomeloClient constructor runs with the serializer before this body, so every
      /// handler below is given a socket whose base part is already initialised. All 23 handlers
      /// receive the same this reference, so they share one client object rather than each holding
      /// its own.
      /// </summary>
      public GameSocket(ISerializer serializer):base(serializer){
        // If any handler constructor throws, the exception leaves this constructor and the caller
        // of new GameSocket gets no instance. Fields assigned later in this list are then never
        // set.
        _avatarHandler = new pomelo.area.AvatarHandler(this);
        _battleHandler = new pomelo.area.BattleHandler(this);
        _dungeonHandler = new pomelo.area.DungeonHandler(this);
        _eventActivityHandler = new pomelo.area.EventActivityHandler(this);
        _exploreHandler = new pomelo.area.ExploreHandler(this);
        _guildBattleHandler = new pomelo.area.GuildBattleHandler(this);
        _itemBagHandler = new pomelo.area.ItemBagHandler(this);
        _itemEventHandler = new pomelo.area.ItemEventHandler(this);
        _mobaHandler = new pomelo.area.MobaHandler(this);
        _mokuDungeonHandler = new pomelo.area.MokuDungeonHandler(this);
        _petHandler = new pomelo.area.PetHandler(this);
        _playerHandler = new pomelo.area.PlayerHandler(this);
        _playerKillHandler = new pomelo.area.PlayerKillHandler(this);
        _prayHandler = new pomelo.area.PrayHandler(this);
        _pvpHandler = new pomelo.area.PvpHandler(this);
        _rechargeHandler = new pomelo.area.RechargeHandler(this);
        _relationHandler = new pomelo.area.RelationHandler(this);
        _rewardTaskHandler = new pomelo.area.RewardTaskHandler(this);
        _taskHandler = new pomelo.area.TaskHandler(this);
        _teamDungeonHandler = new pomelo.area.TeamDungeonHandler(this);
        _tryHandler = new pomelo.area.TryHandler(this);
        // The connector handlers are created after all 21 area handlers, still with this same
        // socket reference.
        _entryHandler = new pomelo.connector.EntryHandler(this);
        _roleHandler = new pomelo.connector.RoleHandler(this);
      }

      /// <summary>
      /// Every handler property follows this pattern: the getter returns the field and the setter
      /// overwrites it with no check. Assigning null makes any later forwarder for that handler
      /// throw NullReferenceException when it calls through the field. A replacement is not passed
      /// this socket by GameSocket; only the constructor does that.
      /// </summary>
      public pomelo.area.AvatarHandler avatarHandler{
        get { return _avatarHandler; }
        set { _avatarHandler = value; }
      }

      /// <summary>
      /// Seven forwarders route here, onSosPush through onStartPush. Other battle-named pushes do
      /// not: onBattleDataPush, onBattleResultPush and onBattleTipPush go to the guild battle
      /// handler, and onBattleEventPush and onBattleClearPush go to the player handler.
      /// </summary>
      public pomelo.area.BattleHandler battleHandler{
        get { return _battleHandler; }
        set { _battleHandler = value; }
      }

      public pomelo.area.DungeonHandler dungeonHandler{
        get { return _dungeonHandler; }
        set { _dungeonHandler = value; }
      }

      public pomelo.area.EventActivityHandler eventActivityHandler{
        get { return _eventActivityHandler; }
        set { _eventActivityHandler = value; }
      }

      public pomelo.area.ExploreHandler exploreHandler{
        get { return _exploreHandler; }
        set { _exploreHandler = value; }
      }

      public pomelo.area.GuildBattleHandler guildBattleHandler{
        get { return _guildBattleHandler; }
        set { _guildBattleHandler = value; }
      }

      public pomelo.area.ItemBagHandler itemBagHandler{
        get { return _itemBagHandler; }
        set { _itemBagHandler = value; }
      }

      public pomelo.area.ItemEventHandler itemEventHandler{
        get { return _itemEventHandler; }
        set { _itemEventHandler = value; }
      }

      public pomelo.area.MobaHandler mobaHandler{
        get { return _mobaHandler; }
        set { _mobaHandler = value; }
      }

      public pomelo.area.MokuDungeonHandler mokuDungeonHandler{
        get { return _mokuDungeonHandler; }
        set { _mokuDungeonHandler = value; }
      }

      public pomelo.area.PetHandler petHandler{
        get { return _petHandler; }
        set { _petHandler = value; }
      }

      /// <summary>
      /// This handler is the target of the largest group of forwarders: 22 methods, from onTimPush
      /// to onSendCommonTipPush.
      /// </summary>
      public pomelo.area.PlayerHandler playerHandler{
        get { return _playerHandler; }
        set { _playerHandler = value; }
      }

      public pomelo.area.PlayerKillHandler playerKillHandler{
        get { return _playerKillHandler; }
        set { _playerKillHandler = value; }
      }

      public pomelo.area.PrayHandler prayHandler{
        get { return _prayHandler; }
        set { _prayHandler = value; }
      }

      /// <summary>
      /// Twelve forwarders reach this handler, from onPvpStartMatchPush to onMedalPush.
      /// onPvpResultPush is not among them.
      /// </summary>
      public pomelo.area.PvpHandler pvpHandler{
        get { return _pvpHandler; }
        set { _pvpHandler = value; }
      }

      public pomelo.area.RechargeHandler rechargeHandler{
        get { return _rechargeHandler; }
        set { _rechargeHandler = value; }
      }

      public pomelo.area.RelationHandler relationHandler{
        get { return _relationHandler; }
        set { _relationHandler = value; }
      }

      public pomelo.area.RewardTaskHandler rewardTaskHandler{
        get { return _rewardTaskHandler; }
        set { _rewardTaskHandler = value; }
      }

      public pomelo.area.TaskHandler taskHandler{
        get { return _taskHandler; }
        set { _taskHandler = value; }
      }

      public pomelo.area.TeamDungeonHandler teamDungeonHandler{
        get { return _teamDungeonHandler; }
        set { _teamDungeonHandler = value; }
      }

      public pomelo.area.TryHandler tryHandler{
        get { return _tryHandler; }
        set { _tryHandler = value; }
      }

      /// <summary>
      /// Only one method here, onEnterWaitPush, forwards to this handler.
      /// </summary>
      public pomelo.connector.EntryHandler entryHandler{
        get { return _entryHandler; }
        set { _entryHandler = value; }
      }

      public pomelo.connector.RoleHandler roleHandler{
        get { return _roleHandler; }
        set { _roleHandler = value; }
      }

      /// <summary>
      /// Forwards cb to whatever handler _battleHandler holds at the moment of the call, so
      /// registering before and after a battleHandler reassignment reaches different instances.
      /// Every on...Push method below has this one-line shape and differs only in payload type and
      /// target field. The callback's payload type must match the handler method's parameter
      /// exactly, or the call will not compile.
      /// </summary>
      public void onSosPush(System.Action<pomelo.area.SOSPush> cb){
         _battleHandler.onSosPush( cb );
      }

      public void onSosCancelPush(System.Action<pomelo.area.SOSCancelPush> cb){
         _battleHandler.onSosCancelPush( cb );
      }

      public void onRelivePush(System.Action<pomelo.area.RelivePush> cb){
         _battleHandler.onRelivePush( cb );
      }

      public void onProcessRelivePush(System.Action<pomelo.area.ProcessRelivePush> cb){
         _battleHandler.onProcessRelivePush( cb );
      }

      public void onCancelRelivePush(System.Action<pomelo.area.CancelRelivePush> cb){
         _battleHandler.onCancelRelivePush( cb );
      }

      public void onSeePush(System.Action<pomelo.area.SeePush> cb){
         _battleHandler.onSeePush( cb );
      }

      /// <summary>
      /// Last of the seven battle-handler forwarders. The payload is StartPush, which is distinct
      /// from PvPStartPush and StartGuildBattlePush used further down.
      /// </summary>
      public void onStartPush(System.Action<pomelo.area.StartPush> cb){
         _battleHandler.onStartPush( cb );
      }

      /// <summary>
      /// The ten forwarders from here to onPkScoreEventScorePush all register with
      /// _eventActivityHandler. Two payload types, eventFinish and eventFightStepReward, lack the
      /// Push suffix the others carry.
      /// </summary>
      public void onEventFinishPush(System.Action<pomelo.area.eventFinish> cb){
         _eventActivityHandler.onEventFinishPush( cb );
      }

      public void onEventFightStepRewardPush(System.Action<pomelo.area.eventFightStepReward> cb){
         _eventActivityHandler.onEventFightStepRewardPush( cb );
      }

      /// <summary>
      /// The name does not mention events, but this goes to _eventActivityHandler, not to the
      /// battle or player handler.
      /// </summary>
      public void onChangeUnitBuffPush(System.Action<pomelo.area.ChangeUnitBuffPush> cb){
         _eventActivityHandler.onChangeUnitBuffPush( cb );
      }

      public void onEventMatchInitPush(System.Action<pomelo.area.EventMatchInitPush> cb){
         _eventActivityHandler.onEventMatchInitPush( cb );
      }

      public void onEventMatchStatePush(System.Action<pomelo.area.EventMatchStatePush> cb){
         _eventActivityHandler.onEventMatchStatePush( cb );
      }

      public void onEventMatchResultPush(System.Action<pomelo.area.EventMatchResultPush> cb){
         _eventActivityHandler.onEventMatchResultPush( cb );
      }

      /// <summary>
      /// The four PK-score forwarders share the event-activity handler with the event-match ones.
      /// Their payload types use the PKScore prefix, while the method names use PkScore.
      /// </summary>
      public void onPkScoreEventPush(System.Action<pomelo.area.PKScoreEventPush> cb){
         _eventActivityHandler.onPkScoreEventPush( cb );
      }

      public void onPkScoreEventResultPush(System.Action<pomelo.area.PKScoreEventResultPush> cb){
         _eventActivityHandler.onPkScoreEventResultPush( cb );
      }

      public void onPkScoreEventKillPush(System.Action<pomelo.area.PKScoreEventKillPush> cb){
         _eventActivityHandler.onPkScoreEventKillPush( cb );
      }

      public void onPkScoreEventScorePush(System.Action<pomelo.area.PKScoreEventScorePush> cb){
         _eventActivityHandler.onPkScoreEventScorePush( cb );
      }

      /// <summary>
      /// Eight explore forwarders follow, ending at onOverEffectPush, and all target
      /// _exploreHandler. Several have generic names that are easy to confuse with other groups.
      /// </summary>
      public void onExploreDataPush(System.Action<pomelo.area.ExploreDataPush> cb){
         _exploreHandler.onExploreDataPush( cb );
      }

      public void onMovePush(System.Action<pomelo.area.MovePush> cb){
         _exploreHandler.onMovePush( cb );
      }

      public void onChangePush(System.Action<pomelo.area.ChangePush> cb){
         _exploreHandler.onChangePush( cb );
      }

      public void onFlopPush(System.Action<pomelo.area.FlopPush> cb){
         _exploreHandler.onFlopPush( cb );
      }

      /// <summary>
      /// This onEventPush registers with the explore handler and is separate from onSceneEventPush
      /// (player handler) and the onEvent... forwarders above (event-activity handler).
      /// </summary>
      public void onEventPush(System.Action<pomelo.area.EventPush> cb){
         _exploreHandler.onEventPush( cb );
      }

      /// <summary>
      /// onRewardPush goes to the explore handler. Other award pushes are routed elsewhere:
      /// onModuleRewardPush to the player handler and onCommonAwardPush to the team dungeon
      /// handler.
      /// </summary>
      public void onRewardPush(System.Action<pomelo.area.RewardPush> cb){
         _exploreHandler.onRewardPush( cb );
      }

      public void onRemoveEventPush(System.Action<pomelo.area.RemoveEventPush> cb){
         _exploreHandler.onRemoveEventPush( cb );
      }

      public void onOverEffectPush(System.Action<pomelo.area.OverEffectPush> cb){
         _exploreHandler.onOverEffectPush( cb );
      }

      /// <summary>
      /// The ten guild-battle forwarders, onPopMapPush through onBattleTipPush, all target
      /// _guildBattleHandler.
      /// </summary>
      public void onPopMapPush(System.Action<pomelo.area.PopMapPush> cb){
         _guildBattleHandler.onPopMapPush( cb );
      }

      public void onBattleDataPush(System.Action<pomelo.area.BattleDataPush> cb){
         _guildBattleHandler.onBattleDataPush( cb );
      }

      public void onStartGuildBattlePush(System.Action<pomelo.area.StartGuildBattlePush> cb){
         _guildBattleHandler.onStartGuildBattlePush( cb );
      }

      /// <summary>
      /// Routes to _guildBattleHandler, not _pvpHandler, even though the method name and the
      /// PvPResultPush payload read like the PvP group further down.
      /// </summary>
      public void onPvpResultPush(System.Action<pomelo.area.PvPResultPush> cb){
         _guildBattleHandler.onPvpResultPush( cb );
      }

      public void onBattleResultPush(System.Action<pomelo.area.BattleResultPush> cb){
         _guildBattleHandler.onBattleResultPush( cb );
      }

      public void onRemainTimePush(System.Action<pomelo.area.RemainTimePush> cb){
         _guildBattleHandler.onRemainTimePush( cb );
      }

      /// <summary>
      /// onCallbackPush is a guild-battle push despite its generic name. Its callback receives a
      /// CallbackPush payload like any other forwarder.
      /// </summary>
      public void onCallbackPush(System.Action<pomelo.area.CallbackPush> cb){
         _guildBattleHandler.onCallbackPush( cb );
      }

      public void onGuildNamePush(System.Action<pomelo.area.GuildNamePush> cb){
         _guildBattleHandler.onGuildNamePush( cb );
      }

      public void onShowGuildBattleIconPush(System.Action<pomelo.area.ShowGuildBattleIconPush> cb){
         _guildBattleHandler.onShowGuildBattleIconPush( cb );
      }

      public void onBattleTipPush(System.Action<pomelo.area.BattleTipPush> cb){
         _guildBattleHandler.onBattleTipPush( cb );
      }

      /// <summary>
      /// Three item-bag forwarders follow. _itemEventHandler, declared alongside, has no forwarder
      /// here.
      /// </summary>
      public void onGetItemPush(System.Action<pomelo.area.GetItemPush> cb){
         _itemBagHandler.onGetItemPush( cb );
      }

      public void onGetShortCutUseItemPush(System.Action<pomelo.area.GetShortCutUseItemPush> cb){
         _itemBagHandler.onGetShortCutUseItemPush( cb );
      }

      public void onGetItemChangePush(System.Action<pomelo.area.GetItemChangePush> cb){
         _itemBagHandler.onGetItemChangePush( cb );
      }

      /// <summary>
      /// Five MOBA match forwarders follow, all targeting _mobaHandler. They parallel the PvP match
      /// forwarders but use their own Moba... payload types.
      /// </summary>
      public void onMobaStartMatchPush(System.Action<pomelo.area.MobaStartMatchPush> cb){
         _mobaHandler.onMobaStartMatchPush( cb );
      }

      public void onMobaStopMatchPush(System.Action<pomelo.area.MobaStopMatchPush> cb){
         _mobaHandler.onMobaStopMatchPush( cb );
      }

      public void onMobaMatchResultPush(System.Action<pomelo.area.MobaMatchResultPush> cb){
         _mobaHandler.onMobaMatchResultPush( cb );
      }

      public void onMobaPlayerQuitPush(System.Action<pomelo.area.MobaPlayerQuitPush> cb){
         _mobaHandler.onMobaPlayerQuitPush( cb );
      }

      public void onMobaFinishPush(System.Action<pomelo.area.MobaFinishPush> cb){
         _mobaHandler.onMobaFinishPush( cb );
      }

      /// <summary>
      /// Seven forwarders route to _mokuDungeonHandler. Payload type names do not follow the method
      /// names here: finish takes mokuDungeonFinishResponse and the flop award takes flopAwardPush.
      /// </summary>
      public void onMokuDungeonStartPush(System.Action<pomelo.area.mokuDungeonStart> cb){
         _mokuDungeonHandler.onMokuDungeonStartPush( cb );
      }

      public void onMokuDungeonFinishPush(System.Action<pomelo.area.mokuDungeonFinishResponse> cb){
         _mokuDungeonHandler.onMokuDungeonFinishPush( cb );
      }

      public void onMokuTeamMemLeavePush(System.Action<pomelo.area.mokuTeamMemLeave> cb){
         _mokuDungeonHandler.onMokuTeamMemLeavePush( cb );
      }

      public void onMokuFlopAwardPush(System.Action<pomelo.area.flopAwardPush> cb){
         _mokuDungeonHandler.onMokuFlopAwardPush( cb );
      }

      public void onMokuDungeonStepAwardPush(System.Action<pomelo.area.mokuDungeonStepAwardPush> cb){
         _mokuDungeonHandler.onMokuDungeonStepAwardPush( cb );
      }

      /// <summary>
      /// The name has no Moku prefix, but this registers with _mokuDungeonHandler and takes a
      /// mokuMonsterDropPush payload.
      /// </summary>
      public void onMonsterDieDropAwardPush(System.Action<pomelo.area.mokuMonsterDropPush> cb){
         _mokuDungeonHandler.onMonsterDieDropAwardPush( cb );
      }

      public void onMokuDungeonStartStepPush(System.Action<pomelo.area.mokuDungeonStartStepPush> cb){
         _mokuDungeonHandler.onMokuDungeonStartStepPush( cb );
      }

      /// <summary>
      /// Nine pet forwarders follow, ending with onUpdatePetSceneInfoPush, all targeting
      /// _petHandler.
      /// </summary>
      public void onUpdateUsedPetPush(System.Action<pomelo.area.UpdateUsedPetPush> cb){
         _petHandler.onUpdateUsedPetPush( cb );
      }

      public void onAddPetPush(System.Action<pomelo.area.AddPetPush> cb){
         _petHandler.onAddPetPush( cb );
      }

      public void onDelPetPush(System.Action<pomelo.area.DelPetPush> cb){
         _petHandler.onDelPetPush( cb );
      }

      public void onUpdatePetLevelPush(System.Action<pomelo.area.UpdatePetLevelPush> cb){
         _petHandler.onUpdatePetLevelPush( cb );
      }

      public void onUpdatePetNicknamePush(System.Action<pomelo.area.UpdatePetNicknamePush> cb){
         _petHandler.onUpdatePetNicknamePush( cb );
      }

      public void onUpdatePetSkillPush(System.Action<pomelo.area.UpdatePetSkillPush> cb){
         _petHandler.onUpdatePetSkillPush( cb );
      }

      public void onUpdatePetRefinePush(System.Action<pomelo.area.UpdatePetRefinePush> cb){
         _petHandler.onUpdatePetRefinePush( cb );
      }

      public void onUpdatePetCarryCountPush(System.Action<pomelo.area.UpdatePetCarryCountPush> cb){
         _petHandler.onUpdatePetCarryCountPush( cb );
      }

      public void onUpdatePetSceneInfoPush(System.Action<pomelo.area.UpdatePetSceneInfoPush> cb){
         _petHandler.onUpdatePetSceneInfoPush( cb );
      }

      public void onTimPush(System.Action<pomelo.area.TimPush> cb){
         _playerHandler.onTimPush( cb );
      }

      /// <summary>
      /// onBattleEventPush and onBattleClearPush register with _playerHandler, not _battleHandler.
      /// </summary>
      public void onBattleEventPush(System.Action<pomelo.area.BattleEventPush> cb){
         _playerHandler.onBattleEventPush( cb );
      }

      public void onBattleClearPush(System.Action<pomelo.area.BattleClearPush> cb){
         _playerHandler.onBattleClearPush( cb );
      }

      public void onUpdatePropertiesPush(System.Action<pomelo.area.UpdatePropertiesPush> cb){
         _playerHandler.onUpdatePropertiesPush( cb );
      }

      public void onGameSettingPush(System.Action<pomelo.area.GameSettingPush> cb){
         _playerHandler.onGameSettingPush( cb );
      }

      public void onChangeAreaPush(System.Action<pomelo.area.ChangeAreaPush> cb){
         _playerHandler.onChangeAreaPush( cb );
      }

      public void onAddLevelExpPush(System.Action<pomelo.area.AddLevelExpPush> cb){
         _playerHandler.onAddLevelExpPush( cb );
      }

      public void onChangeFightPush(System.Action<pomelo.area.ChangeFightPush> cb){
         _playerHandler.onChangeFightPush( cb );
      }

      public void onKickPush(System.Action<pomelo.area.KickPush> cb){
         _playerHandler.onKickPush( cb );
      }

      /// <summary>
      /// onSceneEventPush and onRemoveSceneEventPush go to the player handler. The similarly named
      /// onEventPush and onRemoveEventPush go to the explore handler.
      /// </summary>
      public void onSceneEventPush(System.Action<pomelo.area.SceneEventPush> cb){
         _playerHandler.onSceneEventPush( cb );
      }

      public void onRemoveSceneEventPush(System.Action<pomelo.area.RemoveSceneEventPush> cb){
         _playerHandler.onRemoveSceneEventPush( cb );
      }

      /// <summary>
      /// The three module-list forwarders (init, new, del) all reach _playerHandler, each with its
      /// own payload type.
      /// </summary>
      public void onInitModuleListPush(System.Action<pomelo.area.InitModuleListPush> cb){
         _playerHandler.onInitModuleListPush( cb );
      }

      public void onNewModuleListPush(System.Action<pomelo.area.NewModuleListPush> cb){
         _playerHandler.onNewModuleListPush( cb );
      }

      public void onDelModuleListPush(System.Action<pomelo.area.DelModuleListPush> cb){
         _playerHandler.onDelModuleListPush( cb );
      }

      public void onLevelUpAttrPush(System.Action<pomelo.area.LevelUpAttrPush> cb){
         _playerHandler.onLevelUpAttrPush( cb );
      }

      public void onRedHotFuncNumPush(System.Action<pomelo.area.RedHotFuncNumPush> cb){
         _playerHandler.onRedHotFuncNumPush( cb );
      }

      public void onDiamondNotEnoughPush(System.Action<pomelo.area.DiamondNotEnoughPush> cb){
         _playerHandler.onDiamondNotEnoughPush( cb );
      }

      public void onModuleRewardPush(System.Action<pomelo.area.ModuleRewardPush> cb){
         _playerHandler.onModuleRewardPush( cb );
      }

      public void onResourceDownloadPush(System.Action<pomelo.area.ResourceDownloadPush> cb){
         _playerHandler.onResourceDownloadPush( cb );
      }

      public void onMaxMoneyNumTipPush(System.Action<pomelo.area.MaxMoneyNumTipPush> cb){
         _playerHandler.onMaxMoneyNumTipPush( cb );
      }

      public void onPlaySceneEffectsPush(System.Action<pomelo.area.PlaySceneEffectsPush> cb){
         _playerHandler.onPlaySceneEffectsPush( cb );
      }

      public void onSendCommonTipPush(System.Action<pomelo.area.SendCommonTipPush> cb){
         _playerHandler.onSendCommonTipPush( cb );
      }

      /// <summary>
      /// The only forwarder into _prayHandler.
      /// </summary>
      public void onPrayLeftTimePush(System.Action<pomelo.area.PrayLeftTimePush> cb){
         _prayHandler.onPrayLeftTimePush( cb );
      }

      /// <summary>
      /// Twelve PvP forwarders begin here. Their payload types use the PvP spelling, and the method
      /// names use Pvp.
      /// </summary>
      public void onPvpStartMatchPush(System.Action<pomelo.area.PvPStartMatchPush> cb){
         _pvpHandler.onPvpStartMatchPush( cb );
      }

      public void onPvpStopMatchPush(System.Action<pomelo.area.PvPStopMatchPush> cb){
         _pvpHandler.onPvpStopMatchPush( cb );
      }

      public void onPvpStartPush(System.Action<pomelo.area.PvPStartPush> cb){
         _pvpHandler.onPvpStartPush( cb );
      }

      public void onPvpPlayerReadyInitPush(System.Action<pomelo.area.PvPPlayerReadyInitPush> cb){
         _pvpHandler.onPvpPlayerReadyInitPush( cb );
      }

      public void onPvpPlayerReadyPush(System.Action<pomelo.area.PvPPlayerReadyPush> cb){
         _pvpHandler.onPvpPlayerReadyPush( cb );
      }

      public void onPvpFinishPush(System.Action<pomelo.area.PvPFinishPush> cb){
         _pvpHandler.onPvpFinishPush( cb );
      }

      public void onPvpPlayerQuitPush(System.Action<pomelo.area.PvPPlayerQuitPush> cb){
         _pvpHandler.onPvpPlayerQuitPush( cb );
      }

      public void onPvpPlayerSyncTimePush(System.Action<pomelo.area.PvPPlayerSyncTimePush> cb){
         _pvpHandler.onPvpPlayerSyncTimePush( cb );
      }

      /// <summary>
      /// onBarragePush, onVsPush and onMedalPush have no Pvp prefix but still register with
      /// _pvpHandler.
      /// </summary>
      public void onBarragePush(System.Action<pomelo.area.BarragePush> cb){
         _pvpHandler.onBarragePush( cb );
      }

      public void onPvpHeadPush(System.Action<pomelo.area.PvPHeadPush> cb){
         _pvpHandler.onPvpHeadPush( cb );
      }

      public void onVsPush(System.Action<pomelo.area.VSPush> cb){
         _pvpHandler.onVsPush( cb );
      }

      public void onMedalPush(System.Action<pomelo.area.MedalPush> cb){
         _pvpHandler.onMedalPush( cb );
      }

      /// <summary>
      /// Four recharge forwarders follow, all targeting _rechargeHandler.
      /// </summary>
      public void onAddVipExpPush(System.Action<pomelo.area.AddVipExpPush> cb){
         _rechargeHandler.onAddVipExpPush( cb );
      }

      /// <summary>
      /// The method name says NewValuePackage, but both the payload type (ValuePackagePush) and the
      /// handler call are passed through unchanged.
      /// </summary>
      public void onNewValuePackagePush(System.Action<pomelo.area.ValuePackagePush> cb){
         _rechargeHandler.onNewValuePackagePush( cb );
      }

      public void onRechargeOrderPush(System.Action<pomelo.area.RechargeOrderPush> cb){
         _rechargeHandler.onRechargeOrderPush( cb );
      }

      public void onRechargeUnreadOrderPush(System.Action<pomelo.area.RechargeUnreadOrderPush> cb){
         _rechargeHandler.onRechargeUnreadOrderPush( cb );
      }

      /// <summary>
      /// Eight relation forwarders follow, ending at onRelationCountChangePush, all targeting
      /// _relationHandler.
      /// </summary>
      public void onApplyFriendPush(System.Action<pomelo.area.ApplyFriendPush> cb){
         _relationHandler.onApplyFriendPush( cb );
      }

      public void onRoleOnOffPush(System.Action<pomelo.area.RoleOnOffPush> cb){
         _relationHandler.onRoleOnOffPush( cb );
      }

      public void onRelationListPush(System.Action<pomelo.area.RelationListPush> cb){
         _relationHandler.onRelationListPush( cb );
      }

      public void onRelationUpdatePush(System.Action<pomelo.area.RelationUpdatePush> cb){
         _relationHandler.onRelationUpdatePush( cb );
      }

      /// <summary>
      /// onRedPointPush belongs to the relation handler. It is distinct from onRedHotFuncNumPush,
      /// which the player handler receives.
      /// </summary>
      public void onRedPointPush(System.Action<pomelo.area.RedPointPush> cb){
         _relationHandler.onRedPointPush( cb );
      }

      public void onApplyCloseFriendPush(System.Action<pomelo.area.ApplyCloseFriendPush> cb){
         _relationHandler.onApplyCloseFriendPush( cb );
      }

      public void onCloseFriendResultPush(System.Action<pomelo.area.CloseFriendResultPush> cb){
         _relationHandler.onCloseFriendResultPush( cb );
      }

      public void onRelationCountChangePush(System.Action<pomelo.area.RelationCountChangePush> cb){
         _relationHandler.onRelationCountChangePush( cb );
      }

      /// <summary>
      /// Five task forwarders go to _taskHandler. _rewardTaskHandler has none.
      /// </summary>
      public void onTaskListPush(System.Action<pomelo.area.TaskListPush> cb){
         _taskHandler.onTaskListPush( cb );
      }

      public void onTaskUpdatePush(System.Action<pomelo.area.TaskUpdatePush> cb){
         _taskHandler.onTaskUpdatePush( cb );
      }

      public void onTaskUnitPush(System.Action<pomelo.area.TaskUnitPush> cb){
         _taskHandler.onTaskUnitPush( cb );
      }

      public void onEpicTaskListPush(System.Action<pomelo.area.EpicTaskListPush> cb){
         _taskHandler.onEpicTaskListPush( cb );
      }

      public void onEpicTaskUpdatePush(System.Action<pomelo.area.EpicTaskUpdatePush> cb){
         _taskHandler.onEpicTaskUpdatePush( cb );
      }

      /// <summary>
      /// Eight forwarders from here to onLeftReliveNumPush register with _teamDungeonHandler,
      /// although several names carry no Team prefix and their payload types are lowercase.
      /// </summary>
      public void onDungeonStartPush(System.Action<pomelo.area.dungeonStart> cb){
         _teamDungeonHandler.onDungeonStartPush( cb );
      }

      public void onDungeonFinishPush(System.Action<pomelo.area.teamDungeonFinishResponse> cb){
         _teamDungeonHandler.onDungeonFinishPush( cb );
      }

      public void onDungeonStepAwardPush(System.Action<pomelo.area.teamDungeonStepAwardPush> cb){
         _teamDungeonHandler.onDungeonStepAwardPush( cb );
      }

      public void onCommonAwardPush(System.Action<pomelo.area.commonAwardPush> cb){
         _teamDungeonHandler.onCommonAwardPush( cb );
      }

      public void onIsPassDungeonPush(System.Action<pomelo.area.isPassDungeonPush> cb){
         _teamDungeonHandler.onIsPassDungeonPush( cb );
      }

      /// <summary>
      /// Matching and auto-match dialog pushes live on the team dungeon handler, not on the PvP or
      /// MOBA handlers.
      /// </summary>
      public void onMatchingPush(System.Action<pomelo.area.MatchingPush> cb){
         _teamDungeonHandler.onMatchingPush( cb );
      }

      public void onChangeAutoMatchDialogPush(System.Action<pomelo.area.ChangeAutoMatchDialogPush> cb){
         _teamDungeonHandler.onChangeAutoMatchDialogPush( cb );
      }

      public void onLeftReliveNumPush(System.Action<pomelo.area.leftReliveNumPush> cb){
         _teamDungeonHandler.onLeftReliveNumPush( cb );
      }

      /// <summary>
      /// The two try forwarders both target _tryHandler.
      /// </summary>
      public void onTryPush(System.Action<pomelo.area.TryPush> cb){
         _tryHandler.onTryPush( cb );
      }

      public void onCancelTryPush(System.Action<pomelo.area.CancelTryPush> cb){
         _tryHandler.onCancelTryPush( cb );
      }

      /// <summary>
      /// The only forwarder into a connector handler. Its payload type comes from pomelo.connector
      /// instead of pomelo.area.
      /// </summary>
      public void onEnterWaitPush(System.Action<pomelo.connector.EnterWaitPush> cb){
         _entryHandler.onEnterWaitPush( cb );
      }

      }
}
