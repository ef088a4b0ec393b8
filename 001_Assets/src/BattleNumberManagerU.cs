/*
 * Spawns one popup prefab per shown number as a child of this object, picks its BattleNumberType
 * from the hit's sign and flags, and hands it to the prefab's BattleNumber component as a
 * truncated int. The first instance to start is kept as the static instance, and the UI camera is
 * cached once for all instances.
 */
using UnityEngine;

public class BattleNumberManagerU : MonoBehaviour {

    public GameObject enemyDamage;
    public GameObject enemyCrtDamage;
    public GameObject hpint;
    public GameObject mpHint;
    public GameObject missHint;
    private static Camera uiCamera;

    static private BattleNumberManagerU instance = null;
    static public BattleNumberManagerU getInstance()
    {
        return instance;
    }

    void Start()
    {
        if (instance == null)
        {
            instance = this;
        }

        if (!uiCamera)
        {
            uiCamera = UGUIMgr.Instance.UICamera;
        }
    }


    /// <summary>
    /// Converts a screen point to a world point through the cached UI camera.
    /// </summary>
    private Vector3 ScreenPointToNGUIWithoutAnchor(Vector3 screenPoint)
    {
        Vector3 pos = Vector3.zero;

        pos = uiCamera.ScreenToWorldPoint(screenPoint);

        return pos;
    }

    /// <summary>
    /// 显示伤害数字
    /// </summary>
    public void ShowHintNum(Vector3 screenPos, float _num, bool isCrit, bool isActor = false, bool isDefEnergy = false, bool isShield = false)
    {
        GameObject item = null;
        BattleNumberType type = BattleNumberType.ENEMY_NORMAL_DAMAGE;

        if (_num >= 0)
        {
            if (isShield)
            {
                 type = BattleNumberType.SHIELDDMG;
                item = UnityEngine.GameObject.Instantiate(enemyDamage) as GameObject;
            }
            else if (isCrit)
            {
                if (isActor)
                {
                    type = BattleNumberType.SELF_CRT_DAMAGE;
                }
                else
                {
                    type = BattleNumberType.ENEMY_CRT_DAMAGE;
                }
                item = UnityEngine.GameObject.Instantiate(enemyCrtDamage) as GameObject;
            }
            else if (isDefEnergy) 
            {
                type = BattleNumberType.DEFENERGY;
                item = UnityEngine.GameObject.Instantiate(enemyCrtDamage) as GameObject;
            }
            else
            {
                if (isActor)
                {
                    type = BattleNumberType.SELF_NORMAL_DAMAGE;
                }
                else
                {
                    type = BattleNumberType.ENEMY_NORMAL_DAMAGE;
                }
                item = UnityEngine.GameObject.Instantiate(enemyDamage) as GameObject;
            }
        }
        else
        {
            type = isActor ? BattleNumberType.SELF_HP : BattleNumberType.ENEMY_HP;
            item = UnityEngine.GameObject.Instantiate(hpint) as GameObject;
        }
        item.transform.SetParent(this.gameObject.transform);
        item.GetComponent<BattleNumber>().Init((int)_num,type);
        item.transform.localPosition = screenPos;
    }

    //英雄宠物的特殊处理
    public void ShowPetHit(Vector3 screenPos, float _num, bool isCrit)
    {
        //英雄宠物默认是正数 做特殊处理吧
        BattleNumberType type = BattleNumberType.PET_DAMAGE;
        if (isCrit)
        {
            type = BattleNumberType.PET_CRT_DAMAGE;
        }

        GameObject item = null;
        item = UnityEngine.GameObject.Instantiate(enemyCrtDamage) as GameObject;

        item.transform.SetParent(this.gameObject.transform);
        item.GetComponent<BattleNumber>().Init((int)_num, type);
        item.transform.localPosition = screenPos;
    }

    /// <summary>
    /// Miss的东西
    /// </summary>
    public void ShowHintMiss(Vector3 screenPos, float _num, bool isActor = false)
    {
        GameObject item = null;

        item = UnityEngine.GameObject.Instantiate(missHint) as GameObject;
        item.transform.SetParent(this.gameObject.transform);
        item.GetComponent<BattleNumber>().Init((int)_num, isActor ? BattleNumberType.SELF_MISS : BattleNumberType.ENEMY_MISS);
        item.transform.localPosition = screenPos;
    }

    /// <summary>
    /// 自己和敌人的掉蓝动态数字
    /// </summary>
    public void ShowHintMP(Vector3 screenPos, float _num, bool isActor = false)
    {
        GameObject item = null;

        item = UnityEngine.GameObject.Instantiate(mpHint) as GameObject;
        item.transform.SetParent(this.gameObject.transform);
        item.GetComponent<BattleNumber>().Init((int)_num, isActor ? BattleNumberType.SELF_MP : BattleNumberType.ENEMY_MP);
        item.transform.localPosition = screenPos;
    }
   

}
