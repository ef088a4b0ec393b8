/*
 * Drives rim-light highlights on a character's toon-shader materials. Init snapshots each matching
 * material's fresnel color, ambient power and fresnel area by renderer and material index. Update
 * then shows the newest permanent effect from the keep list, or rotates through timed Fresnel
 * effects once per second, and restores the snapshot once both lists are empty. Each Fresnel
 * writes its color, a pulsing power and its area to the matching materials, and a timed one
 * removes itself when its time runs out. bLock freezes all of this, and OnDispose restores the
 * materials and drops all state.
 */
using UnityEngine;
using System.Collections.Generic;
public class FresnelControlManager : MonoBehaviour
{
	public enum StateType
	{
		none,
		hurt,//受伤显示
		BaTi,//霸体(黄高光)
		LightedNoEffect, //金刚不坏 huangxin
		BreakDefNoEffect, //无视防御 hongxin
		BianHong, //变红
		BianLan, //变蓝
		KeepWhite, //无敌变白
	}
	
	/// <summary>
	/// Filled by Init and read directly by each Fresnel; null after OnDispose.
	/// </summary>
	Renderer[] renders;
	public List<Fresnel> mfresnelList = new List<Fresnel>();
	/// <summary>
	/// Original property values, one entry per matching material, written back by recover.
	/// </summary>
	List<SaveFresnelData> mSaveFreList = new List<SaveFresnelData>();
	List<Fresnel> m_KeepFresnellist = new List<Fresnel>();
	/// <summary>
	/// Counts seconds toward the next rotation step; immediate and keep effects reset it to 0 every
	/// frame, which holds the rotation on the current effect while they run.
	/// </summary>
	float m_fTime = 0;
	int mCurIndex = 0;
	/// <summary>
	/// Set when an effect is added and cleared by recover; Update does nothing while it is false.
	/// </summary>
	bool mHaveEffect = false;
	public bool bLock = false;//时停锁死

	/// <summary>
	/// Type of the last Fresnel refreshed, or none after one expires.
	/// </summary>
	StateType m_Type;
	void Start () {

	}

	/// <summary>
	/// Only materials using the two toon character shaders are recorded, keyed by renderer and
	/// material index so recover can match them later. A property a material lacks keeps the
	/// SaveFresnelData default.
	/// </summary>
	public void Init(GameObject go)
	{
		renders = go.GetComponentsInChildren<Renderer>();
		mHaveEffect = false;
		if(renders == null)
		{
			Destroy(this);
		    return;
		}
		if(renders.Length > 0)
		{
			for ( int i = 0; i < renders.Length; i++)
			{
				if(renders[i] == null)
					continue;
				// Renderer.materials returns this renderer's own material instances, so later
				// changes leave shared materials untouched.
				Material[] _mats = renders[i].materials;
				if(_mats == null)
					continue;
				for(int j = 0; j < _mats.Length; j++)
				{
					Material _singlemat = _mats[j];
					if(_singlemat.shader != null)
					{
						string _shadername = _singlemat.shader.name;
						if(_shadername == "King/Character/ToonCharacter" ||
						   _shadername == "King/Character/ToonCharacter+hairColor")
						{
							SaveFresnelData mTmp = new SaveFresnelData();
							mTmp.mRenderIndex = i;
							mTmp.mMatIndex = j;
							if(_singlemat.HasProperty("_fresnel_color"))
							{
								mTmp.mSaveColor = _singlemat.GetColor("_fresnel_color");
							}
							if(_singlemat.HasProperty("_ambient_power"))
							{
								mTmp.mSavePower = _singlemat.GetFloat("_ambient_power");
							}
							if(_singlemat.HasProperty("_fresnel_area"))
							{
								mTmp.mSaveArea = _singlemat.GetFloat("_fresnel_area");
							}
							mSaveFreList.Add(mTmp);
						}
					}
				}
			}
		}
		bLock = false;
	}

	/// <summary>
	/// runTime is the lifetime in seconds, and powerMinus is the amount added to the power on each
	/// refresh.
	/// </summary>
	public Fresnel AddFresnel(float runTime, float initPower, float area, StateType state, Fresnel.FresnelActType actType = Fresnel.FresnelActType.change, float powerMinus = 0.05f)
	{
		Fresnel mTmp = new Fresnel(this,runTime, initPower, area, state, actType, powerMinus);
		mfresnelList.Add(mTmp);
		mHaveEffect = true;        
		return mTmp;
	}

	/// <summary>
	/// Replaces any permanent effect of the same type. Only KeepWhite and BaTi create one; any
	/// other type just removes the existing entry. The 9999 run time is never counted down, because
	/// ShowKeepFresnel does not decrement it.
	/// </summary>
	public void AddKeepFresnel(StateType statetype)
	{
      	RemoveKeepFresnel(statetype);

		Fresnel _f = null;
		switch(statetype)
		{
			case StateType.KeepWhite:
				_f = new Fresnel(this,9999,0, 3, StateType.KeepWhite, Fresnel.FresnelActType.immediately, 0.05f);
				break;
			case StateType.BaTi:
				_f = new Fresnel(this,9999,0, 0.5f, StateType.BaTi, Fresnel.FresnelActType.immediately, 0.05f);
				break;
		}

		if(_f != null)
		{
			m_KeepFresnellist.Add(_f);
			mHaveEffect = true;
		}
	}

	public void RemoveKeepFresnel(StateType statetype)
	{
		// The break right after Remove stops the foreach before it resumes over a changed list,
		// which would throw; only the first match is removed.
		foreach(Fresnel each in m_KeepFresnellist)
		{
			if(each.mType == statetype)
			{
				m_KeepFresnellist.Remove(each);
				break;
			}
		}
	}

	public void RemoveKeepFresnel()
	{
		for(int i = m_KeepFresnellist.Count - 1; i >= 0; i--)
		{
			m_KeepFresnellist.RemoveAt(i);
		}
	}

	/// <summary>
	/// Writes the saved values back to each matching material, or black, 0 and 3 where no snapshot
	/// exists, then lets Update go idle.
	/// </summary>
	void recover()
	{
		if (renders != null && renders.Length > 0)
		{
			for (int i = 0; i < renders.Length; i++)
			{
				if(renders[i] == null)
					continue;
				Material[] _mats = renders[i].materials;
				if(_mats == null)
					continue;
				for(int j = 0; j < _mats.Length; j++)
				{
					Material _singlemat = _mats[j];
					if(_singlemat.shader != null)
					{
						string _shadername = _singlemat.shader.name;
						if(_shadername == "King/Character/ToonCharacter" ||
						   _shadername == "King/Character/ToonCharacter+hairColor")
						{
							SaveFresnelData mTmp = GetSaveData(i, j);
							if(mTmp != null)
							{
								renders [i].materials[j].SetColor ("_fresnel_color", mTmp.mSaveColor);
								renders [i].materials[j].SetFloat ("_ambient_power", mTmp.mSavePower);
								renders [i].materials[j].SetFloat ("_fresnel_area", mTmp.mSaveArea);
							}
							else
							{
								renders [i].materials[j].SetColor ("_fresnel_color", Color.black);
								renders [i].materials[j].SetFloat ("_ambient_power", 0);
								renders [i].materials[j].SetFloat ("_fresnel_area", 3);
							}
						}
					}
				}
			}
		}
		mHaveEffect = false;
	}
	// Update is called once per frame
	void Update ()
	{
		if(bLock)
			return;
		if(mHaveEffect == true)
		{
			// The materials are restored only once every timed and keep effect is gone.
			if(mfresnelList.Count == 0 && m_KeepFresnellist.Count == 0)
			{
			    recover();
			}
			else
			{
				if(m_KeepFresnellist.Count > 0)//优先显示所有keep效果
				{
					m_KeepFresnellist[m_KeepFresnellist.Count-1].ShowKeepFresnel();
				}
				else
				{
					m_fTime += Time.deltaTime;
					// After a full second, the rotation moves to the next timed effect, wrapping
					// to the first.
					if(m_fTime >= 1)//1秒一个
					{
						if(mCurIndex + 1 < mfresnelList.Count)
						{
							mCurIndex += 1;
						}
						else
						{
							mCurIndex = 0;
						}
					}
					
					Fresnel _tmp = mfresnelList[mCurIndex];
					// The current effect is refreshed, and so is every immediate effect, so they
					// all show together; the current one is skipped in the loop, so no effect is
					// refreshed twice.
					_tmp.refresh(Time.deltaTime);
					for(int i = 0;i < mfresnelList.Count; ++i)
					{
						Fresnel list_tmp = mfresnelList[i];
						if(list_tmp.mActType == Fresnel.FresnelActType.immediately && list_tmp != _tmp)//立即生效
						{
							list_tmp.refresh(Time.deltaTime);
						}
					}
				}
			}
			
			// Reset after the rotation check, so the next second counts from 0.
			if(m_fTime >= 1)
			{
				m_fTime = 0;
			}
		}
	}

	/// <summary>
	/// Sends mCurIndex back to the first effect if the list has shrunk below it.
	/// </summary>
	public void RemoveFresnelList(Fresnel fre)
	{
       mfresnelList.Remove(fre);
		if(mCurIndex >= mfresnelList.Count)
		{
			mCurIndex = 0;
		}
	}

	/// <summary>
	/// recover must run before the snapshots and renderer array are cleared, since it reads both.
	/// </summary>
	public void OnDispose()
	{
		mfresnelList.Clear();
		RemoveKeepFresnel();
		recover();
		mSaveFreList.Clear();
		renders = null;
		mHaveEffect = false;
	}

	/// <summary>
	/// Linear search that returns the first entry with both indices, or null.
	/// </summary>
	SaveFresnelData GetSaveData(int renderIndex, int matIndex)
	{
		SaveFresnelData mTmp = null;
		foreach(SaveFresnelData each in mSaveFreList)
		{
			if(each.mRenderIndex == renderIndex && each.mMatIndex == matIndex)
			{
				mTmp = each;
				break;
			}
		}
		return mTmp;
	}

	/// <summary>
	/// One highlight effect: a color chosen by state type, a pulsing power and an area, applied to
	/// the owner's matching materials.
	/// </summary>
	public class Fresnel
	{
		public float mInitTime = 0;
		public float mInitPower = 0;
		float mNowPower = 0;
		Color mColor;
		float mInitArea = 3;
		public float mPowerMinus = 0;
		public StateType mType;
		public FresnelActType mActType = FresnelActType.change;
		public FresnelControlManager mfresnelManager;
		public enum FresnelActType
		{
			immediately,//立即生效
			change,     //逐个出现
		}

		public Fresnel(FresnelControlManager fre, float initTime, float initPower, float area, StateType type, FresnelActType actType, float powerMinus)
		{
			mInitTime = initTime;
			mInitPower = initPower;
			mInitArea = area;
			mNowPower = initPower;
			mPowerMinus = powerMinus;
			mType = type;
			mActType = actType;
			mfresnelManager = fre;
			// StateType.none has no case, so its color stays at the Color default.
			switch(mType)
			{
			case StateType.hurt:
				mColor = new Color(0.6f,0.72f,1);
				break;
			case StateType.BaTi:
				mColor = Color.yellow;
				break;
			case StateType.LightedNoEffect:
				mColor = Color.blue;
				break;
			case StateType.BreakDefNoEffect:
				mColor = Color.gray;
				break;
			case StateType.BianHong:
				mColor = Color.red;
				break;
			case StateType.BianLan:
				mColor = Color.blue;
				break;
			case StateType.KeepWhite:
				mColor = new Color(0.74f, 0.63f, 0.63f);
				break;
			}
		}
		
		public void refresh(float delta)
		{
            // Setting m_fTime to 0 for an immediate effect stops the manager's one-second rotation
            // from advancing.
            mfresnelManager.m_Type = mType;
			//立即生效为0
			if(mActType == FresnelActType.immediately)
				mfresnelManager.m_fTime = 0;
			if (mfresnelManager.renders != null)
			{
				// Power rises by mPowerMinus on each refresh and falls back to the initial power
				// once it reaches 0.25. With initPower 0 and step 0.05, it climbs in 0.05 steps
				// and returns to 0 when the sum reaches 0.25.
				mNowPower += mPowerMinus;
				if(mNowPower >= 0.25f)
				{
					mNowPower = mInitPower;
				}
				for (int idx = 0;idx < mfresnelManager.renders.Length; idx++)
				{
					if(mfresnelManager.renders[idx] == null)
						continue;
					Material[] _mats = mfresnelManager.renders[idx].materials;
					if(_mats == null)
						continue;
					for(int j = 0; j < _mats.Length; j++)
					{
						Material _singlemat = _mats[j];
						if(_singlemat.shader != null)
						{
							string _shadername = _singlemat.shader.name;
							if(_shadername == "King/Character/ToonCharacter" ||
							   _shadername == "King/Character/ToonCharacter+hairColor")
							{
								mfresnelManager.renders [idx].materials[j].SetColor ("_fresnel_color", mColor);
								mfresnelManager.renders [idx].materials[j].SetFloat ("_ambient_power", mNowPower);
								mfresnelManager.renders [idx].materials[j].SetFloat ("_fresnel_area", mInitArea);
							}
						}
					}
				}
			}
			
			// Once the lifetime is used up, the effect removes itself from the manager and sets
			// m_Type back to none.
			mInitTime -= delta;
			if (mInitTime <= 0)
			{
				mfresnelManager.m_Type = StateType.none;
				mfresnelManager.RemoveFresnelList(this);
				if(mfresnelManager.mCurIndex >= mfresnelManager.mfresnelList.Count)
				{
					mfresnelManager.mCurIndex = 0;
				}
			}
		}

		//永久持续
		public void ShowKeepFresnel()
		{
			//优先立即生效
			mfresnelManager.m_fTime = 0;
			// Performs the same pulsing write as refresh but with no lifetime countdown, so a keep
			// effect lasts until it is removed.
			if (mfresnelManager.renders != null && mfresnelManager.renders.Length > 0)
			{
				mNowPower += mPowerMinus;
				if(mNowPower >= 0.25f)
				{
					mNowPower = mInitPower;
				}
				for (int idx = 0;idx < mfresnelManager.renders.Length; idx++)
				{
					if(mfresnelManager.renders[idx] == null)
						continue;
					Material[] _mats = mfresnelManager.renders[idx].materials;
					if(_mats == null)
						continue;
					for(int j = 0; j < _mats.Length; j++)
					{
						Material _singlemat = _mats[j];
						if(_singlemat.shader != null)
						{
							string _shadername = _singlemat.shader.name;
							if(_shadername == "King/Character/ToonCharacter" ||
							   _shadername == "King/Character/ToonCharacter+hairColor")
							{
								mfresnelManager.renders [idx].materials[j].SetColor ("_fresnel_color", mColor);
								mfresnelManager.renders [idx].materials[j].SetFloat ("_ambient_power", mNowPower);
								mfresnelManager.renders [idx].materials[j].SetFloat ("_fresnel_area", mInitArea);
							}
						}
					}
				}
			}	
		}
	}

	/// <summary>
	/// Snapshot of one material's three fresnel properties, identified by renderer and material
	/// index.
	/// </summary>
	public class SaveFresnelData
	{
		public int mRenderIndex = 0;
		public int mMatIndex = 0;
		public Color mSaveColor;
		public float mSavePower = 0;
		public float mSaveArea = 0;
	}
}
