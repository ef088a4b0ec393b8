/*
 * Holds the local player's state: identity, scene and team fields, a dictionary of attribute
 * values keyed by NotiFyStatus, the current seek (auto-travel) target, and static transport state.
 * initConnect fills it from the server's bind response through ReadPlayerInfo and then optionally
 * loads the scene. When the client runs without a network, the constructor fills it with InitMocks
 * instead. Attribute writes go through SetAttribute, which tells the IObserver subscribers only
 * when its notify flag is set. Seek records a target scene and position, and CheckSeek later
 * resumes travel from that stored state.
 */
using UnityEngine;
using System.Collections.Generic;
using SLua;
using pomelo.area;
using Pomelo.DotNetClient;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone;

public class UserDatas : ISubject<UserDatas>
{
	public UserDatas()
	{
		// InitMocks can run before the map below is filled because SetAttribute writes to
		// mAttributes, whose field initializer has already run when the constructor body starts.
		if(!TianyuNetManage.Instance.IsNet)
			InitMocks();
		
		// The server-side key strings on the left (for example "Wis", "Vit") map onto NotiFyStatus
		// values whose names differ (INT, STA). The map is static, so all instances share it.
		mKeyToAttrMap.Add("level", NotiFyStatus.LEVEL);
		mKeyToAttrMap.Add("exp", NotiFyStatus.EXP);	
		mKeyToAttrMap.Add("needExp", NotiFyStatus.MAXEXP);	
		mKeyToAttrMap.Add("sp", NotiFyStatus.SP);	
		mKeyToAttrMap.Add("rank", NotiFyStatus.RANK);	
		mKeyToAttrMap.Add("fame", NotiFyStatus.FAME);	
		mKeyToAttrMap.Add("honor", NotiFyStatus.HONOR);	
		mKeyToAttrMap.Add("godship", NotiFyStatus.GODSHIP);	
		mKeyToAttrMap.Add("contribution", NotiFyStatus.CONTRIBUTION);	
		mKeyToAttrMap.Add("gold", NotiFyStatus.GOLD);	
		mKeyToAttrMap.Add("diamond", NotiFyStatus.DIAMOND);	
		mKeyToAttrMap.Add("vip", NotiFyStatus.VIP);	
		mKeyToAttrMap.Add("hp", NotiFyStatus.HP);	
		mKeyToAttrMap.Add("MaxHP", NotiFyStatus.MAXHP);	
		mKeyToAttrMap.Add("mp", NotiFyStatus.MP);	
		mKeyToAttrMap.Add("MaxMP", NotiFyStatus.MAXMP);	
		mKeyToAttrMap.Add("Str", NotiFyStatus.STR);	
		mKeyToAttrMap.Add("Wis", NotiFyStatus.INT);	
		mKeyToAttrMap.Add("Agi", NotiFyStatus.AGI);	
		mKeyToAttrMap.Add("Spi", NotiFyStatus.SPI);	
		mKeyToAttrMap.Add("Vit", NotiFyStatus.STA);	
		mKeyToAttrMap.Add("MinAtk", NotiFyStatus.MINATTACK);	
		mKeyToAttrMap.Add("MaxAtk", NotiFyStatus.MAXATTACK);	
		mKeyToAttrMap.Add("Def", NotiFyStatus.DEF);	
		mKeyToAttrMap.Add("CriRate", NotiFyStatus.CRIT);	
		mKeyToAttrMap.Add("HitRate", NotiFyStatus.HIT);	
		mKeyToAttrMap.Add("DodgeRate", NotiFyStatus.DODGE);	
		mKeyToAttrMap.Add("Resilience", NotiFyStatus.TOUGHNESS);	
		mKeyToAttrMap.Add("PierceRate", NotiFyStatus.PENETRATION);	
		mKeyToAttrMap.Add("ParryRate", NotiFyStatus.PARRY);	
		mKeyToAttrMap.Add("fightPower", NotiFyStatus.FIGHTPOWER);	
		mKeyToAttrMap.Add("mastery", NotiFyStatus.MASTERYS);
		mKeyToAttrMap.Add("offline", NotiFyStatus.OFFLINE);
		mKeyToAttrMap.Add("PowerAtk", NotiFyStatus.POWERATK);
		mKeyToAttrMap.Add("fashions", NotiFyStatus.FASHIONS);
		mKeyToAttrMap.Add("cardIdList", NotiFyStatus.CARDLIST);
		mKeyToAttrMap.Add("serverId", NotiFyStatus.ServerID);
	}
	
	/// <summary>
	/// Members number upward from ID = 0, so LEVEL is 3, EXP 4 and so on; MAX is the last member
	/// and serves as Notify's default status.
	/// </summary>
	public enum NotiFyStatus
	{
		ID=0, 
		USERUD, 
		NAME,
		LEVEL,
		EXP,
		MAXEXP,
		PRO,
		SP,
		RANK,
		FAME,
		HONOR,
		GODSHIP,
		CONTRIBUTION,
		GOLD,
		DIAMOND,
		VIP,
		HP,
		MAXHP,
		MP,
		MAXMP,
		STR,
		INT,
		AGI,
		SPI,
		STA,
		MINATTACK,
		MAXATTACK,
		DEF,
		CRIT,	
		HIT,
		DODGE,
		TOUGHNESS,
		PENETRATION,
		PARRY,
		FIGHTPOWER,
		ROLEBAG,
		EQUIPBAG,
		MASTERYS,
		POWERATK,
		OFFLINE,
		FASHIONS,
		CARDLIST,
		ServerID,
		MAX
	};

	/// <summary>
	/// Filled once per constructor call; nothing in this class reads it back.
	/// </summary>
	private static Dictionary<string, NotiFyStatus> mKeyToAttrMap = new Dictionary<string, NotiFyStatus>();
	
	public int TreasureId { get; set; }
	public int TreasureScendId { get; set; }
	public string TreasurePoint { get; set; }

	public uint ObjectId { get; set; }			
	public string RoleID { get; set; }
	public string CreateTime { get; set; }
	public string UserId { get; set; }
	public string Name { get; set; }
	public int TemplateId { get; set; }
	public int Force { get; set; }
	public int TeamId { get; set; }
	public int TeamLadder { get; set; }
	public int TeamMemberNum { get; set; }
	public bool isOpenTeam{get; set;}
	public int LegionId { get; set; }
	public int SceneId { get; set; }
	public int GuildId {get;set;}
	public string GuildName {get;set;}
	public int GuildTitle {get;set;}
	public int FamilyId {get;set;}
	public int Gender {get;set;}
	public int Vip {get;set;}
	public int Level {get;set;}
	public int GuanID {get;set;}
	public int mSuit {get;set;}
	public int mWeaponType {get;set;}
	public int pvpType {get;set;}
	public int pveType {get;set;}
	public int mokuType { get; set; }
	public PublicConst.SceneType mSceneType {get;set;}
	public PublicConst.SceneType mlastSceneType {get;set;}
	public string Avt { get; set; }

	public bool isBattle { get; set; }
	private bool mIsShowWeapon = false;
	/// <summary>
	/// The getter reports true whenever ProjectSetting.IsStartWithBattleRun is set, whatever was
	/// stored. The setter asks the battle to redraw the weapon only when a battle instance exists.
	/// </summary>
	public bool IsShowWeapon
	{
		get
		{
            if (Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun)
                return true;
			return mIsShowWeapon;
		}
		set
		{
			mIsShowWeapon = value;
			if(TianyuBattle.Instance != null)
			{
				TianyuBattle.Instance.ShowWeapon();
			}
		}
	}

    private int m_StoryPetModel = 0;
	public int StoryPetModel
	{
        get
		{
			return m_StoryPetModel;
		}
        set
        {
            m_StoryPetModel = value;
        }
    }
    public string StoryPetName { get; set; }
    public string ServerName { get; set; }
	
	/// <summary>
	/// Static, so the counts belong to the process rather than to any one UserDatas.
	/// </summary>
	public static int Combo = 0;
	public static int MaxCombo = 0;

    protected static CommonAI.Zone.UnitInfo mSaveActorProp = null;
	/// <summary>
	/// Keeps the object returned by info.Clone() rather than info itself. The "as" cast yields null
	/// if Clone returns some other type.
	/// </summary>
	public static void SaveActorProp(CommonAI.Zone.UnitInfo info)
	{
		mSaveActorProp = info.Clone() as CommonAI.Zone.UnitInfo;
	}
	
	public static CommonAI.Zone.UnitInfo GetActorProp()
	{
		return mSaveActorProp;
	}

	//收藏的剧情副本
	public void InitStoryList(List<string> list)
	{
		foreach(string k in list)
		{			
			mStoryList.Add(k);			
		}
	}
	//收藏的剧情副本
	public void SaveStoryList(string key)
    {
        // A request goes out only for a key not yet in the list. The key is added inside the
        // response callback, after the reply arrives, whether or not an exception came back, and
        // the error is only logged.
        if (!mStoryList.Contains(key))
        {
            (TianyuNetManage.Instance.NetClient as TianyuNetClient)
                .GameSocket.taskHandler.saveUnitRequest(key, delegate(PomeloException ex, SaveUnitResponse resp)
            {
                if (ex != null)
                    Debugger.LogError(ex.Message + "\n" + ex.StackTrace);
                
                mStoryList.Add(key);
            }, null);
        }
    }

    public List<string> mStoryList = new List<string>();

    public string mCityScence = "100003";
	public bool IsFristLogin = true;
    /// <summary>
    /// Resolves the player's unit by ObjectId each time it is read. It returns null when there is
    /// no battle or the object found is not a TianyuAIActor.
    /// </summary>
    public TianyuAIActor Actor
    {
        get
        {
            if (TianyuBattle.Instance != null)
                return TianyuBattle.Instance.GetBattleObject(this.ObjectId) as TianyuAIActor;
            return null;
        }
    }

    /// <summary>
    /// Returns Vector2.zero while there is no battle or no battle actor, so callers cannot tell
    /// that case from a real position at the origin.
    /// </summary>
    public Vector2 Position
    {
        get
        {
            if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
            {
                return new Vector2(Actor.X, Actor.Y);
            }			
            return Vector2.zero;
        }
    }

    public void InitNetWork()
    {
    }

    public string PicTittle = string.Empty;
	public string NameTittle = string.Empty;

	/// <summary>
	/// Random.Range(int, int) excludes its upper bound, so these values fall in 100..998. STR
	/// through PARRY are stored as strings.
	/// </summary>
	void InitMocks()
	{
		// Placeholder identity values for offline runs; the attributes that follow are random
		// apart from LEVEL, DIAMOND and FIGHTPOWER, which are fixed at 0.
		Name = "null";
		Avt = "/res/unit/11101_sword.assetBundles";

		RoleID = "0";
		UserId = "0";
		
		TeamId = 1;
		LegionId = 1;

		isBattle = false;
			
		SetAttribute(NotiFyStatus.LEVEL, 0);
		SetAttribute(NotiFyStatus.EXP, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.MAXEXP, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.SP, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.RANK, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.FAME, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.HONOR, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.GODSHIP, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.CONTRIBUTION, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.GOLD, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.DIAMOND, 0);
		SetAttribute(NotiFyStatus.VIP, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.HP, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.MAXHP, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.MP, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.MAXMP, UnityEngine.Random.Range(100, 999));
		SetAttribute(NotiFyStatus.STR, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.INT, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.AGI, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.SPI, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.STA, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.MINATTACK, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.MAXATTACK, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.DEF, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.CRIT, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.HIT, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.DODGE, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.TOUGHNESS, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.PENETRATION, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.PARRY, UnityEngine.Random.Range(100, 999).ToString());
		SetAttribute(NotiFyStatus.FIGHTPOWER, 0);

	}
	
	public string specialSceneRes = string.Empty;
	public string specialSceneMusic = string.Empty;
	
	public void MockItem(int type, int index) {}

	/// <summary>
	/// Keys are the NotiFyStatus values widened to long; values are boxed and may be ints or
	/// strings, depending on who wrote them.
	/// </summary>
	Dictionary <long, object> mAttributes = new Dictionary<long, object>();

	public object GetAttribute(NotiFyStatus s)
	{
		// The int index widens to long, so it matches the key SetAttribute stored. An attribute
		// never set returns null.
		if(mAttributes.ContainsKey((int)s))
		{
			return mAttributes[(int)s];
		}
		return null;
	}

	/// <summary>
	/// Returns defaultValue when the attribute is absent. For example, a mock STR stored as "512"
	/// yields 512, while an unset GOLD with the default argument yields 0. A stored string that is
	/// not numeric would make Convert.ToInt32 throw FormatException.
	/// </summary>
	public int TryToGetIntAttribute(NotiFyStatus s, int defaultValue = 0)
	{
		int result = defaultValue;
		object val = GetAttribute(s);
		if(val != null)
		{
			// Numbers stored as text (the mock STR..PARRY) convert as well as boxed ints.
			result = System.Convert.ToInt32(val);
		}
		return result;
	}

	/// <summary>
	/// Overwrites any earlier value. Observers hear of the change only when notify is true, and
	/// then receive the attribute's number, for example 3 for LEVEL. The return value is that same
	/// number.
	/// </summary>
	public long SetAttribute(NotiFyStatus s, object val, bool notify = false)
	{
		long ss = (long)s;
		mAttributes[ss] = val;
		if(notify)
			Notify(ss);
		return (int)s;
	}

	public delegate void ArriveDestination();

	private ArriveDestination arriveDestination;

	/// <summary>
	/// Only one callback is held; a new one replaces the previous one.
	/// </summary>
	public void SetArriveCallBack(ArriveDestination cb)
	{
		arriveDestination = cb;
	}

	public void ClearArriveCallBack()
	{
		if(arriveDestination != null)
		{
			arriveDestination = null;
		}
	}

	/// <summary>
	/// One-shot: the callback runs and is then cleared. A callback that registers a new one from
	/// inside itself therefore has that new one cleared straight away.
	/// </summary>
	public void DoArriveCallBack()
	{
		if(arriveDestination != null)
		{
			arriveDestination();
			ClearArriveCallBack();
		}
	}

	/// <summary>
	/// mSeekX and mSeekY are left as they are. Because mSeekSceneId becomes 0, a later CheckSeek
	/// still stops at Seek's zero-scene guard.
	/// </summary>
	public void ClearSeek()
    {
        isSeek = false;
        mSeekSceneId = 0;
        mSeekPoint = string.Empty;
        mTaskUnitId = 0;
    }

    /// <summary>
    /// Resumes a stored seek, for example after a scene load, but only when seeking is allowed and
    /// the scene is not on its first entry. An active speed-up is re-applied first. A non-empty
    /// mSeekPoint selects the named-point overload; otherwise the stored coordinates are used.
    /// </summary>
    public void CheckSeek()
    {
        if (!TianyuBattle.CanSeek)
            return;
        if (!TianyuBattle.Instance.isDoFirstEntryScene())
        {
            if (TianyuBattle.IsSpeedUp != SpeedUpType.NONE)
            {
                ImportLuaFunction.GetInstance().SetSpeedUp();
            }
            if (this.mSeekPoint != string.Empty)
            {
                this.Seek(this.mSeekSceneId, this.mSeekPoint);
            }
            else
            {
                this.Seek(this.mSeekSceneId, this.mSeekX, this.mSeekY);
            }
        }
    }

	public bool isSeek;
	public int mSeekSceneId;
    public int mTaskUnitId;
	public float mSeekX;
	public float mSeekY;

    public string mSeekPoint = string.Empty;

    public static int SceneID = 0;
    public static int ActorTemplateID = 0;
    /// <summary>
    /// Returns without recording anything when there is no battle, the target scene is 0, or Lua
    /// reports follow mode. Otherwise it stores the target, with an empty mSeekPoint so CheckSeek
    /// resumes by coordinates, and switches speed-up off.
    /// </summary>
    public void Seek(int SeekSceneId, float x, float y)
    {
        if (TianyuBattle.Instance == null || SeekSceneId == 0 || ImportLuaFunction.GetInstance().isFollow())
            return;

		TianyuBattle.Instance.SetClickPos(false);
		TianyuBattle.Instance.ShowClickTerrain(false);

        mSeekSceneId = SeekSceneId;
        mSeekPoint = string.Empty;
        mSeekX = x;
        mSeekY = y;
        isSeek = true;

        TianyuBattle.Instance.SetSpeedUp(false);

        // Same scene: walk straight to (x, y).
        if (this.SceneId == SeekSceneId)
        {
            TianyuBattle.Instance.StartSeek(x, y, true);
            return;
        }
        if (TianyuBattle.Instance == null || TianyuBattle.Instance.SceneData == null)
            return;
        List<RegionData> regions = TianyuBattle.Instance.SceneData.Regions;
        // Another scene: the first region with a transport ability leading to the target scene is
        // announced as the seek point, and the rest are not checked. If no region leads there, the
        // scene is changed directly by its id as text, for example 2001 becomes "2001".
        foreach (RegionData r in regions)
        {
            List<RegionAbilityData> abs = r.Abilities;
            foreach (RegionAbilityData  ab in abs)
            {
                if (ab is SceneTransportAbilityData)
                {
                    SceneTransportAbilityData s = ab as SceneTransportAbilityData;
                    if (s.NextSceneID == SeekSceneId)
                    {
                        Dictionary<string, string> param = new Dictionary<string, string>();
                        param.Add("point", r.Name);
                        EventManager.Fire("Event.SeekPoint", param);
                        return;
                    }
                }
            }
        }
        //当前记录不存在,直接传送
        GameSceneMgr.Instance.ChangeSceneByTransport(SeekSceneId + "");

    }

    /// <summary>
    /// Same guards as the coordinate overload. This one also resends region data, zeroes the stored
    /// coordinates and turns speed-up on through Lua instead of off.
    /// </summary>
    public void Seek(int SeekSceneId, string seekPoint)
    {
        if (TianyuBattle.Instance == null || SeekSceneId == 0 || ImportLuaFunction.GetInstance().isFollow())
            return;

		TianyuBattle.Instance.SetClickPos(false);
		TianyuBattle.Instance.ShowClickTerrain(false);
        DataMgr.Instance.RegionManager.ReSend();

        mSeekSceneId = SeekSceneId;
        mSeekPoint = seekPoint;
        mSeekX = 0f;
        mSeekY = 0f;
        isSeek = true;

        ImportLuaFunction.GetInstance().SetSpeedUp();

        // Within the current scene, the named point itself is announced; otherwise the lookup
        // below works as in the coordinate overload.
        if (this.SceneId == SeekSceneId)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("point", seekPoint);
            EventManager.Fire("Event.SeekPoint", param);
            return;
        }
        List<RegionData> regions = TianyuBattle.Instance.SceneData.Regions;
        foreach (RegionData r in regions)
        {
            List<RegionAbilityData> abs = r.Abilities;
            foreach (RegionAbilityData ab in abs)
            {
                if (ab is SceneTransportAbilityData)
                {
                    SceneTransportAbilityData s = ab as SceneTransportAbilityData;
                    if (s.NextSceneID == SeekSceneId)
                    {
                        Dictionary<string, string> param = new Dictionary<string, string>();
                        param.Add("point", r.Name);
                        EventManager.Fire("Event.SeekPoint", param);
                        return;
                    }
                }
            }
        }
        //当前记录不存在,直接传送
        GameSceneMgr.Instance.ChangeSceneByTransport(SeekSceneId + "");
    }

	public int initFam = 1;
	/// <summary>
	/// Level and Vip are written both to their properties and to the attribute map. None of these
	/// SetAttribute calls notify observers.
	/// </summary>
	public void ReadPlayerInfo(pomelo.player.Player playerInfo)
	{
        RoleID = playerInfo.rid.ToString();
		Name = playerInfo.name;
		SceneId = playerInfo.areaId;
		TemplateId = playerInfo.templateId;
		GuildId = playerInfo.guild_id;
		GuildName = playerInfo.guild_name;
		GuildTitle = playerInfo.guild_title;
		FamilyId = playerInfo.family_id;
		Gender = playerInfo.gender;
		Vip = playerInfo.vip;
		Level = playerInfo.level;
		mWeaponType = playerInfo.weapon_type;
		mSuit = playerInfo.suit;
		SetAttribute(NotiFyStatus.LEVEL, playerInfo.level);
		SetAttribute(NotiFyStatus.MAXEXP, playerInfo.upExp);
		SetAttribute(NotiFyStatus.EXP, playerInfo.exp);
		SetAttribute(NotiFyStatus.GOLD, playerInfo.gold);
		SetAttribute(NotiFyStatus.DIAMOND, playerInfo.diamond);
		SetAttribute(NotiFyStatus.VIP, playerInfo.vip);
		SetAttribute(NotiFyStatus.FIGHTPOWER, playerInfo.fighting);			
	}	

	public void initConnect(pomelo.connector.BindPlayerResponse msg, bool isInitScene = true)
	{					
		// The scene type is set before ReadPlayerInfo and the Lua update, and InitBattleType below
		// runs after both.
		mSceneType = (PublicConst.SceneType)msg.s2c_sceneType;
		ReadPlayerInfo(msg.s2c_player);
		luaFunction.Instance.doLuaFunction("updataLuaUserData",msg.s2c_player);
		mCityScence = msg.s2c_city;
		isDay = msg.s2c_dayOrNight==0?false:true;			
		isShowTempBagPack = msg.s2c_temp_package==0?false:true;
		hasDeathCamera = msg.s2c_is_death_camera==0?false:true;			
		isWeddingSeek = false;
		// s2c_scene_res holds a day resource and a night resource separated by ';'. For "a;b" at
		// night the night entry "b" is used. For "a" at night specialSceneRes keeps its earlier
		// value, while the music is still replaced.
		string[] scenelist = msg.s2c_scene_res.Split(';');
		if (scenelist.Length > 0)			
		{
			if (isDay == true)				
			{
				specialSceneRes = scenelist[0];				
			}				
			else if (scenelist.Length > 1)				
			{
				specialSceneRes = scenelist[1];				
			}				
			specialSceneMusic = msg.s2c_music_res;			
		}			
		else			
		{
			specialSceneRes = null;
			specialSceneMusic = null;
		}			
		BattleClientData.Instance.InitBattleType(); //initBattle
		string newbee=ConfigMgr.Instance.TxtCfg.GetTextByKey(TextConfig.Type.LOGIN,"doNewbee");//是否新手
		// A new player is sent into the dungeon scene given by msg.newbee only when the "doNewbee"
		// text entry is exactly "0" and msg.newbee is positive. InitBattleType must be called
		// again because the scene type changed after the first call.
		if(newbee.Equals("0")&&msg.newbee>0)
		{
			isNwbee = true;
			SceneId = msg.newbee;
			mSceneType = PublicConst.SceneType.Dungeon;
			BattleClientData.Instance.InitBattleType(); //允许加载副本里可点击npc,否则setbattletype无效，场景加载后变成单机
            TianyuNetManage.Instance.IsNet=false;//单机模式，让剧情播放开始跳过网络连接部分，
        }
		TianyuBattle.IsSpeedUp = SpeedUpType.NONE;
		
		// Passing false lets the caller load the scene later itself.
		if(isInitScene)
			BattleLoader.initCurrentScene();		
	}
	
	public bool isDay = true;

	public void pickUpDropItem(string objID, OnDropItemPicked func)
	{
    }
	

	/// <summary>
	/// A HashSet, so attaching the same observer twice keeps one entry.
	/// </summary>
	private HashSet<IObserver<UserDatas>> mObservers = new HashSet<IObserver<UserDatas>>();
	public void AttachObserver(IObserver<UserDatas> ob) { mObservers.Add(ob);	}
	public void DetachObserver(IObserver<UserDatas> ob)	{mObservers.Remove(ob);}
	
	public delegate void OnDropItemPicked(string objID);
	
	private Dictionary<int, LuaTable> mLuaObservers = new Dictionary<int, LuaTable>();
	/// <summary>
	/// Dictionary.Add throws if the key is already attached, so detach a key before reusing it.
	/// </summary>
	public void AttachLuaObserver(int key, LuaTable t) 			  { mLuaObservers.Add(key, t);	}
	public void DetachLuaObserver(int key)						  { mLuaObservers.Remove(key);	}
	/// <summary>
	/// Notifies only the IObserver subscribers, in HashSet order, passing either one attribute's
	/// number or the MAX default.
	/// </summary>
	public void Notify(long status = (int)NotiFyStatus.MAX) 
	{
		foreach (IObserver<UserDatas> ob in mObservers)
		{
			ob.Notify(status, this);
		}
	}


	public static int TransPortMapID = 0;
	public static int EnterSceneId = 0;
	public enum TransPortType
	{
		TransPortNone = 0,
		TransPortBegin,
		TransPorting,
	};
	public static TransPortType TransPortMode = TransPortType.TransPortNone;

	/// <summary>
	/// Starts a transport only from TransPortNone; a call made while a transport is under way is
	/// ignored. Movement and seeking stop so the actor holds still.
	/// </summary>
	public static void skipDungeon(int skipMapId)
	{
		if (TransPortType.TransPortNone == TransPortMode)
		{
			TransPortMapID = skipMapId;
			TransPortMode = TransPortType.TransPortBegin;

			if(TianyuBattle.Instance != null)
			{
				TianyuBattle.Instance.StopMove(0f,0f);
				TianyuBattle.Instance.StopSeek();                   
			}
		}
	}

	/// <summary>
	/// Has no effect unless a transport is under way. Otherwise it breaks the actor's transport if
	/// one exists, resets the map id and mode, and calls the Lua function CloseJinDu.
	/// </summary>
	public static void breakTransPort()
	{
		if (TransPortType.TransPortNone != TransPortMode)
		{
			if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
			{
				TianyuBattle.Instance.Actor.breakTransPort();
			}

			TransPortMapID = 0;
			TransPortMode = TransPortType.TransPortNone;
			luaFunction.Instance.doLuaFunction("CloseJinDu");
		}
	}

	public bool isWeddingSeek;
	public bool isShowTempBagPack;
	public bool isNwbee;
	public bool isFam;
	public bool hasDeathCamera;
	public bool doDeathCamera;

	/// <summary>
	/// Resets the per-session state: story list, arrive callback, seek target and death camera.
	/// </summary>
	public void Clear()
    {
        mStoryList.Clear();
		ClearArriveCallBack();
		ClearSeek();
		ClearDeathCamera();
	}

	/// <summary>
	/// The tip UI is closed on every call, but the camera is reset, and both flags cleared, only
	/// when hasDeathCamera was set.
	/// </summary>
	public void ClearDeathCamera()
	{
		luaFunction.Instance.doLuaFunction("CloseUiByTag",UITAG.GetTag("GameUiDeathCameraTip"));
		if (this.hasDeathCamera)
		{
			this.hasDeathCamera = false;
			this.doDeathCamera = false;
			CameraManager.Instance.ResetCamera(false);
		}
	}
	
	public int UpPetModel = 0;
	public int UpPetLevel = 0;
	
	
}
