/*
 * Sends each value handed to this protobuf-net TypeModel to the writer for its concrete type.
 * Serialize takes an integer key, casts the untyped value to the type that key stands for, and
 * passes it with the ProtoWriter to the Write method named after that type. Keys 0 to 693 run
 * through the pomelo namespaces in alphabetical order of the full type name, ignoring case:
 * pomelo.area first, pomelo.Void last. The switch holds no state and keeps nothing between calls,
 * so calls need no set order. A key with no case writes nothing and returns quietly.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// protobuf-net's TypeModel calls this override with the key it resolved for the value's
    /// runtime type, the object to write and the open ProtoWriter. The result is not a return
    /// value: whatever the chosen Write method puts into dest is the output. The precondition is
    /// that key and value agree. The cast in each case runs as an argument before the Write call
    /// starts, so a value of the wrong type throws InvalidCastException and nothing of that value
    /// reaches dest. A key outside 0 to 693 leaves dest untouched by this call.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest) {
        // The key is matched against constant labels 0 to 693, with no gaps. C# rejects a
        // duplicate case label, so no key can lead to two writers. C# also forbids running on from
        // one non-empty section into the next, so the break after each call is required, not just
        // style. Tracing key 629: it matches case 629, the value is cast to
        // pomelo.connector.PingRequest, WritePingRequest runs, break leaves the switch and the
        // method returns.
        switch(key) {
	        // Keys 0 to 609 all belong to pomelo.area, 610 of the 694 cases. Tracing key 0: value
	        // must be a pomelo.area.AcceptRewardTaskRequest, is cast to it, and
	        // WriteAcceptRewardTaskRequest gets it together with dest. The ordering rule shows at
	        // once: AcceptRewardTaskRequest sorts before AcceptRewardTaskResponse because after
	        // the shared stem "Re", 'q' comes before 's'. So a Request usually gets the key just
	        // below its Response.
	        case 0:
	            WriteAcceptRewardTaskRequest((pomelo.area.AcceptRewardTaskRequest)value, dest);
	            break;
	        // A key reaches a writer only through its own case. Renumbering this case to any label
	        // already in use, for example 2, would be a compile error. Moving it to an unused
	        // label would make key 4 fall to the default and write nothing.
	        case 1:
	            WriteAcceptRewardTaskResponse((pomelo.area.AcceptRewardTaskResponse)value, dest);
	            break;
	        case 2:
	            WriteAddLevelExpPush((pomelo.area.AddLevelExpPush)value, dest);
	            break;
	        // The type name starts with a lower-case letter and still sits among capitalised
	        // names. The order ignores case: "addl" (AddLevelExpPush, 2) < "addm" (addMokuTeamMem,
	        // 3) < "addp" (AddPetCarryCountRequest, 4). A case-sensitive order would instead have
	        // placed every lower-case name after all upper-case ones.
	        case 3:
	            WriteaddMokuTeamMem((pomelo.area.addMokuTeamMem)value, dest);
	            break;
	        case 4:
	            WriteAddPetCarryCountRequest((pomelo.area.AddPetCarryCountRequest)value, dest);
	            break;
	        case 5:
	            WriteAddPetCarryCountResponse((pomelo.area.AddPetCarryCountResponse)value, dest);
	            break;
	        // AddPetPush (6) comes after AddPetCarryCountResponse (5) because 'c' < 'p' at the
	        // first differing letter. AddRecentRequest (7) follows because "addpe" < "addre".
	        case 6:
	            WriteAddPetPush((pomelo.area.AddPetPush)value, dest);
	            break;
	        case 7:
	            WriteAddRecentRequest((pomelo.area.AddRecentRequest)value, dest);
	            break;
	        case 8:
	            WriteAddRecentResponse((pomelo.area.AddRecentResponse)value, dest);
	            break;
	        case 9:
	            WriteAddSoloCountRequest((pomelo.area.AddSoloCountRequest)value, dest);
	            break;
	        case 10:
	            WriteAddSoloCountResponse((pomelo.area.AddSoloCountResponse)value, dest);
	            break;
	        case 11:
	            WriteAddVipExpPush((pomelo.area.AddVipExpPush)value, dest);
	            break;
	        // Three types that share a stem land on three neighbouring keys in the order Push,
	        // Request, Response, because 'p' < 'r', and "req" < "res" at the third letter. Here
	        // that gives ApplyCloseFriend at 12, 13 and 14.
	        case 12:
	            WriteApplyCloseFriendPush((pomelo.area.ApplyCloseFriendPush)value, dest);
	            break;
	        case 13:
	            WriteApplyCloseFriendRequest((pomelo.area.ApplyCloseFriendRequest)value, dest);
	            break;
	        case 14:
	            WriteApplyCloseFriendResponse((pomelo.area.ApplyCloseFriendResponse)value, dest);
	            break;
	        // ApplyFriendPush (15) sits after the ApplyCloseFriend group (12–14) because "applyc"
	        // < "applyf". It has no Request or Response type beside it in the key list.
	        case 15:
	            WriteApplyFriendPush((pomelo.area.ApplyFriendPush)value, dest);
	            break;
	        case 16:
	            WriteAutoMatchRequest((pomelo.area.AutoMatchRequest)value, dest);
	            break;
	        case 17:
	            WriteAutoMatchResponse((pomelo.area.AutoMatchResponse)value, dest);
	            break;
	        // Same Push / Request / Response pattern as 12–14: Barrage takes 18, 19 and 20. The
	        // writer for 18 receives a BarragePush and the writer for 19 a BarrageRequest. The two
	        // are not interchangeable: the cast on the other key would throw.
	        case 18:
	            WriteBarragePush((pomelo.area.BarragePush)value, dest);
	            break;
	        case 19:
	            WriteBarrageRequest((pomelo.area.BarrageRequest)value, dest);
	            break;
	        case 20:
	            WriteBarrageResponse((pomelo.area.BarrageResponse)value, dest);
	            break;
	        case 21:
	            WriteBastWishesRequest((pomelo.area.BastWishesRequest)value, dest);
	            break;
	        case 22:
	            WriteBastWishesResponse((pomelo.area.BastWishesResponse)value, dest);
	            break;
	        // BattleClearPush (23) follows BastWishesResponse (22) because "bas" < "bat". Within
	        // the Battle group, BattleEventNotify (25) precedes BattleEventPush (26) because 'n' <
	        // 'p'.
	        case 23:
	            WriteBattleClearPush((pomelo.area.BattleClearPush)value, dest);
	            break;
	        case 24:
	            WriteBattleDataPush((pomelo.area.BattleDataPush)value, dest);
	            break;
	        case 25:
	            WriteBattleEventNotify((pomelo.area.BattleEventNotify)value, dest);
	            break;
	        case 26:
	            WriteBattleEventPush((pomelo.area.BattleEventPush)value, dest);
	            break;
	        case 27:
	            WriteBattleResultPush((pomelo.area.BattleResultPush)value, dest);
	            break;
	        case 28:
	            WriteBattleTipPush((pomelo.area.BattleTipPush)value, dest);
	            break;
	        case 29:
	            WriteBeginExploreTaskRequest((pomelo.area.BeginExploreTaskRequest)value, dest);
	            break;
	        case 30:
	            WriteBeginExploreTaskResponse((pomelo.area.BeginExploreTaskResponse)value, dest);
	            break;
	        // BoardGuild and BoardRecord (31, 32) follow BeginExploreTaskResponse (30) because
	        // "be" < "bo", and come before BuyDiceRequest (33) because "bo" < "bu".
	        case 31:
	            WriteBoardGuild((pomelo.area.BoardGuild)value, dest);
	            break;
	        case 32:
	            WriteBoardRecord((pomelo.area.BoardRecord)value, dest);
	            break;
	        case 33:
	            WriteBuyDiceRequest((pomelo.area.BuyDiceRequest)value, dest);
	            break;
	        case 34:
	            WriteBuyDiceResponse((pomelo.area.BuyDiceResponse)value, dest);
	            break;
	        case 35:
	            WriteBuyResetRequest((pomelo.area.BuyResetRequest)value, dest);
	            break;
	        case 36:
	            WriteBuyResetResponse((pomelo.area.BuyResetResponse)value, dest);
	            break;
	        // CallbackPush (37) is the first key of the C block. It follows BuyResetResponse (36)
	        // only because 'b' < 'c'.
	        case 37:
	            WriteCallbackPush((pomelo.area.CallbackPush)value, dest);
	            break;
	        case 38:
	            WriteCancelAutoMatchRequest((pomelo.area.CancelAutoMatchRequest)value, dest);
	            break;
	        case 39:
	            WriteCancelAutoMatchResponse((pomelo.area.CancelAutoMatchResponse)value, dest);
	            break;
	        // The HelpRelive group runs 40–41, then CancelRelivePush (42). "cancelh" < "cancelr"
	        // keeps the help variants first.
	        case 40:
	            WriteCancelHelpReliveRequest((pomelo.area.CancelHelpReliveRequest)value, dest);
	            break;
	        case 41:
	            WriteCancelHelpReliveResponse((pomelo.area.CancelHelpReliveResponse)value, dest);
	            break;
	        case 42:
	            WriteCancelRelivePush((pomelo.area.CancelRelivePush)value, dest);
	            break;
	        case 43:
	            WriteCancelTaskEventRequest((pomelo.area.CancelTaskEventRequest)value, dest);
	            break;
	        case 44:
	            WriteCancelTaskEventResponse((pomelo.area.CancelTaskEventResponse)value, dest);
	            break;
	        case 45:
	            WriteCancelTryPush((pomelo.area.CancelTryPush)value, dest);
	            break;
	        // The ChangeArea keys come as Push (46), Request (47), Response (48).
	        // ChangeAutoMatchDialogPush (49) follows because "changear" < "changeau".
	        case 46:
	            WriteChangeAreaPush((pomelo.area.ChangeAreaPush)value, dest);
	            break;
	        case 47:
	            WriteChangeAreaRequest((pomelo.area.ChangeAreaRequest)value, dest);
	            break;
	        case 48:
	            WriteChangeAreaResponse((pomelo.area.ChangeAreaResponse)value, dest);
	            break;
	        case 49:
	            WriteChangeAutoMatchDialogPush((pomelo.area.ChangeAutoMatchDialogPush)value, dest);
	            break;
	        case 50:
	            WriteChangeCityRequest((pomelo.area.ChangeCityRequest)value, dest);
	            break;
	        case 51:
	            WriteChangeCityResponse((pomelo.area.ChangeCityResponse)value, dest);
	            break;
	        case 52:
	            WriteChangeFightPush((pomelo.area.ChangeFightPush)value, dest);
	            break;
	        case 53:
	            WriteChangePetNicknameRequest((pomelo.area.ChangePetNicknameRequest)value, dest);
	            break;
	        case 54:
	            WriteChangePetNicknameResponse((pomelo.area.ChangePetNicknameResponse)value, dest);
	            break;
	        // ChangePush (55) sits between ChangePetNicknameResponse (54) and ChangeUnitBuffPush
	        // (56). This is because "changepe" < "changepu" < "changeu".
	        case 55:
	            WriteChangePush((pomelo.area.ChangePush)value, dest);
	            break;
	        case 56:
	            WriteChangeUnitBuffPush((pomelo.area.ChangeUnitBuffPush)value, dest);
	            break;
	        case 57:
	            WriteCheckExploreRequest((pomelo.area.CheckExploreRequest)value, dest);
	            break;
	        case 58:
	            WriteCheckExploreResponse((pomelo.area.CheckExploreResponse)value, dest);
	            break;
	        // This pomelo.area.ClientInfoP is a different type from pomelo.connector.ClientInfoR
	        // at key 615. The namespace is part of each cast, so a ClientInfoR sent with key 59
	        // throws InvalidCastException instead of being written as a ClientInfoP.
	        case 59:
	            WriteClientInfoP((pomelo.area.ClientInfoP)value, dest);
	            break;
	        case 60:
	            WriteCloseExploreRequest((pomelo.area.CloseExploreRequest)value, dest);
	            break;
	        case 61:
	            WriteCloseExploreResponse((pomelo.area.CloseExploreResponse)value, dest);
	            break;
	        case 62:
	            WriteCloseFriendResultPush((pomelo.area.CloseFriendResultPush)value, dest);
	            break;
	        // Lower-case commonAwardPush (63) sits between CloseFriendResultPush (62) and
	        // CompleteFindItemTaskRequest (64). Ignoring case: "clo" < "com", and "comm" < "comp".
	        case 63:
	            WritecommonAwardPush((pomelo.area.commonAwardPush)value, dest);
	            break;
	        case 64:
	            WriteCompleteFindItemTaskRequest((pomelo.area.CompleteFindItemTaskRequest)value, dest);
	            break;
	        case 65:
	            WriteCompleteFindItemTaskResponse((pomelo.area.CompleteFindItemTaskResponse)value, dest);
	            break;
	        // pomelo.area.Cost (66) and pomelo.item.CostList (640) are separate types with
	        // separate keys. The short name here is not the same as the item type's name.
	        case 66:
	            WriteCost((pomelo.area.Cost)value, dest);
	            break;
	        // createMokuTeamRequest and createMokuTeamResponse (67, 68) follow Cost (66) because
	        // "co" < "cr". They come before DeliveryTaskRequest (69) because 'c' < 'd'.
	        case 67:
	            WritecreateMokuTeamRequest((pomelo.area.createMokuTeamRequest)value, dest);
	            break;
	        case 68:
	            WritecreateMokuTeamResponse((pomelo.area.createMokuTeamResponse)value, dest);
	            break;
	        case 69:
	            WriteDeliveryTaskRequest((pomelo.area.DeliveryTaskRequest)value, dest);
	            break;
	        case 70:
	            WriteDeliveryTaskResponse((pomelo.area.DeliveryTaskResponse)value, dest);
	            break;
	        case 71:
	            WriteDelModuleListPush((pomelo.area.DelModuleListPush)value, dest);
	            break;
	        // DelModuleListPush (71) precedes delMokuTeamMem (72) because "delmod" < "delmok" ('d'
	        // < 'k'). DelPetPush (73) follows because "delm" < "delp".
	        case 72:
	            WritedelMokuTeamMem((pomelo.area.delMokuTeamMem)value, dest);
	            break;
	        case 73:
	            WriteDelPetPush((pomelo.area.DelPetPush)value, dest);
	            break;
	        case 74:
	            WriteDelPhotoRequest((pomelo.area.DelPhotoRequest)value, dest);
	            break;
	        case 75:
	            WriteDelPhotoResponse((pomelo.area.DelPhotoResponse)value, dest);
	            break;
	        // demageData (76) follows DelPhotoResponse (75) because "del" < "dem".
	        // developPetSkillRequest (77) follows because "dem" < "dev".
	        case 76:
	            WritedemageData((pomelo.area.demageData)value, dest);
	            break;
	        case 77:
	            WritedevelopPetSkillRequest((pomelo.area.developPetSkillRequest)value, dest);
	            break;
	        case 78:
	            WritedevelopPetSkillResponse((pomelo.area.developPetSkillResponse)value, dest);
	            break;
	        case 79:
	            WriteDiamondNotEnoughPush((pomelo.area.DiamondNotEnoughPush)value, dest);
	            break;
	        // DiamondNotEnoughPush (79) precedes dungeonAwardStep (80) because "di" < "du". The
	        // three dungeon types then sit on 80–82 in the order AwardStep, GroupData, Start.
	        case 80:
	            WritedungeonAwardStep((pomelo.area.dungeonAwardStep)value, dest);
	            break;
	        case 81:
	            WritedungeonGroupData((pomelo.area.dungeonGroupData)value, dest);
	            break;
	        case 82:
	            WritedungeonStart((pomelo.area.dungeonStart)value, dest);
	            break;
	        case 83:
	            WriteEndEventRequest((pomelo.area.EndEventRequest)value, dest);
	            break;
	        case 84:
	            WriteEndEventResponse((pomelo.area.EndEventResponse)value, dest);
	            break;
	        case 85:
	            WriteEndExploreTaskRequest((pomelo.area.EndExploreTaskRequest)value, dest);
	            break;
	        case 86:
	            WriteEndExploreTaskResponse((pomelo.area.EndExploreTaskResponse)value, dest);
	            break;
	        case 87:
	            WriteEndMoveRequest((pomelo.area.EndMoveRequest)value, dest);
	            break;
	        case 88:
	            WriteEndMoveResponse((pomelo.area.EndMoveResponse)value, dest);
	            break;
	        case 89:
	            WriteEnterBattleSceneRequest((pomelo.area.EnterBattleSceneRequest)value, dest);
	            break;
	        case 90:
	            WriteEnterBattleSceneResponse((pomelo.area.EnterBattleSceneResponse)value, dest);
	            break;
	        case 91:
	            WriteEnterFlagRequest((pomelo.area.EnterFlagRequest)value, dest);
	            break;
	        case 92:
	            WriteEnterFlagResponse((pomelo.area.EnterFlagResponse)value, dest);
	            break;
	        // EnterGameRequest and EnterGameResponse (93, 94) come between EnterFlag (91–92) and
	        // EnterPoints (95–96), ordered by "enterf" < "enterg" < "enterp". EnterPvP (97–98)
	        // follows because "enterpo" < "enterpv".
	        case 93:
	            WriteEnterGameRequest((pomelo.area.EnterGameRequest)value, dest);
	            break;
	        case 94:
	            WriteEnterGameResponse((pomelo.area.EnterGameResponse)value, dest);
	            break;
	        case 95:
	            WriteEnterPointsRequest((pomelo.area.EnterPointsRequest)value, dest);
	            break;
	        case 96:
	            WriteEnterPointsResponse((pomelo.area.EnterPointsResponse)value, dest);
	            break;
	        case 97:
	            WriteEnterPvPRequest((pomelo.area.EnterPvPRequest)value, dest);
	            break;
	        case 98:
	            WriteEnterPvPResponse((pomelo.area.EnterPvPResponse)value, dest);
	            break;
	        case 99:
	            WriteEnterSceneRequest((pomelo.area.EnterSceneRequest)value, dest);
	            break;
	        case 100:
	            WriteEnterSceneResponse((pomelo.area.EnterSceneResponse)value, dest);
	            break;
	        // epicInitRequest (101) and epicInitResponse (102) precede EpicTaskListPush (103)
	        // because "epici" < "epict". They follow EnterSceneResponse (100) because "en" < "ep".
	        case 101:
	            WriteepicInitRequest((pomelo.area.epicInitRequest)value, dest);
	            break;
	        case 102:
	            WriteepicInitResponse((pomelo.area.epicInitResponse)value, dest);
	            break;
	        case 103:
	            WriteEpicTaskListPush((pomelo.area.EpicTaskListPush)value, dest);
	            break;
	        case 104:
	            WriteEpicTaskUpdatePush((pomelo.area.EpicTaskUpdatePush)value, dest);
	            break;
	        // EventBossInfo (105) precedes EventBossTypeInfo (106). After the shared "EventBoss",
	        // 'i' < 't'.
	        case 105:
	            WriteEventBossInfo((pomelo.area.EventBossInfo)value, dest);
	            break;
	        case 106:
	            WriteEventBossTypeInfo((pomelo.area.EventBossTypeInfo)value, dest);
	            break;
	        case 107:
	            WriteEventCancelMatchRequest((pomelo.area.EventCancelMatchRequest)value, dest);
	            break;
	        case 108:
	            WriteEventCancelMatchResponse((pomelo.area.EventCancelMatchResponse)value, dest);
	            break;
	        // eventCDPopConf (109) follows EventCancelMatchResponse (108) because "eventca" <
	        // "eventcd". EventdungeonAwardStep (110) follows because "eventc" < "eventd".
	        case 109:
	            WriteeventCDPopConf((pomelo.area.eventCDPopConf)value, dest);
	            break;
	        // EventdungeonAwardStep (110) is its own type with its own key. It is not the
	        // dungeonAwardStep at 80, and a value of one type cannot be written under the other's
	        // key.
	        case 110:
	            WriteEventdungeonAwardStep((pomelo.area.EventdungeonAwardStep)value, dest);
	            break;
	        case 111:
	            WriteeventEnterFightRequest((pomelo.area.eventEnterFightRequest)value, dest);
	            break;
	        case 112:
	            WriteeventEnterFightResponse((pomelo.area.eventEnterFightResponse)value, dest);
	            break;
	        case 113:
	            WriteeventFightInitRequest((pomelo.area.eventFightInitRequest)value, dest);
	            break;
	        case 114:
	            WriteeventFightInitResponse((pomelo.area.eventFightInitResponse)value, dest);
	            break;
	        case 115:
	            WriteeventFightStepReward((pomelo.area.eventFightStepReward)value, dest);
	            break;
	        // eventFinish (116) follows eventFightStepReward (115) because "eventfig" <
	        // "eventfin". EventMatchInitPush (117) then starts the EventMatch group.
	        case 116:
	            WriteeventFinish((pomelo.area.eventFinish)value, dest);
	            break;
	        case 117:
	            WriteEventMatchInitPush((pomelo.area.EventMatchInitPush)value, dest);
	            break;
	        case 118:
	            WriteEventMatchResultPush((pomelo.area.EventMatchResultPush)value, dest);
	            break;
	        case 119:
	            WriteEventMatchStatePush((pomelo.area.EventMatchStatePush)value, dest);
	            break;
	        case 120:
	            WriteeventPopConfRequest((pomelo.area.eventPopConfRequest)value, dest);
	            break;
	        case 121:
	            WriteeventPopConfResponse((pomelo.area.eventPopConfResponse)value, dest);
	            break;
	        // EventPush (122) follows eventPopConfResponse (121) because "eventpo" < "eventpu".
	        // The EventSingleDungeon keys begin at 123.
	        case 122:
	            WriteEventPush((pomelo.area.EventPush)value, dest);
	            break;
	        case 123:
	            WriteEventSingleDungeonEnterRequest((pomelo.area.EventSingleDungeonEnterRequest)value, dest);
	            break;
	        case 124:
	            WriteEventSingleDungeonEnterResponse((pomelo.area.EventSingleDungeonEnterResponse)value, dest);
	            break;
	        // Mixed case in one group: eventSingleDungeonFinishRequest (125) follows
	        // EventSingleDungeonEnterResponse (124) because "eventsingledungeone" <
	        // "eventsingledungeonf".
	        case 125:
	            WriteeventSingleDungeonFinishRequest((pomelo.area.eventSingleDungeonFinishRequest)value, dest);
	            break;
	        case 126:
	            WriteeventSingleDungeonFinishResponse((pomelo.area.eventSingleDungeonFinishResponse)value, dest);
	            break;
	        // EventStarDataDesc (127) and pomelo.area.StarDataDesc (527) are distinct types. Their
	        // keys are 400 apart because the first sorts under "ev" and the second under "st".
	        case 127:
	            WriteEventStarDataDesc((pomelo.area.EventStarDataDesc)value, dest);
	            break;
	        // The eventStartCD, eventTreasureCD and eventTreasureGet keys run 128 to 133 in pairs.
	        // Request comes before Response each time, and "eventtreasurec" < "eventtreasureg"
	        // decides the order of the two treasure pairs.
	        case 128:
	            WriteeventStartCDRequest((pomelo.area.eventStartCDRequest)value, dest);
	            break;
	        case 129:
	            WriteeventStartCDResponse((pomelo.area.eventStartCDResponse)value, dest);
	            break;
	        case 130:
	            WriteeventTreasureCDRequest((pomelo.area.eventTreasureCDRequest)value, dest);
	            break;
	        case 131:
	            WriteeventTreasureCDResponse((pomelo.area.eventTreasureCDResponse)value, dest);
	            break;
	        case 132:
	            WriteeventTreasureGetRequest((pomelo.area.eventTreasureGetRequest)value, dest);
	            break;
	        case 133:
	            WriteeventTreasureGetResponse((pomelo.area.eventTreasureGetResponse)value, dest);
	            break;
	        case 134:
	            WriteExploreChestRequest((pomelo.area.ExploreChestRequest)value, dest);
	            break;
	        case 135:
	            WriteExploreChestResponse((pomelo.area.ExploreChestResponse)value, dest);
	            break;
	        case 136:
	            WriteExploreDataPush((pomelo.area.ExploreDataPush)value, dest);
	            break;
	        case 137:
	            WriteExploreTask((pomelo.area.ExploreTask)value, dest);
	            break;
	        case 138:
	            WriteFeedbackRequest((pomelo.area.FeedbackRequest)value, dest);
	            break;
	        case 139:
	            WriteFeedbackResponse((pomelo.area.FeedbackResponse)value, dest);
	            break;
	        case 140:
	            WriteFindPlayerRequest((pomelo.area.FindPlayerRequest)value, dest);
	            break;
	        case 141:
	            WriteFindPlayerResponse((pomelo.area.FindPlayerResponse)value, dest);
	            break;
	        case 142:
	            WriteFinishMapRequest((pomelo.area.FinishMapRequest)value, dest);
	            break;
	        case 143:
	            WriteFinishMapResponse((pomelo.area.FinishMapResponse)value, dest);
	            break;
	        case 144:
	            WriteFinishTaskRequest((pomelo.area.FinishTaskRequest)value, dest);
	            break;
	        case 145:
	            WriteFinishTaskResponse((pomelo.area.FinishTaskResponse)value, dest);
	            break;
	        case 146:
	            WritefirstPassAwardListRequest((pomelo.area.firstPassAwardListRequest)value, dest);
	            break;
	        case 147:
	            WritefirstPassAwardListResponse((pomelo.area.firstPassAwardListResponse)value, dest);
	            break;
	        case 148:
	            WriteFixedPointRequest((pomelo.area.FixedPointRequest)value, dest);
	            break;
	        case 149:
	            WriteFixedPointResponse((pomelo.area.FixedPointResponse)value, dest);
	            break;
	        // flopAwardPush (150) precedes FlopPush (151) because "flopa" < "flopp". FlopRequest
	        // and FlopResponse follow on 152–153, and FlowerInfo (154) comes after them because
	        // "flop" < "flow".
	        case 150:
	            WriteflopAwardPush((pomelo.area.flopAwardPush)value, dest);
	            break;
	        case 151:
	            WriteFlopPush((pomelo.area.FlopPush)value, dest);
	            break;
	        case 152:
	            WriteFlopRequest((pomelo.area.FlopRequest)value, dest);
	            break;
	        case 153:
	            WriteFlopResponse((pomelo.area.FlopResponse)value, dest);
	            break;
	        case 154:
	            WriteFlowerInfo((pomelo.area.FlowerInfo)value, dest);
	            break;
	        case 155:
	            WriteFlowerRank((pomelo.area.FlowerRank)value, dest);
	            break;
	        // GameSetting (156) comes before GameSettingPush (157) because a name that is a prefix
	        // of another sorts first. Request and Response then take 158 and 159.
	        case 156:
	            WriteGameSetting((pomelo.area.GameSetting)value, dest);
	            break;
	        case 157:
	            WriteGameSettingPush((pomelo.area.GameSettingPush)value, dest);
	            break;
	        case 158:
	            WriteGameSettingRequest((pomelo.area.GameSettingRequest)value, dest);
	            break;
	        case 159:
	            WriteGameSettingResponse((pomelo.area.GameSettingResponse)value, dest);
	            break;
	        case 160:
	            WriteGetCandidatePetListForExploreRequest((pomelo.area.GetCandidatePetListForExploreRequest)value, dest);
	            break;
	        case 161:
	            WriteGetCandidatePetListForExploreResponse((pomelo.area.GetCandidatePetListForExploreResponse)value, dest);
	            break;
	        case 162:
	            WriteGetEventBossInfoRequest((pomelo.area.GetEventBossInfoRequest)value, dest);
	            break;
	        case 163:
	            WriteGetEventBossInfoResponse((pomelo.area.GetEventBossInfoResponse)value, dest);
	            break;
	        case 164:
	            WriteGetEventGoldLimitRequest((pomelo.area.GetEventGoldLimitRequest)value, dest);
	            break;
	        case 165:
	            WriteGetEventGoldLimitResponse((pomelo.area.GetEventGoldLimitResponse)value, dest);
	            break;
	        case 166:
	            WriteGetExploreTaskListRequest((pomelo.area.GetExploreTaskListRequest)value, dest);
	            break;
	        case 167:
	            WriteGetExploreTaskListResponse((pomelo.area.GetExploreTaskListResponse)value, dest);
	            break;
	        case 168:
	            WritegetFirstPassAwardRequest((pomelo.area.getFirstPassAwardRequest)value, dest);
	            break;
	        case 169:
	            WritegetFirstPassAwardResponse((pomelo.area.getFirstPassAwardResponse)value, dest);
	            break;
	        case 170:
	            WriteGetFlowerRankRequest((pomelo.area.GetFlowerRankRequest)value, dest);
	            break;
	        case 171:
	            WriteGetFlowerRankResponse((pomelo.area.GetFlowerRankResponse)value, dest);
	            break;
	        case 172:
	            WriteGetFlowersRequest((pomelo.area.GetFlowersRequest)value, dest);
	            break;
	        case 173:
	            WriteGetFlowersResponse((pomelo.area.GetFlowersResponse)value, dest);
	            break;
	        // GetItem (174) is a prefix of GetItemChangePush (175) and GetItemDetailRequest (176).
	        // So it gets the lowest key of the three, and "getitemc" < "getitemd" orders the next
	        // two.
	        case 174:
	            WriteGetItem((pomelo.area.GetItem)value, dest);
	            break;
	        case 175:
	            WriteGetItemChangePush((pomelo.area.GetItemChangePush)value, dest);
	            break;
	        case 176:
	            WriteGetItemDetailRequest((pomelo.area.GetItemDetailRequest)value, dest);
	            break;
	        case 177:
	            WriteGetItemDetailResponse((pomelo.area.GetItemDetailResponse)value, dest);
	            break;
	        case 178:
	            WriteGetItemPush((pomelo.area.GetItemPush)value, dest);
	            break;
	        case 179:
	            WriteGetMainTaskItemRequest((pomelo.area.GetMainTaskItemRequest)value, dest);
	            break;
	        case 180:
	            WriteGetMainTaskItemResponse((pomelo.area.GetMainTaskItemResponse)value, dest);
	            break;
	        case 181:
	            WriteGetMainTaskStateRequest((pomelo.area.GetMainTaskStateRequest)value, dest);
	            break;
	        case 182:
	            WriteGetMainTaskStateResponse((pomelo.area.GetMainTaskStateResponse)value, dest);
	            break;
	        case 183:
	            WriteGetMobaInfoRequest((pomelo.area.GetMobaInfoRequest)value, dest);
	            break;
	        case 184:
	            WriteGetMobaInfoResponse((pomelo.area.GetMobaInfoResponse)value, dest);
	            break;
	        case 185:
	            WriteGetPetEggListRequest((pomelo.area.GetPetEggListRequest)value, dest);
	            break;
	        case 186:
	            WriteGetPetEggListResponse((pomelo.area.GetPetEggListResponse)value, dest);
	            break;
	        case 187:
	            WriteGetPetExpItemListRequest((pomelo.area.GetPetExpItemListRequest)value, dest);
	            break;
	        case 188:
	            WriteGetPetExpItemListResponse((pomelo.area.GetPetExpItemListResponse)value, dest);
	            break;
	        case 189:
	            WriteGetPetInfoListRequest((pomelo.area.GetPetInfoListRequest)value, dest);
	            break;
	        case 190:
	            WriteGetPetInfoListResponse((pomelo.area.GetPetInfoListResponse)value, dest);
	            break;
	        case 191:
	            WriteGetPetListRequest((pomelo.area.GetPetListRequest)value, dest);
	            break;
	        case 192:
	            WriteGetPetListResponse((pomelo.area.GetPetListResponse)value, dest);
	            break;
	        case 193:
	            WriteGetPetRequest((pomelo.area.GetPetRequest)value, dest);
	            break;
	        case 194:
	            WriteGetPetResponse((pomelo.area.GetPetResponse)value, dest);
	            break;
	        case 195:
	            WriteGetPetSkillInfoListRequest((pomelo.area.GetPetSkillInfoListRequest)value, dest);
	            break;
	        case 196:
	            WriteGetPetSkillInfoListResponse((pomelo.area.GetPetSkillInfoListResponse)value, dest);
	            break;
	        case 197:
	            WriteGetPetSkillItemListRequest((pomelo.area.GetPetSkillItemListRequest)value, dest);
	            break;
	        case 198:
	            WriteGetPetSkillItemListResponse((pomelo.area.GetPetSkillItemListResponse)value, dest);
	            break;
	        case 199:
	            WriteGetRechargeCardInfoRequest((pomelo.area.GetRechargeCardInfoRequest)value, dest);
	            break;
	        case 200:
	            WriteGetRechargeCardInfoResponse((pomelo.area.GetRechargeCardInfoResponse)value, dest);
	            break;
	        case 201:
	            WriteGetRechargeCardRewardRequest((pomelo.area.GetRechargeCardRewardRequest)value, dest);
	            break;
	        case 202:
	            WriteGetRechargeCardRewardResponse((pomelo.area.GetRechargeCardRewardResponse)value, dest);
	            break;
	        case 203:
	            WriteGetRechargeInfoRequest((pomelo.area.GetRechargeInfoRequest)value, dest);
	            break;
	        case 204:
	            WriteGetRechargeInfoResponse((pomelo.area.GetRechargeInfoResponse)value, dest);
	            break;
	        case 205:
	            WriteGetRechargeUnreadOrderRequest((pomelo.area.GetRechargeUnreadOrderRequest)value, dest);
	            break;
	        case 206:
	            WriteGetRechargeUnreadOrderResponse((pomelo.area.GetRechargeUnreadOrderResponse)value, dest);
	            break;
	        case 207:
	            WriteGetRelationCountRequest((pomelo.area.GetRelationCountRequest)value, dest);
	            break;
	        case 208:
	            WriteGetRelationCountResponse((pomelo.area.GetRelationCountResponse)value, dest);
	            break;
	        case 209:
	            WriteGetShortCutInfoRequest((pomelo.area.GetShortCutInfoRequest)value, dest);
	            break;
	        case 210:
	            WriteGetShortCutInfoResponse((pomelo.area.GetShortCutInfoResponse)value, dest);
	            break;
	        case 211:
	            WriteGetShortCutUseItemPush((pomelo.area.GetShortCutUseItemPush)value, dest);
	            break;
	        case 212:
	            WriteGetStarArrayInfoRequest((pomelo.area.GetStarArrayInfoRequest)value, dest);
	            break;
	        case 213:
	            WriteGetStarArrayInfoResponse((pomelo.area.GetStarArrayInfoResponse)value, dest);
	            break;
	        case 214:
	            WriteGetTaskItemRequest((pomelo.area.GetTaskItemRequest)value, dest);
	            break;
	        case 215:
	            WriteGetTaskItemResponse((pomelo.area.GetTaskItemResponse)value, dest);
	            break;
	        case 216:
	            WriteGetTaskPetInfoRequest((pomelo.area.GetTaskPetInfoRequest)value, dest);
	            break;
	        case 217:
	            WriteGetTaskPetInfoResponse((pomelo.area.GetTaskPetInfoResponse)value, dest);
	            break;
	        case 218:
	            WriteGetTaskRewardRequest((pomelo.area.GetTaskRewardRequest)value, dest);
	            break;
	        case 219:
	            WriteGetTaskRewardResponse((pomelo.area.GetTaskRewardResponse)value, dest);
	            break;
	        // getTempPackageRequest (220) has no Response beside it. The next key,
	        // GetValuePackageRequest (221), follows because "gett" < "getv".
	        case 220:
	            WritegetTempPackageRequest((pomelo.area.getTempPackageRequest)value, dest);
	            break;
	        case 221:
	            WriteGetValuePackageRequest((pomelo.area.GetValuePackageRequest)value, dest);
	            break;
	        case 222:
	            WriteGetValuePackageResponse((pomelo.area.GetValuePackageResponse)value, dest);
	            break;
	        // GirdInfo (223) follows GetValuePackageResponse (222) because "ge" < "gi".
	        // GiveFlowerRequest (224) comes next because "gir" < "giv".
	        case 223:
	            WriteGirdInfo((pomelo.area.GirdInfo)value, dest);
	            break;
	        case 224:
	            WriteGiveFlowerRequest((pomelo.area.GiveFlowerRequest)value, dest);
	            break;
	        case 225:
	            WriteGiveFlowerResponse((pomelo.area.GiveFlowerResponse)value, dest);
	            break;
	        case 226:
	            WriteGiveUpPetRequest((pomelo.area.GiveUpPetRequest)value, dest);
	            break;
	        case 227:
	            WriteGiveUpPetResponse((pomelo.area.GiveUpPetResponse)value, dest);
	            break;
	        case 228:
	            WriteGiveUpPetSkillRequest((pomelo.area.GiveUpPetSkillRequest)value, dest);
	            break;
	        case 229:
	            WriteGiveUpPetSkillResponse((pomelo.area.GiveUpPetSkillResponse)value, dest);
	            break;
	        case 230:
	            WriteGuildNamePush((pomelo.area.GuildNamePush)value, dest);
	            break;
	        case 231:
	            WriteHelpReliveRequest((pomelo.area.HelpReliveRequest)value, dest);
	            break;
	        case 232:
	            WriteHelpReliveResponse((pomelo.area.HelpReliveResponse)value, dest);
	            break;
	        case 233:
	            WriteInitModuleListPush((pomelo.area.InitModuleListPush)value, dest);
	            break;
	        case 234:
	            WriteinitNewMokuRequest((pomelo.area.initNewMokuRequest)value, dest);
	            break;
	        case 235:
	            WriteinitNewMokuResponse((pomelo.area.initNewMokuResponse)value, dest);
	            break;
	        case 236:
	            WriteinitTryTipsRequest((pomelo.area.initTryTipsRequest)value, dest);
	            break;
	        case 237:
	            WriteinitTryTipsResponse((pomelo.area.initTryTipsResponse)value, dest);
	            break;
	        case 238:
	            WriteinviteMokuAgreeRequest((pomelo.area.inviteMokuAgreeRequest)value, dest);
	            break;
	        case 239:
	            WriteinviteMokuAgreeResponse((pomelo.area.inviteMokuAgreeResponse)value, dest);
	            break;
	        // Capitalised InviteMokuInitRequest (240) and lower-case inviteMokuInitResponse (241)
	        // still sit next to each other because case is ignored. The same holds for the
	        // inviteMokuAgree pair at 238–239, which comes first because "invitemokua" <
	        // "invitemokui".
	        case 240:
	            WriteInviteMokuInitRequest((pomelo.area.InviteMokuInitRequest)value, dest);
	            break;
	        case 241:
	            WriteinviteMokuInitResponse((pomelo.area.inviteMokuInitResponse)value, dest);
	            break;
	        case 242:
	            WriteinviteMokuJoinPush((pomelo.area.inviteMokuJoinPush)value, dest);
	            break;
	        case 243:
	            WriteinviteMokuJoinRequest((pomelo.area.inviteMokuJoinRequest)value, dest);
	            break;
	        case 244:
	            WriteinviteMokuJoinResponse((pomelo.area.inviteMokuJoinResponse)value, dest);
	            break;
	        // inviteMokuMemData (245) sits between inviteMokuJoinResponse (244) and
	        // inviteMokuResultPush (246), ordered by "invitemokuj" < "invitemokum" <
	        // "invitemokur".
	        case 245:
	            WriteinviteMokuMemData((pomelo.area.inviteMokuMemData)value, dest);
	            break;
	        case 246:
	            WriteinviteMokuResultPush((pomelo.area.inviteMokuResultPush)value, dest);
	            break;
	        case 247:
	            WriteIsAgreeCloseFriendRequest((pomelo.area.IsAgreeCloseFriendRequest)value, dest);
	            break;
	        case 248:
	            WriteIsAgreeCloseFriendResponse((pomelo.area.IsAgreeCloseFriendResponse)value, dest);
	            break;
	        // isPassDungeonPush (249) follows IsAgreeCloseFriendResponse (248) because "isa" <
	        // "isp". ItemChangeInfo (250) follows because "is" < "it".
	        case 249:
	            WriteisPassDungeonPush((pomelo.area.isPassDungeonPush)value, dest);
	            break;
	        case 250:
	            WriteItemChangeInfo((pomelo.area.ItemChangeInfo)value, dest);
	            break;
	        case 251:
	            WritekickMokuMemRequest((pomelo.area.kickMokuMemRequest)value, dest);
	            break;
	        case 252:
	            WritekickMokuMemResponse((pomelo.area.kickMokuMemResponse)value, dest);
	            break;
	        // KickPush (253) follows kickMokuMemResponse (252) because "kickm" < "kickp".
	        // KofDetailRequest (254) comes next because "ki" < "ko".
	        case 253:
	            WriteKickPush((pomelo.area.KickPush)value, dest);
	            break;
	        case 254:
	            WriteKofDetailRequest((pomelo.area.KofDetailRequest)value, dest);
	            break;
	        case 255:
	            WriteKofDetailResponse((pomelo.area.KofDetailResponse)value, dest);
	            break;
	        case 256:
	            WriteLastChampion((pomelo.area.LastChampion)value, dest);
	            break;
	        case 257:
	            WriteLearnPetSkillRequest((pomelo.area.LearnPetSkillRequest)value, dest);
	            break;
	        case 258:
	            WriteLearnPetSkillResponse((pomelo.area.LearnPetSkillResponse)value, dest);
	            break;
	        // LeaveDungeonRequest (259) and leaveDungeonResponse (260) still pair up despite the
	        // different first letters. The same holds for LeaveMokuDungeonRequest (261) with
	        // leaveMokuDungeonResponse (262). leaveSingleDungeon follows on 263–264.
	        case 259:
	            WriteLeaveDungeonRequest((pomelo.area.LeaveDungeonRequest)value, dest);
	            break;
	        case 260:
	            WriteleaveDungeonResponse((pomelo.area.leaveDungeonResponse)value, dest);
	            break;
	        case 261:
	            WriteLeaveMokuDungeonRequest((pomelo.area.LeaveMokuDungeonRequest)value, dest);
	            break;
	        case 262:
	            WriteleaveMokuDungeonResponse((pomelo.area.leaveMokuDungeonResponse)value, dest);
	            break;
	        case 263:
	            WriteleaveSingleDungeonRequest((pomelo.area.leaveSingleDungeonRequest)value, dest);
	            break;
	        case 264:
	            WriteleaveSingleDungeonResponse((pomelo.area.leaveSingleDungeonResponse)value, dest);
	            break;
	        // leftReliveNumPush (265) follows leaveSingleDungeonResponse (264) because "lea" <
	        // "lef". LevelUpAttrPush (266) follows because "lef" < "lev".
	        case 265:
	            WriteleftReliveNumPush((pomelo.area.leftReliveNumPush)value, dest);
	            break;
	        case 266:
	            WriteLevelUpAttrPush((pomelo.area.LevelUpAttrPush)value, dest);
	            break;
	        case 267:
	            WriteLoadCardInfoRequest((pomelo.area.LoadCardInfoRequest)value, dest);
	            break;
	        case 268:
	            WriteLoadCardInfoResponse((pomelo.area.LoadCardInfoResponse)value, dest);
	            break;
	        case 269:
	            WriteMatchBoardRequest((pomelo.area.MatchBoardRequest)value, dest);
	            break;
	        case 270:
	            WriteMatchBoardResponse((pomelo.area.MatchBoardResponse)value, dest);
	            break;
	        case 271:
	            WriteMatchingPush((pomelo.area.MatchingPush)value, dest);
	            break;
	        case 272:
	            WriteMaxMoneyNumTipPush((pomelo.area.MaxMoneyNumTipPush)value, dest);
	            break;
	        case 273:
	            WriteMedalPush((pomelo.area.MedalPush)value, dest);
	            break;
	        case 274:
	            WriteMobaCancelMatchRequest((pomelo.area.MobaCancelMatchRequest)value, dest);
	            break;
	        case 275:
	            WriteMobaCancelMatchResponse((pomelo.area.MobaCancelMatchResponse)value, dest);
	            break;
	        case 276:
	            WriteMobaFinishCampInfo((pomelo.area.MobaFinishCampInfo)value, dest);
	            break;
	        case 277:
	            WriteMobaFinishPlayerInfo((pomelo.area.MobaFinishPlayerInfo)value, dest);
	            break;
	        case 278:
	            WriteMobaFinishPush((pomelo.area.MobaFinishPush)value, dest);
	            break;
	        case 279:
	            WriteMobaMatchRequest((pomelo.area.MobaMatchRequest)value, dest);
	            break;
	        case 280:
	            WriteMobaMatchResponse((pomelo.area.MobaMatchResponse)value, dest);
	            break;
	        case 281:
	            WriteMobaMatchResultPush((pomelo.area.MobaMatchResultPush)value, dest);
	            break;
	        case 282:
	            WriteMobaPlayerQuitPush((pomelo.area.MobaPlayerQuitPush)value, dest);
	            break;
	        case 283:
	            WriteMobaPlayerReadyRequest((pomelo.area.MobaPlayerReadyRequest)value, dest);
	            break;
	        case 284:
	            WriteMobaPlayerReadyResponse((pomelo.area.MobaPlayerReadyResponse)value, dest);
	            break;
	        case 285:
	            WriteMobaStartMatchPush((pomelo.area.MobaStartMatchPush)value, dest);
	            break;
	        case 286:
	            WriteMobaStopMatchPush((pomelo.area.MobaStopMatchPush)value, dest);
	            break;
	        case 287:
	            WriteModuleRewardPush((pomelo.area.ModuleRewardPush)value, dest);
	            break;
	        // mokuDemageData (288) follows ModuleRewardPush (287) because "modu" < "moku" ('d' <
	        // 'k'). MovePush (301) comes after the whole moku block (288–300) because "mok" <
	        // "mov".
	        case 288:
	            WritemokuDemageData((pomelo.area.mokuDemageData)value, dest);
	            break;
	        case 289:
	            WritemokuDungeonDataRequest((pomelo.area.mokuDungeonDataRequest)value, dest);
	            break;
	        case 290:
	            WritemokuDungeonDataResponse((pomelo.area.mokuDungeonDataResponse)value, dest);
	            break;
	        case 291:
	            WritemokuDungeonDetailInfo((pomelo.area.mokuDungeonDetailInfo)value, dest);
	            break;
	        case 292:
	            WritemokuDungeonFinishResponse((pomelo.area.mokuDungeonFinishResponse)value, dest);
	            break;
	        case 293:
	            WritemokuDungeonStart((pomelo.area.mokuDungeonStart)value, dest);
	            break;
	        case 294:
	            WritemokuDungeonStartStepPush((pomelo.area.mokuDungeonStartStepPush)value, dest);
	            break;
	        case 295:
	            WritemokuDungeonStepAwardPush((pomelo.area.mokuDungeonStepAwardPush)value, dest);
	            break;
	        case 296:
	            WritemokuFirstPassAward((pomelo.area.mokuFirstPassAward)value, dest);
	            break;
	        case 297:
	            WritemokuMemFightInfo((pomelo.area.mokuMemFightInfo)value, dest);
	            break;
	        case 298:
	            WritemokuMemInfo((pomelo.area.mokuMemInfo)value, dest);
	            break;
	        case 299:
	            WritemokuMonsterDropPush((pomelo.area.mokuMonsterDropPush)value, dest);
	            break;
	        case 300:
	            WritemokuTeamMemLeave((pomelo.area.mokuTeamMemLeave)value, dest);
	            break;
	        case 301:
	            WriteMovePush((pomelo.area.MovePush)value, dest);
	            break;
	        case 302:
	            WriteNearPlayersRequest((pomelo.area.NearPlayersRequest)value, dest);
	            break;
	        case 303:
	            WriteNearPlayersResponse((pomelo.area.NearPlayersResponse)value, dest);
	            break;
	        case 304:
	            WriteNewModuleInfo((pomelo.area.NewModuleInfo)value, dest);
	            break;
	        case 305:
	            WriteNewModuleListPush((pomelo.area.NewModuleListPush)value, dest);
	            break;
	        case 306:
	            WriteNowRankRequest((pomelo.area.NowRankRequest)value, dest);
	            break;
	        case 307:
	            WriteNowRankResponse((pomelo.area.NowRankResponse)value, dest);
	            break;
	        case 308:
	            WriteOnCheckUpItemRequest((pomelo.area.OnCheckUpItemRequest)value, dest);
	            break;
	        case 309:
	            WriteOnCheckUpItemResponse((pomelo.area.OnCheckUpItemResponse)value, dest);
	            break;
	        case 310:
	            WriteOnDressAvatarRequest((pomelo.area.OnDressAvatarRequest)value, dest);
	            break;
	        case 311:
	            WriteOnDressAvatarResponse((pomelo.area.OnDressAvatarResponse)value, dest);
	            break;
	        // OneKeyDevelopPetSkillRequest (312) sits between OnDressAvatarResponse (311) and
	        // OnFreshAvatarListRequest (314). The order is "ond" < "one" < "onf", so the extra 'e'
	        // moves it between two "On" groups.
	        case 312:
	            WriteOneKeyDevelopPetSkillRequest((pomelo.area.OneKeyDevelopPetSkillRequest)value, dest);
	            break;
	        case 313:
	            WriteOneKeyDevelopPetSkillResponse((pomelo.area.OneKeyDevelopPetSkillResponse)value, dest);
	            break;
	        case 314:
	            WriteOnFreshAvatarListRequest((pomelo.area.OnFreshAvatarListRequest)value, dest);
	            break;
	        case 315:
	            WriteOnFreshAvatarListResponse((pomelo.area.OnFreshAvatarListResponse)value, dest);
	            break;
	        case 316:
	            WriteOnGetAllItemRequest((pomelo.area.OnGetAllItemRequest)value, dest);
	            break;
	        case 317:
	            WriteOnGetAllItemResponse((pomelo.area.OnGetAllItemResponse)value, dest);
	            break;
	        case 318:
	            WriteOnGetAllQuestItemRequest((pomelo.area.OnGetAllQuestItemRequest)value, dest);
	            break;
	        case 319:
	            WriteOnGetAllQuestItemResponse((pomelo.area.OnGetAllQuestItemResponse)value, dest);
	            break;
	        case 320:
	            WriteOnGetAvatarListRequest((pomelo.area.OnGetAvatarListRequest)value, dest);
	            break;
	        case 321:
	            WriteOnGetAvatarListResponse((pomelo.area.OnGetAvatarListResponse)value, dest);
	            break;
	        case 322:
	            WriteOnGetModelInfoRequest((pomelo.area.OnGetModelInfoRequest)value, dest);
	            break;
	        case 323:
	            WriteOnGetModelInfoResponse((pomelo.area.OnGetModelInfoResponse)value, dest);
	            break;
	        case 324:
	            WriteOnGetPrayInfoRequest((pomelo.area.OnGetPrayInfoRequest)value, dest);
	            break;
	        case 325:
	            WriteOnGetPrayInfoResponse((pomelo.area.OnGetPrayInfoResponse)value, dest);
	            break;
	        case 326:
	            WriteOnItemComposeRequest((pomelo.area.OnItemComposeRequest)value, dest);
	            break;
	        case 327:
	            WriteOnItemComposeResponse((pomelo.area.OnItemComposeResponse)value, dest);
	            break;
	        case 328:
	            WriteOnPrayRequest((pomelo.area.OnPrayRequest)value, dest);
	            break;
	        case 329:
	            WriteOnPrayResponse((pomelo.area.OnPrayResponse)value, dest);
	            break;
	        case 330:
	            WriteOnPreviewItemComposeRequest((pomelo.area.OnPreviewItemComposeRequest)value, dest);
	            break;
	        case 331:
	            WriteOnPreviewItemComposeResponse((pomelo.area.OnPreviewItemComposeResponse)value, dest);
	            break;
	        case 332:
	            WriteOnQueryPlayerAttributeRequest((pomelo.area.OnQueryPlayerAttributeRequest)value, dest);
	            break;
	        case 333:
	            WriteOnQueryPlayerAttributeResponse((pomelo.area.OnQueryPlayerAttributeResponse)value, dest);
	            break;
	        case 334:
	            WriteOnReChargeListRequest((pomelo.area.OnReChargeListRequest)value, dest);
	            break;
	        case 335:
	            WriteOnReChargeListResponse((pomelo.area.OnReChargeListResponse)value, dest);
	            break;
	        case 336:
	            WriteOnReChargeOrderRequest((pomelo.area.OnReChargeOrderRequest)value, dest);
	            break;
	        case 337:
	            WriteOnReChargeOrderResponse((pomelo.area.OnReChargeOrderResponse)value, dest);
	            break;
	        case 338:
	            WriteOnReChargeRequest((pomelo.area.OnReChargeRequest)value, dest);
	            break;
	        case 339:
	            WriteOnReChargeResponse((pomelo.area.OnReChargeResponse)value, dest);
	            break;
	        case 340:
	            WriteOnSaleItemRequest((pomelo.area.OnSaleItemRequest)value, dest);
	            break;
	        case 341:
	            WriteOnSaleItemResponse((pomelo.area.OnSaleItemResponse)value, dest);
	            break;
	        case 342:
	            WriteOnSortBagRequest((pomelo.area.OnSortBagRequest)value, dest);
	            break;
	        case 343:
	            WriteOnSortBagResponse((pomelo.area.OnSortBagResponse)value, dest);
	            break;
	        case 344:
	            WriteOnTakeOffAvatarRequest((pomelo.area.OnTakeOffAvatarRequest)value, dest);
	            break;
	        case 345:
	            WriteOnTakeOffAvatarResponse((pomelo.area.OnTakeOffAvatarResponse)value, dest);
	            break;
	        case 346:
	            WriteOnUnlockBagRequest((pomelo.area.OnUnlockBagRequest)value, dest);
	            break;
	        case 347:
	            WriteOnUnlockBagResponse((pomelo.area.OnUnlockBagResponse)value, dest);
	            break;
	        case 348:
	            WriteOnUseBuffItemRequest((pomelo.area.OnUseBuffItemRequest)value, dest);
	            break;
	        case 349:
	            WriteOnUseBuffItemResponse((pomelo.area.OnUseBuffItemResponse)value, dest);
	            break;
	        case 350:
	            WriteOnUseColorItemRequest((pomelo.area.OnUseColorItemRequest)value, dest);
	            break;
	        case 351:
	            WriteOnUseColorItemResponse((pomelo.area.OnUseColorItemResponse)value, dest);
	            break;
	        case 352:
	            WriteOnUseItemRequest((pomelo.area.OnUseItemRequest)value, dest);
	            break;
	        case 353:
	            WriteOnUseItemResponse((pomelo.area.OnUseItemResponse)value, dest);
	            break;
	        case 354:
	            WriteOpenChestRequest((pomelo.area.OpenChestRequest)value, dest);
	            break;
	        case 355:
	            WriteOpenChestResponse((pomelo.area.OpenChestResponse)value, dest);
	            break;
	        case 356:
	            WriteOpenDevelopSkillRequest((pomelo.area.OpenDevelopSkillRequest)value, dest);
	            break;
	        case 357:
	            WriteOpenDevelopSkillResponse((pomelo.area.OpenDevelopSkillResponse)value, dest);
	            break;
	        case 358:
	            WriteOpenExploreRequest((pomelo.area.OpenExploreRequest)value, dest);
	            break;
	        case 359:
	            WriteOpenExploreResponse((pomelo.area.OpenExploreResponse)value, dest);
	            break;
	        case 360:
	            WriteOverEffectPush((pomelo.area.OverEffectPush)value, dest);
	            break;
	        case 361:
	            WritePetClosedModuleRequest((pomelo.area.PetClosedModuleRequest)value, dest);
	            break;
	        case 362:
	            WritePetClosedModuleResponse((pomelo.area.PetClosedModuleResponse)value, dest);
	            break;
	        case 363:
	            WritePetModule((pomelo.area.PetModule)value, dest);
	            break;
	        case 364:
	            WritePetOneKeyEatExpRequest((pomelo.area.PetOneKeyEatExpRequest)value, dest);
	            break;
	        case 365:
	            WritePetOneKeyEatExpResponse((pomelo.area.PetOneKeyEatExpResponse)value, dest);
	            break;
	        // The PKScoreEvent types (366–376) follow PetOneKeyEatExpResponse (365) because "pe" <
	        // "pk". PlayerKillRequest (377) comes after them because "pk" < "pl".
	        case 366:
	            WritePKScoreEventCampInfo((pomelo.area.PKScoreEventCampInfo)value, dest);
	            break;
	        case 367:
	            WritePKScoreEventInfoRequest((pomelo.area.PKScoreEventInfoRequest)value, dest);
	            break;
	        case 368:
	            WritePKScoreEventInfoResponse((pomelo.area.PKScoreEventInfoResponse)value, dest);
	            break;
	        case 369:
	            WritePKScoreEventInitRequest((pomelo.area.PKScoreEventInitRequest)value, dest);
	            break;
	        case 370:
	            WritePKScoreEventInitResponse((pomelo.area.PKScoreEventInitResponse)value, dest);
	            break;
	        case 371:
	            WritePKScoreEventKillPlayerInfo((pomelo.area.PKScoreEventKillPlayerInfo)value, dest);
	            break;
	        case 372:
	            WritePKScoreEventKillPush((pomelo.area.PKScoreEventKillPush)value, dest);
	            break;
	        case 373:
	            WritePKScoreEventPlayerInfo((pomelo.area.PKScoreEventPlayerInfo)value, dest);
	            break;
	        case 374:
	            WritePKScoreEventPush((pomelo.area.PKScoreEventPush)value, dest);
	            break;
	        case 375:
	            WritePKScoreEventResultPush((pomelo.area.PKScoreEventResultPush)value, dest);
	            break;
	        case 376:
	            WritePKScoreEventScorePush((pomelo.area.PKScoreEventScorePush)value, dest);
	            break;
	        case 377:
	            WritePlayerKillRequest((pomelo.area.PlayerKillRequest)value, dest);
	            break;
	        case 378:
	            WritePlayerKillResponse((pomelo.area.PlayerKillResponse)value, dest);
	            break;
	        case 379:
	            WritePlaySceneEffectsPush((pomelo.area.PlaySceneEffectsPush)value, dest);
	            break;
	        case 380:
	            WritePopMapPush((pomelo.area.PopMapPush)value, dest);
	            break;
	        case 381:
	            WritePrayInfo((pomelo.area.PrayInfo)value, dest);
	            break;
	        case 382:
	            WritePrayLeftTimePush((pomelo.area.PrayLeftTimePush)value, dest);
	            break;
	        case 383:
	            WriteProcessHelpReliveRequest((pomelo.area.ProcessHelpReliveRequest)value, dest);
	            break;
	        case 384:
	            WriteProcessHelpReliveResponse((pomelo.area.ProcessHelpReliveResponse)value, dest);
	            break;
	        case 385:
	            WriteProcessRelivePush((pomelo.area.ProcessRelivePush)value, dest);
	            break;
	        case 386:
	            WritePvEReliveInfoRequest((pomelo.area.PvEReliveInfoRequest)value, dest);
	            break;
	        case 387:
	            WritePvEReliveInfoResponse((pomelo.area.PvEReliveInfoResponse)value, dest);
	            break;
	        case 388:
	            WritePvEReliveRequest((pomelo.area.PvEReliveRequest)value, dest);
	            break;
	        case 389:
	            WritePvEReliveResponse((pomelo.area.PvEReliveResponse)value, dest);
	            break;
	        // PvP (390) is a prefix of every PvP-prefixed name after it, so it takes the first key
	        // of that run. PvEReliveResponse (389) comes just before it because "pve" < "pvp".
	        case 390:
	            WritePvP((pomelo.area.PvP)value, dest);
	            break;
	        case 391:
	            WritePvPCancelMatchRequest((pomelo.area.PvPCancelMatchRequest)value, dest);
	            break;
	        case 392:
	            WritePvPCancelMatchResponse((pomelo.area.PvPCancelMatchResponse)value, dest);
	            break;
	        case 393:
	            WritePvPDailyRewardRequest((pomelo.area.PvPDailyRewardRequest)value, dest);
	            break;
	        case 394:
	            WritePvPDailyRewardResponse((pomelo.area.PvPDailyRewardResponse)value, dest);
	            break;
	        case 395:
	            WritePvPDetailRequest((pomelo.area.PvPDetailRequest)value, dest);
	            break;
	        case 396:
	            WritePvPDetailResponse((pomelo.area.PvPDetailResponse)value, dest);
	            break;
	        case 397:
	            WritePvPFinishPush((pomelo.area.PvPFinishPush)value, dest);
	            break;
	        case 398:
	            WritePvPHeadPush((pomelo.area.PvPHeadPush)value, dest);
	            break;
	        case 399:
	            WritePvPMatchRequest((pomelo.area.PvPMatchRequest)value, dest);
	            break;
	        case 400:
	            WritePvPMatchResponse((pomelo.area.PvPMatchResponse)value, dest);
	            break;
	        case 401:
	            WritePvPPlayerQuitPush((pomelo.area.PvPPlayerQuitPush)value, dest);
	            break;
	        // Five PvPPlayerReady types sit on 402 to 406. Info comes first, then InitPush, Push,
	        // Request and Response, because "inf" < "ini" < "pu" < "req" < "res" after the shared
	        // stem.
	        case 402:
	            WritePvPPlayerReadyInfo((pomelo.area.PvPPlayerReadyInfo)value, dest);
	            break;
	        case 403:
	            WritePvPPlayerReadyInitPush((pomelo.area.PvPPlayerReadyInitPush)value, dest);
	            break;
	        case 404:
	            WritePvPPlayerReadyPush((pomelo.area.PvPPlayerReadyPush)value, dest);
	            break;
	        case 405:
	            WritePvPPlayerReadyRequest((pomelo.area.PvPPlayerReadyRequest)value, dest);
	            break;
	        case 406:
	            WritePvPPlayerReadyResponse((pomelo.area.PvPPlayerReadyResponse)value, dest);
	            break;
	        case 407:
	            WritePvPPlayerSyncTimePush((pomelo.area.PvPPlayerSyncTimePush)value, dest);
	            break;
	        // PvPResult (408) precedes PvPResultPush (409) by the prefix rule.
	        // PvPPlayerSyncTimePush (407) sits just before both because "pvpp" < "pvpr".
	        case 408:
	            WritePvPResult((pomelo.area.PvPResult)value, dest);
	            break;
	        case 409:
	            WritePvPResultPush((pomelo.area.PvPResultPush)value, dest);
	            break;
	        case 410:
	            WritePvPStarRewardDataRequest((pomelo.area.PvPStarRewardDataRequest)value, dest);
	            break;
	        case 411:
	            WritePvPStarRewardDataResponse((pomelo.area.PvPStarRewardDataResponse)value, dest);
	            break;
	        case 412:
	            WritePvPStarRewardRequest((pomelo.area.PvPStarRewardRequest)value, dest);
	            break;
	        case 413:
	            WritePvPStarRewardResponse((pomelo.area.PvPStarRewardResponse)value, dest);
	            break;
	        case 414:
	            WritePvPStartMatchPush((pomelo.area.PvPStartMatchPush)value, dest);
	            break;
	        case 415:
	            WritePvPStartPush((pomelo.area.PvPStartPush)value, dest);
	            break;
	        case 416:
	            WritePvPStopMatchPush((pomelo.area.PvPStopMatchPush)value, dest);
	            break;
	        case 417:
	            WriteQueryPlayerRequest((pomelo.area.QueryPlayerRequest)value, dest);
	            break;
	        case 418:
	            WriteQueryPlayerResponse((pomelo.area.QueryPlayerResponse)value, dest);
	            break;
	        case 419:
	            WritequickJoinMokuTeamRequest((pomelo.area.quickJoinMokuTeamRequest)value, dest);
	            break;
	        case 420:
	            WritequickJoinMokuTeamResponse((pomelo.area.quickJoinMokuTeamResponse)value, dest);
	            break;
	        // QuitMokuDungeonRequest (421) and quitMokuTeamResponse (422) are neighbours because
	        // "quitmokud" < "quitmokut". They follow quickJoinMokuTeam (419–420) because "quic" <
	        // "quit".
	        case 421:
	            WriteQuitMokuDungeonRequest((pomelo.area.QuitMokuDungeonRequest)value, dest);
	            break;
	        case 422:
	            WritequitMokuTeamResponse((pomelo.area.quitMokuTeamResponse)value, dest);
	            break;
	        case 423:
	            WriteRankGuild((pomelo.area.RankGuild)value, dest);
	            break;
	        case 424:
	            WriteReadRechargeOrderRequest((pomelo.area.ReadRechargeOrderRequest)value, dest);
	            break;
	        case 425:
	            WriteReadRechargeOrderResponse((pomelo.area.ReadRechargeOrderResponse)value, dest);
	            break;
	        // readyMokuRequest (426) follows ReadRechargeOrderResponse (425) because "readr" <
	        // "ready". ReadyRequest (429) comes after readyMokuStateChange (428) because "readym"
	        // < "readyr".
	        case 426:
	            WritereadyMokuRequest((pomelo.area.readyMokuRequest)value, dest);
	            break;
	        case 427:
	            WritereadyMokuResponse((pomelo.area.readyMokuResponse)value, dest);
	            break;
	        case 428:
	            WritereadyMokuStateChange((pomelo.area.readyMokuStateChange)value, dest);
	            break;
	        case 429:
	            WriteReadyRequest((pomelo.area.ReadyRequest)value, dest);
	            break;
	        case 430:
	            WriteReadyResponse((pomelo.area.ReadyResponse)value, dest);
	            break;
	        case 431:
	            WriteReceiveEpicRequest((pomelo.area.ReceiveEpicRequest)value, dest);
	            break;
	        case 432:
	            WriteReceiveEpicResponse((pomelo.area.ReceiveEpicResponse)value, dest);
	            break;
	        case 433:
	            WriteRecentChatRequest((pomelo.area.RecentChatRequest)value, dest);
	            break;
	        case 434:
	            WriteRecentChatResponse((pomelo.area.RecentChatResponse)value, dest);
	            break;
	        case 435:
	            WriteRechargeCardInfo((pomelo.area.RechargeCardInfo)value, dest);
	            break;
	        // ReChargeInfo (436) follows RechargeCardInfo (435) because the order ignores case:
	        // "rechargec" < "rechargei". RechargeOrderPush (437) follows because "rechargei" <
	        // "rechargeo".
	        case 436:
	            WriteReChargeInfo((pomelo.area.ReChargeInfo)value, dest);
	            break;
	        case 437:
	            WriteRechargeOrderPush((pomelo.area.RechargeOrderPush)value, dest);
	            break;
	        case 438:
	            WriteRechargeUnreadOrderInfo((pomelo.area.RechargeUnreadOrderInfo)value, dest);
	            break;
	        case 439:
	            WriteRechargeUnreadOrderPush((pomelo.area.RechargeUnreadOrderPush)value, dest);
	            break;
	        case 440:
	            WriteRedHotFuncNumPush((pomelo.area.RedHotFuncNumPush)value, dest);
	            break;
	        case 441:
	            WriteRedPointPush((pomelo.area.RedPointPush)value, dest);
	            break;
	        case 442:
	            WriteRefinePetRequest((pomelo.area.RefinePetRequest)value, dest);
	            break;
	        case 443:
	            WriteRefinePetResponse((pomelo.area.RefinePetResponse)value, dest);
	            break;
	        case 444:
	            WriteRefreshRewardTaskRequest((pomelo.area.RefreshRewardTaskRequest)value, dest);
	            break;
	        case 445:
	            WriteRefreshRewardTaskResponse((pomelo.area.RefreshRewardTaskResponse)value, dest);
	            break;
	        case 446:
	            WriteRelationChangeRequest((pomelo.area.RelationChangeRequest)value, dest);
	            break;
	        case 447:
	            WriteRelationChangeResponse((pomelo.area.RelationChangeResponse)value, dest);
	            break;
	        // RelationCount (448) precedes RelationCountChangePush (449) by the prefix rule.
	        // RelationDetailRequest (450) follows because "relationc" < "relationd".
	        case 448:
	            WriteRelationCount((pomelo.area.RelationCount)value, dest);
	            break;
	        case 449:
	            WriteRelationCountChangePush((pomelo.area.RelationCountChangePush)value, dest);
	            break;
	        case 450:
	            WriteRelationDetailRequest((pomelo.area.RelationDetailRequest)value, dest);
	            break;
	        case 451:
	            WriteRelationDetailResponse((pomelo.area.RelationDetailResponse)value, dest);
	            break;
	        case 452:
	            WriteRelationListPush((pomelo.area.RelationListPush)value, dest);
	            break;
	        case 453:
	            WriteRelationListRequest((pomelo.area.RelationListRequest)value, dest);
	            break;
	        case 454:
	            WriteRelationListResponse((pomelo.area.RelationListResponse)value, dest);
	            break;
	        case 455:
	            WriteRelationOneKeyChangeRequest((pomelo.area.RelationOneKeyChangeRequest)value, dest);
	            break;
	        case 456:
	            WriteRelationOneKeyChangeResponse((pomelo.area.RelationOneKeyChangeResponse)value, dest);
	            break;
	        case 457:
	            WriteRelationUpdatePush((pomelo.area.RelationUpdatePush)value, dest);
	            break;
	        // RelivePush, ReliveRequest and ReliveResponse take 458 to 460 in Push / Request /
	        // Response order. RemainTimePush (461) follows because "rel" < "rem".
	        case 458:
	            WriteRelivePush((pomelo.area.RelivePush)value, dest);
	            break;
	        case 459:
	            WriteReliveRequest((pomelo.area.ReliveRequest)value, dest);
	            break;
	        case 460:
	            WriteReliveResponse((pomelo.area.ReliveResponse)value, dest);
	            break;
	        case 461:
	            WriteRemainTimePush((pomelo.area.RemainTimePush)value, dest);
	            break;
	        case 462:
	            WriteRemoveCloseFriendRequest((pomelo.area.RemoveCloseFriendRequest)value, dest);
	            break;
	        case 463:
	            WriteRemoveCloseFriendResponse((pomelo.area.RemoveCloseFriendResponse)value, dest);
	            break;
	        case 464:
	            WriteRemoveEventPush((pomelo.area.RemoveEventPush)value, dest);
	            break;
	        case 465:
	            WriteRemoveRecentRequest((pomelo.area.RemoveRecentRequest)value, dest);
	            break;
	        case 466:
	            WriteRemoveRecentResponse((pomelo.area.RemoveRecentResponse)value, dest);
	            break;
	        case 467:
	            WriteRemoveSceneEventPush((pomelo.area.RemoveSceneEventPush)value, dest);
	            break;
	        case 468:
	            WriteResetExploreRequest((pomelo.area.ResetExploreRequest)value, dest);
	            break;
	        case 469:
	            WriteResetExploreResponse((pomelo.area.ResetExploreResponse)value, dest);
	            break;
	        case 470:
	            WriteResourceDownloadPush((pomelo.area.ResourceDownloadPush)value, dest);
	            break;
	        case 471:
	            WriteRewardPush((pomelo.area.RewardPush)value, dest);
	            break;
	        case 472:
	            WriteRewardTasksInfoRequest((pomelo.area.RewardTasksInfoRequest)value, dest);
	            break;
	        case 473:
	            WriteRewardTasksInfoResponse((pomelo.area.RewardTasksInfoResponse)value, dest);
	            break;
	        case 474:
	            WriteRoleOnOffPush((pomelo.area.RoleOnOffPush)value, dest);
	            break;
	        case 475:
	            WriteRollDiceRequest((pomelo.area.RollDiceRequest)value, dest);
	            break;
	        case 476:
	            WriteRollDiceResponse((pomelo.area.RollDiceResponse)value, dest);
	            break;
	        case 477:
	            WriteSaveUnitRequest((pomelo.area.SaveUnitRequest)value, dest);
	            break;
	        case 478:
	            WriteSaveUnitResponse((pomelo.area.SaveUnitResponse)value, dest);
	            break;
	        case 479:
	            WriteSceneEventPush((pomelo.area.SceneEventPush)value, dest);
	            break;
	        case 480:
	            WriteSeePush((pomelo.area.SeePush)value, dest);
	            break;
	        case 481:
	            WriteselectFlopRequest((pomelo.area.selectFlopRequest)value, dest);
	            break;
	        case 482:
	            WriteselectFlopResponse((pomelo.area.selectFlopResponse)value, dest);
	            break;
	        case 483:
	            WriteSelectTaskPetRequest((pomelo.area.SelectTaskPetRequest)value, dest);
	            break;
	        case 484:
	            WriteSelectTaskPetResponse((pomelo.area.SelectTaskPetResponse)value, dest);
	            break;
	        case 485:
	            WriteSendChatItemRequest((pomelo.area.SendChatItemRequest)value, dest);
	            break;
	        case 486:
	            WriteSendChatItemResponse((pomelo.area.SendChatItemResponse)value, dest);
	            break;
	        case 487:
	            WriteSendCommonTipPush((pomelo.area.SendCommonTipPush)value, dest);
	            break;
	        case 488:
	            WriteSendGMCmdRequest((pomelo.area.SendGMCmdRequest)value, dest);
	            break;
	        case 489:
	            WriteSendGMCmdResponse((pomelo.area.SendGMCmdResponse)value, dest);
	            break;
	        case 490:
	            WriteSendHornChatRequest((pomelo.area.SendHornChatRequest)value, dest);
	            break;
	        case 491:
	            WriteSendHornChatResponse((pomelo.area.SendHornChatResponse)value, dest);
	            break;
	        case 492:
	            WriteShowGuildBattleIconPush((pomelo.area.ShowGuildBattleIconPush)value, dest);
	            break;
	        // SingelDungeonDetailInfo (493) precedes SingleDungeonDataRequest (494) because
	        // "singe" < "singl". The key order follows the names as spelled.
	        case 493:
	            WriteSingelDungeonDetailInfo((pomelo.area.SingelDungeonDetailInfo)value, dest);
	            break;
	        case 494:
	            WriteSingleDungeonDataRequest((pomelo.area.SingleDungeonDataRequest)value, dest);
	            break;
	        case 495:
	            WriteSingleDungeonDataResponse((pomelo.area.SingleDungeonDataResponse)value, dest);
	            break;
	        case 496:
	            WriteSingleDungeonEnterByIDRequest((pomelo.area.SingleDungeonEnterByIDRequest)value, dest);
	            break;
	        case 497:
	            WriteSingleDungeonEnterByIDResponse((pomelo.area.SingleDungeonEnterByIDResponse)value, dest);
	            break;
	        case 498:
	            WriteSingleDungeonEnterRequest((pomelo.area.SingleDungeonEnterRequest)value, dest);
	            break;
	        case 499:
	            WriteSingleDungeonEnterResponse((pomelo.area.SingleDungeonEnterResponse)value, dest);
	            break;
	        case 500:
	            WriteSingleDungeonFinishRequest((pomelo.area.SingleDungeonFinishRequest)value, dest);
	            break;
	        case 501:
	            WriteSingleDungeonFinishResponse((pomelo.area.SingleDungeonFinishResponse)value, dest);
	            break;
	        case 502:
	            WritesingleModeMokuStartRequest((pomelo.area.singleModeMokuStartRequest)value, dest);
	            break;
	        case 503:
	            WritesingleModeMokuStartResponse((pomelo.area.singleModeMokuStartResponse)value, dest);
	            break;
	        // skillIteamExp (504) follows singleModeMokuStartResponse (503) because "si" < "sk".
	        // SoloDailyReward (505) comes next because "sk" < "so".
	        case 504:
	            WriteskillIteamExp((pomelo.area.skillIteamExp)value, dest);
	            break;
	        case 505:
	            WriteSoloDailyReward((pomelo.area.SoloDailyReward)value, dest);
	            break;
	        case 506:
	            WriteSoloJoinRewardRequest((pomelo.area.SoloJoinRewardRequest)value, dest);
	            break;
	        case 507:
	            WriteSoloJoinRewardResponse((pomelo.area.SoloJoinRewardResponse)value, dest);
	            break;
	        case 508:
	            WriteSoloRankRewardInfo((pomelo.area.SoloRankRewardInfo)value, dest);
	            break;
	        case 509:
	            WriteSoloRankRewardRequest((pomelo.area.SoloRankRewardRequest)value, dest);
	            break;
	        case 510:
	            WriteSoloRankRewardResponse((pomelo.area.SoloRankRewardResponse)value, dest);
	            break;
	        // SOSCancelPush (511), SOSPush (512), SosRequest (513) and SosResponse (514) form one
	        // group because case is ignored. They follow SoloRankRewardResponse (510) because
	        // "sol" < "sos".
	        case 511:
	            WriteSOSCancelPush((pomelo.area.SOSCancelPush)value, dest);
	            break;
	        case 512:
	            WriteSOSPush((pomelo.area.SOSPush)value, dest);
	            break;
	        case 513:
	            WriteSosRequest((pomelo.area.SosRequest)value, dest);
	            break;
	        case 514:
	            WriteSosResponse((pomelo.area.SosResponse)value, dest);
	            break;
	        case 515:
	            WriteStarArrayEmbattleRequest((pomelo.area.StarArrayEmbattleRequest)value, dest);
	            break;
	        case 516:
	            WriteStarArrayEmbattleResponse((pomelo.area.StarArrayEmbattleResponse)value, dest);
	            break;
	        case 517:
	            WriteStarArrayOneKeyEmbattleRequest((pomelo.area.StarArrayOneKeyEmbattleRequest)value, dest);
	            break;
	        case 518:
	            WriteStarArrayOneKeyEmbattleResponse((pomelo.area.StarArrayOneKeyEmbattleResponse)value, dest);
	            break;
	        case 519:
	            WriteStarArrayOneKeyOutBattleRequest((pomelo.area.StarArrayOneKeyOutBattleRequest)value, dest);
	            break;
	        case 520:
	            WriteStarArrayOneKeyOutBattleResponse((pomelo.area.StarArrayOneKeyOutBattleResponse)value, dest);
	            break;
	        case 521:
	            WriteStarArrayOutBattleRequest((pomelo.area.StarArrayOutBattleRequest)value, dest);
	            break;
	        case 522:
	            WriteStarArrayOutBattleResponse((pomelo.area.StarArrayOutBattleResponse)value, dest);
	            break;
	        case 523:
	            WriteStarArrayUnlockRequest((pomelo.area.StarArrayUnlockRequest)value, dest);
	            break;
	        case 524:
	            WriteStarArrayUnlockResponse((pomelo.area.StarArrayUnlockResponse)value, dest);
	            break;
	        case 525:
	            WriteStarAwardInfo((pomelo.area.StarAwardInfo)value, dest);
	            break;
	        case 526:
	            WriteStarData((pomelo.area.StarData)value, dest);
	            break;
	        case 527:
	            WriteStarDataDesc((pomelo.area.StarDataDesc)value, dest);
	            break;
	        case 528:
	            WriteStarDesc((pomelo.area.StarDesc)value, dest);
	            break;
	        case 529:
	            WriteStarNumGetRequest((pomelo.area.StarNumGetRequest)value, dest);
	            break;
	        case 530:
	            WriteStarNumGetResponse((pomelo.area.StarNumGetResponse)value, dest);
	            break;
	        case 531:
	            WriteStarNumInitRequest((pomelo.area.StarNumInitRequest)value, dest);
	            break;
	        case 532:
	            WriteStarNumInitResponse((pomelo.area.StarNumInitResponse)value, dest);
	            break;
	        case 533:
	            WriteStarReward((pomelo.area.StarReward)value, dest);
	            break;
	        // startDungeonRequest (534) follows StarReward (533) because "starr" < "start".
	        // StartGuildBattlePush (536) comes after startDungeonResponse (535) because "startd" <
	        // "startg".
	        case 534:
	            WritestartDungeonRequest((pomelo.area.startDungeonRequest)value, dest);
	            break;
	        case 535:
	            WritestartDungeonResponse((pomelo.area.startDungeonResponse)value, dest);
	            break;
	        case 536:
	            WriteStartGuildBattlePush((pomelo.area.StartGuildBattlePush)value, dest);
	            break;
	        case 537:
	            WritestartMokuDungeonRequest((pomelo.area.startMokuDungeonRequest)value, dest);
	            break;
	        case 538:
	            WritestartMokuDungeonResponse((pomelo.area.startMokuDungeonResponse)value, dest);
	            break;
	        case 539:
	            WriteStartPush((pomelo.area.StartPush)value, dest);
	            break;
	        case 540:
	            WriteStartRequest((pomelo.area.StartRequest)value, dest);
	            break;
	        case 541:
	            WriteStartResponse((pomelo.area.StartResponse)value, dest);
	            break;
	        case 542:
	            WriteStartUseItemRequest((pomelo.area.StartUseItemRequest)value, dest);
	            break;
	        case 543:
	            WriteStartUseItemResponse((pomelo.area.StartUseItemResponse)value, dest);
	            break;
	        // stepAwardInfoRequest (544) follows StartUseItemResponse (543) because "sta" < "ste".
	        // StopUseItemRequest (546) comes next because "ste" < "sto".
	        case 544:
	            WritestepAwardInfoRequest((pomelo.area.stepAwardInfoRequest)value, dest);
	            break;
	        case 545:
	            WritestepAwardInfoResponse((pomelo.area.stepAwardInfoResponse)value, dest);
	            break;
	        case 546:
	            WriteStopUseItemRequest((pomelo.area.StopUseItemRequest)value, dest);
	            break;
	        case 547:
	            WriteStopUseItemResponse((pomelo.area.StopUseItemResponse)value, dest);
	            break;
	        case 548:
	            WriteSubmitMainTaskItemRequest((pomelo.area.SubmitMainTaskItemRequest)value, dest);
	            break;
	        case 549:
	            WriteSubmitMainTaskItemResponse((pomelo.area.SubmitMainTaskItemResponse)value, dest);
	            break;
	        case 550:
	            WriteSubmitTaskItemRequest((pomelo.area.SubmitTaskItemRequest)value, dest);
	            break;
	        case 551:
	            WriteSubmitTaskItemResponse((pomelo.area.SubmitTaskItemResponse)value, dest);
	            break;
	        // Here the Response comes before the Request. syncMokuMemInfoResponse (552) sorts
	        // before SyncMokuMemRequest (553) because after "syncmokumem" the next letters are 'i'
	        // and 'r'.
	        case 552:
	            WritesyncMokuMemInfoResponse((pomelo.area.syncMokuMemInfoResponse)value, dest);
	            break;
	        case 553:
	            WriteSyncMokuMemRequest((pomelo.area.SyncMokuMemRequest)value, dest);
	            break;
	        case 554:
	            WriteTaskListPush((pomelo.area.TaskListPush)value, dest);
	            break;
	        case 555:
	            WriteTaskUnitPush((pomelo.area.TaskUnitPush)value, dest);
	            break;
	        case 556:
	            WriteTaskUpdatePush((pomelo.area.TaskUpdatePush)value, dest);
	            break;
	        case 557:
	            WriteTeamDetailRequest((pomelo.area.TeamDetailRequest)value, dest);
	            break;
	        case 558:
	            WriteTeamDetailResponse((pomelo.area.TeamDetailResponse)value, dest);
	            break;
	        case 559:
	            WriteteamDungeonDataRequest((pomelo.area.teamDungeonDataRequest)value, dest);
	            break;
	        case 560:
	            WriteteamDungeonDataResponse((pomelo.area.teamDungeonDataResponse)value, dest);
	            break;
	        case 561:
	            WriteteamDungeonDetailInfo((pomelo.area.teamDungeonDetailInfo)value, dest);
	            break;
	        case 562:
	            WriteteamDungeonFinishResponse((pomelo.area.teamDungeonFinishResponse)value, dest);
	            break;
	        case 563:
	            WriteteamDungeonNewInfo((pomelo.area.teamDungeonNewInfo)value, dest);
	            break;
	        case 564:
	            WriteteamDungeonNewRequest((pomelo.area.teamDungeonNewRequest)value, dest);
	            break;
	        case 565:
	            WriteteamDungeonNewResponse((pomelo.area.teamDungeonNewResponse)value, dest);
	            break;
	        case 566:
	            WriteteamDungeonStepAwardPush((pomelo.area.teamDungeonStepAwardPush)value, dest);
	            break;
	        // TeamHead (567) follows the teamDungeon block (559–566) because "teamd" < "teamh".
	        // tempPackageDataResponse (568) comes next because "tea" < "tem".
	        case 567:
	            WriteTeamHead((pomelo.area.TeamHead)value, dest);
	            break;
	        case 568:
	            WritetempPackageDataResponse((pomelo.area.tempPackageDataResponse)value, dest);
	            break;
	        case 569:
	            WriteTimPush((pomelo.area.TimPush)value, dest);
	            break;
	        case 570:
	            WriteTransmitRequest((pomelo.area.TransmitRequest)value, dest);
	            break;
	        case 571:
	            WriteTransmitResponse((pomelo.area.TransmitResponse)value, dest);
	            break;
	        case 572:
	            WriteTryPlayer((pomelo.area.TryPlayer)value, dest);
	            break;
	        case 573:
	            WriteTryPush((pomelo.area.TryPush)value, dest);
	            break;
	        case 574:
	            WriteTryRequest((pomelo.area.TryRequest)value, dest);
	            break;
	        case 575:
	            WriteTryResponse((pomelo.area.TryResponse)value, dest);
	            break;
	        case 576:
	            WriteUnlockBagInfo((pomelo.area.UnlockBagInfo)value, dest);
	            break;
	        case 577:
	            WriteUpdateCardInfoRequest((pomelo.area.UpdateCardInfoRequest)value, dest);
	            break;
	        case 578:
	            WriteUpdateCardInfoResponse((pomelo.area.UpdateCardInfoResponse)value, dest);
	            break;
	        case 579:
	            WriteUpdatePetCarryCountPush((pomelo.area.UpdatePetCarryCountPush)value, dest);
	            break;
	        case 580:
	            WriteUpdatePetLevelPush((pomelo.area.UpdatePetLevelPush)value, dest);
	            break;
	        case 581:
	            WriteUpdatePetNicknamePush((pomelo.area.UpdatePetNicknamePush)value, dest);
	            break;
	        case 582:
	            WriteUpdatePetRefinePush((pomelo.area.UpdatePetRefinePush)value, dest);
	            break;
	        case 583:
	            WriteUpdatePetSceneInfoPush((pomelo.area.UpdatePetSceneInfoPush)value, dest);
	            break;
	        case 584:
	            WriteUpdatePetSkillPush((pomelo.area.UpdatePetSkillPush)value, dest);
	            break;
	        case 585:
	            WriteUpdatePropertiesPush((pomelo.area.UpdatePropertiesPush)value, dest);
	            break;
	        case 586:
	            WriteUpdateUsedPetPush((pomelo.area.UpdateUsedPetPush)value, dest);
	            break;
	        case 587:
	            WriteUploadPhotoRequest((pomelo.area.UploadPhotoRequest)value, dest);
	            break;
	        case 588:
	            WriteUploadPhotoResponse((pomelo.area.UploadPhotoResponse)value, dest);
	            break;
	        case 589:
	            WriteUseItemRequest((pomelo.area.UseItemRequest)value, dest);
	            break;
	        case 590:
	            WriteUseItemResponse((pomelo.area.UseItemResponse)value, dest);
	            break;
	        case 591:
	            WriteUsePetAptitudeItemRequest((pomelo.area.UsePetAptitudeItemRequest)value, dest);
	            break;
	        case 592:
	            WriteUsePetAptitudeItemResponse((pomelo.area.UsePetAptitudeItemResponse)value, dest);
	            break;
	        case 593:
	            WriteUsePetEggRequest((pomelo.area.UsePetEggRequest)value, dest);
	            break;
	        case 594:
	            WriteUsePetEggResponse((pomelo.area.UsePetEggResponse)value, dest);
	            break;
	        case 595:
	            WriteUsePetExpItemRequest((pomelo.area.UsePetExpItemRequest)value, dest);
	            break;
	        case 596:
	            WriteUsePetExpItemResponse((pomelo.area.UsePetExpItemResponse)value, dest);
	            break;
	        case 597:
	            WriteUsePetGrowthItemRequest((pomelo.area.UsePetGrowthItemRequest)value, dest);
	            break;
	        case 598:
	            WriteUsePetGrowthItemResponse((pomelo.area.UsePetGrowthItemResponse)value, dest);
	            break;
	        case 599:
	            WriteUsePetRefineRequest((pomelo.area.UsePetRefineRequest)value, dest);
	            break;
	        case 600:
	            WriteUsePetRefineResponse((pomelo.area.UsePetRefineResponse)value, dest);
	            break;
	        case 601:
	            WriteUsePetRequest((pomelo.area.UsePetRequest)value, dest);
	            break;
	        case 602:
	            WriteUsePetResponse((pomelo.area.UsePetResponse)value, dest);
	            break;
	        case 603:
	            WriteValuePackagePush((pomelo.area.ValuePackagePush)value, dest);
	            break;
	        case 604:
	            WriteViewRequest((pomelo.area.ViewRequest)value, dest);
	            break;
	        case 605:
	            WriteViewResponse((pomelo.area.ViewResponse)value, dest);
	            break;
	        case 606:
	            WriteVipInfo((pomelo.area.VipInfo)value, dest);
	            break;
	        // VSHead (607) follows VipInfo (606) because "vi" < "vs". WareRoomCsvInfo (609) closes
	        // the pomelo.area range.
	        case 607:
	            WriteVSHead((pomelo.area.VSHead)value, dest);
	            break;
	        case 608:
	            WriteVSPush((pomelo.area.VSPush)value, dest);
	            break;
	        case 609:
	            WriteWareRoomCsvInfo((pomelo.area.WareRoomCsvInfo)value, dest);
	            break;
	        // Key 610 starts pomelo.attribute, keys 610 to 612. The area types come first because,
	        // after "pomelo.", "ar" < "at".
	        case 610:
	            WriteAttrInfo((pomelo.attribute.AttrInfo)value, dest);
	            break;
	        case 611:
	            WriteAttrSystem((pomelo.attribute.AttrSystem)value, dest);
	            break;
	        case 612:
	            WriteFinalAttr((pomelo.attribute.FinalAttr)value, dest);
	            break;
	        // pomelo.connector takes keys 613 to 633, 21 types. BindPlayerRequest is the first
	        // because 'b' is the lowest first letter among them.
	        case 613:
	            WriteBindPlayerRequest((pomelo.connector.BindPlayerRequest)value, dest);
	            break;
	        case 614:
	            WriteBindPlayerResponse((pomelo.connector.BindPlayerResponse)value, dest);
	            break;
	        // pomelo.connector.ClientInfoR (615) must not be confused with pomelo.area.ClientInfoP
	        // at 59. The namespace in the cast keeps them apart.
	        case 615:
	            WriteClientInfoR((pomelo.connector.ClientInfoR)value, dest);
	            break;
	        case 616:
	            WriteColorConfigInfo((pomelo.connector.ColorConfigInfo)value, dest);
	            break;
	        // CreatePlayerAvatarInfoNew (617) is a connector type.
	        // pomelo.player.CreatePlayerAvatarInfo is another type at 669, so the two never share
	        // a writer.
	        case 617:
	            WriteCreatePlayerAvatarInfoNew((pomelo.connector.CreatePlayerAvatarInfoNew)value, dest);
	            break;
	        case 618:
	            WriteCreatePlayerRequest((pomelo.connector.CreatePlayerRequest)value, dest);
	            break;
	        case 619:
	            WriteCreatePlayerResponse((pomelo.connector.CreatePlayerResponse)value, dest);
	            break;
	        case 620:
	            WriteCreateRoleModelInfo((pomelo.connector.CreateRoleModelInfo)value, dest);
	            break;
	        case 621:
	            WriteEnterWaitPush((pomelo.connector.EnterWaitPush)value, dest);
	            break;
	        case 622:
	            WriteEntryRequest((pomelo.connector.EntryRequest)value, dest);
	            break;
	        case 623:
	            WriteEntryResponse((pomelo.connector.EntryResponse)value, dest);
	            break;
	        case 624:
	            WriteGetRandomNameRequest((pomelo.connector.GetRandomNameRequest)value, dest);
	            break;
	        case 625:
	            WriteGetRandomNameResponse((pomelo.connector.GetRandomNameResponse)value, dest);
	            break;
	        case 626:
	            WriteModelConfigInfo((pomelo.connector.ModelConfigInfo)value, dest);
	            break;
	        case 627:
	            WriteOnGetCreatePlayerConfigRequest((pomelo.connector.OnGetCreatePlayerConfigRequest)value, dest);
	            break;
	        case 628:
	            WriteOnGetCreatePlayerConfigResponse((pomelo.connector.OnGetCreatePlayerConfigResponse)value, dest);
	            break;
	        // Worked dispatch: key 629 with a PingRequest value casts it and calls
	        // WritePingRequest. If key 630 arrives with that same PingRequest, the cast to
	        // PingResponse throws InvalidCastException before anything is written.
	        case 629:
	            WritePingRequest((pomelo.connector.PingRequest)value, dest);
	            break;
	        case 630:
	            WritePingResponse((pomelo.connector.PingResponse)value, dest);
	            break;
	        case 631:
	            WritePositionModelConfigInfo((pomelo.connector.PositionModelConfigInfo)value, dest);
	            break;
	        case 632:
	            WriteReconnectRequest((pomelo.connector.ReconnectRequest)value, dest);
	            break;
	        case 633:
	            WriteReconnectResponse((pomelo.connector.ReconnectResponse)value, dest);
	            break;
	        // EffectPropertyStruct sits directly in pomelo, not in a sub-namespace. Its full name
	        // "pomelo.EffectPropertyStruct" sorts between connector and gate because "c" < "e" <
	        // "g", which gives it key 634.
	        case 634:
	            WriteEffectPropertyStruct((pomelo.EffectPropertyStruct)value, dest);
	            break;
	        // pomelo.gate holds two keys, 635 and 636, for QueryEntryRequest and
	        // QueryEntryResponse.
	        case 635:
	            WriteQueryEntryRequest((pomelo.gate.QueryEntryRequest)value, dest);
	            break;
	        case 636:
	            WriteQueryEntryResponse((pomelo.gate.QueryEntryResponse)value, dest);
	            break;
	        // pomelo.item runs from 637 to 654, 18 types. AvatarEffectInfo comes before
	        // AvatarModelInfo because 'e' < 'm'.
	        case 637:
	            WriteAvatarEffectInfo((pomelo.item.AvatarEffectInfo)value, dest);
	            break;
	        case 638:
	            WriteAvatarModelInfo((pomelo.item.AvatarModelInfo)value, dest);
	            break;
	        case 639:
	            WriteCheckUpCostInfo((pomelo.item.CheckUpCostInfo)value, dest);
	            break;
	        // pomelo.item.CostList (640) is separate from pomelo.area.Cost (66). The writer named
	        // here takes only the item type.
	        case 640:
	            WriteCostList((pomelo.item.CostList)value, dest);
	            break;
	        case 641:
	            WriteGemsInItem((pomelo.item.GemsInItem)value, dest);
	            break;
	        case 642:
	            WriteItemDetailInfoNew((pomelo.item.ItemDetailInfoNew)value, dest);
	            break;
	        case 643:
	            WriteItemEventInfo((pomelo.item.ItemEventInfo)value, dest);
	            break;
	        case 644:
	            WriteItemMarryInfo((pomelo.item.ItemMarryInfo)value, dest);
	            break;
	        case 645:
	            WriteItemMoneyInfo((pomelo.item.ItemMoneyInfo)value, dest);
	            break;
	        case 646:
	            WriteItemMoneyList((pomelo.item.ItemMoneyList)value, dest);
	            break;
	        case 647:
	            WriteItemPetEggAptitude((pomelo.item.ItemPetEggAptitude)value, dest);
	            break;
	        case 648:
	            WriteItemPetEggInfo((pomelo.item.ItemPetEggInfo)value, dest);
	            break;
	        case 649:
	            WriteMoneyInfo((pomelo.item.MoneyInfo)value, dest);
	            break;
	        case 650:
	            WritePrizeList((pomelo.item.PrizeList)value, dest);
	            break;
	        case 651:
	            WriteRefineBuffInfo((pomelo.item.RefineBuffInfo)value, dest);
	            break;
	        case 652:
	            WriteSuitEffectInfo((pomelo.item.SuitEffectInfo)value, dest);
	            break;
	        case 653:
	            WriteSuitEquipInfo((pomelo.item.SuitEquipInfo)value, dest);
	            break;
	        case 654:
	            WriteSuitInfo((pomelo.item.SuitInfo)value, dest);
	            break;
	        // pomelo.itemCommon (655–657) comes after all of pomelo.item. In "pomelo.item."
	        // against "pomelo.itemCommon", the '.' character sorts below 'c', so the shorter
	        // namespace's types all go first.
	        case 655:
	            WriteOpenConsumptionDetail((pomelo.itemCommon.OpenConsumptionDetail)value, dest);
	            break;
	        case 656:
	            WriteOpenCostList((pomelo.itemCommon.OpenCostList)value, dest);
	            break;
	        case 657:
	            WriteOpenMoneyInfo((pomelo.itemCommon.OpenMoneyInfo)value, dest);
	            break;
	        // ObjectProperty also sits directly in pomelo. "pomelo.ObjectProperty" falls between
	        // itemCommon and pet because "i" < "o" < "p", which gives key 658.
	        case 658:
	            WriteObjectProperty((pomelo.ObjectProperty)value, dest);
	            break;
	        // pomelo.pet spans 659 to 668, ten types. Pet (659) is a prefix of PetAptitude and the
	        // other Pet names, so it comes first.
	        case 659:
	            WritePet((pomelo.pet.Pet)value, dest);
	            break;
	        case 660:
	            WritePetAptitude((pomelo.pet.PetAptitude)value, dest);
	            break;
	        case 661:
	            WritePetChat((pomelo.pet.PetChat)value, dest);
	            break;
	        case 662:
	            WritePetInfo((pomelo.pet.PetInfo)value, dest);
	            break;
	        case 663:
	            WritePetSceneInfo((pomelo.pet.PetSceneInfo)value, dest);
	            break;
	        case 664:
	            WritePetSkill((pomelo.pet.PetSkill)value, dest);
	            break;
	        case 665:
	            WritePetSkillInfo((pomelo.pet.PetSkillInfo)value, dest);
	            break;
	        case 666:
	            WritePetSkillItemInfo((pomelo.pet.PetSkillItemInfo)value, dest);
	            break;
	        // StarArrayArrayInfo (667) precedes StarArrayInfo (668) because after "StarArray" the
	        // next letters are 'a' and 'i'.
	        case 667:
	            WriteStarArrayArrayInfo((pomelo.pet.StarArrayArrayInfo)value, dest);
	            break;
	        case 668:
	            WriteStarArrayInfo((pomelo.pet.StarArrayInfo)value, dest);
	            break;
	        // pomelo.player holds 669 to 672. CreatePlayerAvatarInfo leads because 'c' < 'p'.
	        case 669:
	            WriteCreatePlayerAvatarInfo((pomelo.player.CreatePlayerAvatarInfo)value, dest);
	            break;
	        case 670:
	            WritePlayer((pomelo.player.Player)value, dest);
	            break;
	        case 671:
	            WritePlayerBasic((pomelo.player.PlayerBasic)value, dest);
	            break;
	        case 672:
	            WritePlayerWeaponInfo((pomelo.player.PlayerWeaponInfo)value, dest);
	            break;
	        // PropertyStruct is the third type placed directly under pomelo.
	        // "pomelo.PropertyStruct" sits after pomelo.player because "pl" < "pr" and before
	        // relation, giving 673.
	        case 673:
	            WritePropertyStruct((pomelo.PropertyStruct)value, dest);
	            break;
	        // pomelo.relation holds 674 to 677. RelationOP (677) follows RelationCard (676)
	        // because "relationc" < "relationo".
	        case 674:
	            WritePhoto((pomelo.relation.Photo)value, dest);
	            break;
	        case 675:
	            WriteRelation((pomelo.relation.Relation)value, dest);
	            break;
	        case 676:
	            WriteRelationCard((pomelo.relation.RelationCard)value, dest);
	            break;
	        case 677:
	            WriteRelationOP((pomelo.relation.RelationOP)value, dest);
	            break;
	        // pomelo.rewardTask has two keys, 678 and 679. Its names "RewardTask" and "TaskInfo"
	        // are separate from pomelo.area.RewardTasksInfoRequest at 472.
	        case 678:
	            WriteRewardTask((pomelo.rewardTask.RewardTask)value, dest);
	            break;
	        case 679:
	            WriteTaskInfo((pomelo.rewardTask.TaskInfo)value, dest);
	            break;
	        // pomelo.skill runs from 680 to 685. The ActiveRuneInfo and ActiveShortCutInfo pair
	        // leads because "activer" < "actives".
	        case 680:
	            WriteActiveRuneInfo((pomelo.skill.ActiveRuneInfo)value, dest);
	            break;
	        case 681:
	            WriteActiveShortCutInfo((pomelo.skill.ActiveShortCutInfo)value, dest);
	            break;
	        case 682:
	            WriteRuneInfo((pomelo.skill.RuneInfo)value, dest);
	            break;
	        case 683:
	            WriteShortCutManager((pomelo.skill.ShortCutManager)value, dest);
	            break;
	        case 684:
	            WriteSkillBasicInfo((pomelo.skill.SkillBasicInfo)value, dest);
	            break;
	        case 685:
	            WriteSkillInfo((pomelo.skill.SkillInfo)value, dest);
	            break;
	        // pomelo.task holds 686 to 690. pomelo.task.Task (689) is its own type, not one of the
	        // area types whose names begin with Task, such as TaskListPush at 554.
	        case 686:
	            WriteEpicTask((pomelo.task.EpicTask)value, dest);
	            break;
	        case 687:
	            WriteItemShow((pomelo.task.ItemShow)value, dest);
	            break;
	        case 688:
	            WriteSubEpicTask((pomelo.task.SubEpicTask)value, dest);
	            break;
	        case 689:
	            WriteTask((pomelo.task.Task)value, dest);
	            break;
	        case 690:
	            WriteTaskOP((pomelo.task.TaskOP)value, dest);
	            break;
	        // pomelo.title holds 691 and 692. Title precedes TitleGroup by the prefix rule.
	        case 691:
	            WriteTitle((pomelo.title.Title)value, dest);
	            break;
	        case 692:
	            WriteTitleGroup((pomelo.title.TitleGroup)value, dest);
	            break;
	        // pomelo.Void gets the highest key, 693, because "t" < "v" puts title ahead of it.
	        // Keys 0 to 693 give 694 cases in all.
	        case 693:
	            WriteVoid((pomelo.Void)value, dest);
	            break;
        // Any key with no matching case, such as a negative key or 694 and above, ends here. The
        // method then returns normally: no exception is raised and nothing is written to dest for
        // the value, so the caller receives no sign that it was dropped.
        default:
            break;
        }
    }
}
