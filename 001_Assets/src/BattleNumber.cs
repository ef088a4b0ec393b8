/*
 * Builds a floating battle number as UI Images under root, then sets up the uTools tweens on root
 * that move, fade and scale it. Init sends parry and miss to InitOther, which shows one fixed
 * sprite. All other types go to InitNumber, which turns the value into decimal characters, adds an
 * optional critical-hit prefix and then one Image per character. The digit sprites come from an
 * array chosen by type in GetNum. Each call adds more children to root, so calling Init twice
 * stacks both sets. Destroy removes the whole object 0.3 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattleNumber : MonoBehaviour {

    /// <summary>
    /// Parent of every generated Image, and the holder of the uTweenPosition, uTweenAlpha and
    /// uTweenScale components that InitOther and InitNumber configure through GetComponent.
    /// </summary>
    public Transform root;

    /// <summary>
    /// Each digit array is indexed by the digit's numeric value, so it needs sprites 0 through 9 in
    /// that order; the character '7' reads index 7.
    /// </summary>
    public Sprite[] redNumbers;//敌方普通伤害
    public Sprite[] greenNumbers;//敌方治疗
    public Sprite[] yellowNumbers;//敌方蓝量
    public Sprite[] purpleNumbers;//宠物伤害
    public Sprite[] orangeNumbers;//英雄暴击
    public Sprite[] shieldNumbers;//盾伤修炼
    public Sprite[] whiteNumbers;


    /// <summary>
    /// In GetPrefex, redCrit is used for SELF_CRT_DAMAGE and orangeCrit for ENEMY_CRT_DAMAGE.
    /// </summary>
    public Sprite redCrit;//英雄暴击修饰
    public Sprite orangeCrit;//敌方暴击修饰

    /// <summary>
    /// These replace a '-' character for HP and MP types, so a negative HP or MP value shows a plus
    /// sign.
    /// </summary>
    public Sprite greenplus;
    public Sprite blueplus;

    public Sprite parry;
    public Sprite miss;

    /// <summary>
    /// Pixel size of the last sprite placed by GetNum or InitOther; each call overwrites it, and
    /// only InitOther reads it back to size this object.
    /// </summary>
    int w;
    int h;
    /// <summary>
    /// InitOther declares a local of the same name taken from this GameObject and does not use this
    /// field.
    /// </summary>
    public RectTransform rectTran;

    Transform HealthNum;
    float healthTime;

    void Start()
    {
        
    }

    private void Update()
    {
        
    }

    /// <summary>
    /// Turns one character into its digit through int.Parse and takes that index from the array
    /// matching the type, so the character must be '0' to '9'. InitNumber handles '-' before
    /// calling here, and Init never sends parry or miss here.
    /// </summary>
    GameObject GetNum(BattleNumberType type, char v) {
        Sprite sprite = null;
        GameObject num = new GameObject();

        if (type == BattleNumberType.ENEMY_NORMAL_DAMAGE) {
            sprite = whiteNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.ENEMY_CRT_DAMAGE){
            sprite = orangeNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.ENEMY_PARRY) {
            sprite = whiteNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.ENEMY_MISS) {
            sprite = whiteNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.ENEMY_HP) {
            sprite = greenNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.ENEMY_MP) {
            sprite = yellowNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.SELF_NORMAL_DAMAGE) {
            sprite = redNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.SELF_CRT_DAMAGE) {
            sprite = orangeNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.SELF_PARRY) {
            sprite = greenNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.SELF_MISS) {
            sprite = yellowNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.SELF_HP) {
            sprite = greenNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.SELF_MP) {
            sprite = yellowNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.DEFENERGY) {
            sprite = yellowNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.SHIELDDMG) {
            sprite = shieldNumbers[int.Parse(v.ToString())];
        } else if (type == BattleNumberType.PET_DAMAGE || type == BattleNumberType.PET_CRT_DAMAGE) {
            sprite = purpleNumbers[int.Parse(v.ToString())];
        } 


        // Records the size of the current digit sprite; with several digits only the last one
        // remains.
        this.w = (int)sprite.rect.width;
        this.h = (int)sprite.rect.height;

        var image = num.AddComponent<Image>();
        image.sprite = sprite;
        return num;
    }

    /// <summary>
    /// Returns an Image object only for the two critical types. For every other type, or when the
    /// matching sprite is unassigned (Unity's object-to-bool test), it returns null so InitNumber
    /// skips the prefix.
    /// </summary>
    GameObject GetPrefex(BattleNumberType type) {
        Sprite sprite = null;
        GameObject num = null;

        if (type == BattleNumberType.ENEMY_CRT_DAMAGE) {
            sprite = orangeCrit;
        }
        else if (type == BattleNumberType.SELF_CRT_DAMAGE) {
            sprite = redCrit;
        }

        if (sprite) {
            num = new GameObject();
            var image = num.AddComponent<Image>();
            image.sprite = sprite;
        }

        return num;
    }

    /// <summary>
    /// Parry and miss ignore the value and show a single sprite; every other type shows the value's
    /// digits.
    /// </summary>
    public void Init(int value,BattleNumberType type) {
        if (type == BattleNumberType.ENEMY_PARRY || type == BattleNumberType.SELF_PARRY) {
            InitOther(value,parry);
        }
        else if (type == BattleNumberType.ENEMY_MISS || type == BattleNumberType.SELF_MISS) {
            InitOther(value,miss);
        }
        else {
            InitNumber(value, type);
        }
    }

    /// <summary>
    /// value is not read. The sprite's pixel size becomes this object's RectTransform size: a
    /// 120×40 sprite gives a 120×40 rect, drawn at 180×60 after the 1.5 scale. Both tweens on root
    /// run for 0.5 s.
    /// </summary>
    void InitOther(int value,Sprite s) {

        this.w = (int)s.rect.width;
        this.h = (int)s.rect.height;
        var num = new GameObject();
        var image = num.AddComponent<Image>();
        image.sprite = s;
        num.transform.SetParent(root.transform);

        var rectTran = gameObject.GetComponent<RectTransform>();
        rectTran.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, this.w);
        rectTran.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, this.h);

        root.GetComponent<uTools.uTweenPosition>().duration = 0.5f;
        root.GetComponent<uTools.uTweenAlpha>().duration = 0.5f;

        rectTran.localScale = Vector3.one *1.5f;
    }

    /// <summary>
    /// value.ToString() gives a leading '-' for negatives, so -250 becomes '-','2','5','0'.
    /// Children are parented in the order made, so the prefix comes first, then the characters left
    /// to right.
    /// </summary>
    void InitNumber(int value, BattleNumberType type) {
        var i = 0;
        var w = 0;
        char[] chars_in_array = value.ToString().ToCharArray();
        var pre = GetPrefex(type);
        if (pre != null) {
            pre.transform.SetParent(root.transform);
            // Sets the local w, not the field, when a prefix exists.
            w = 92;
        }

        foreach (var item in chars_in_array) {
            // For types other than the four HP and MP types, s stays null and this Image has no
            // sprite.
            if (item.ToString() == "-") {
                Sprite s = null;
                if (type == BattleNumberType.ENEMY_HP) {
                    s = greenplus;
                } else if (type == BattleNumberType.ENEMY_MP) {
                    s = blueplus;
                } else if (type == BattleNumberType.SELF_HP) {
                    s = greenplus;
                } else if (type == BattleNumberType.SELF_MP ) {
                    s = blueplus;
                } 
                var num = new GameObject();
                var image = num.AddComponent<Image>();
                image.sprite = s;
                num.transform.SetParent(root.transform);
                i++;
            } else {
                var num = GetNum(type,item);
                num.transform.SetParent(root.transform);
                i++;
            }
        }

        // Resets this object's scale to 1; all scale effects for numbers are set on root below.
        transform.localScale = Vector3.one;

        // Each case sets root's start position and the tween timing for that type. HP and MP start
        // at (100,-100), wait 0.2 s, move to (200,-150) over 0.2 s, and start fading at 0.4 s. Pet
        // damage moves left and up to (-200,-50) instead.
        switch (type) {
            case BattleNumberType.ENEMY_HP:
            case BattleNumberType.ENEMY_MP:
            case BattleNumberType.SELF_HP:
            case BattleNumberType.SELF_MP:
                root.GetComponent<uTools.uTweenPosition>().delay = 0.2f;
                root.GetComponent<uTools.uTweenPosition>().duration = 0.2f;
                root.localPosition = new Vector3(100, -100, 0);
                root.GetComponent<uTools.uTweenPosition>().from = new Vector3(100, -100, 0);
                root.GetComponent<uTools.uTweenPosition>().to = new Vector3(200, -150, 0);
                root.localScale = new Vector3(1.3f,1.3f,1.3f);
                root.GetComponent<uTools.uTweenAlpha>().delay = 0.4f;
                root.GetComponent<uTools.uTweenAlpha>().duration = 0.1f;
                break;
            case BattleNumberType.PET_DAMAGE:
                root.GetComponent<uTools.uTweenPosition>().delay = 0.2f;
                root.GetComponent<uTools.uTweenPosition>().duration = 0.2f;
                root.localPosition = new Vector3(-100, -100, 0);
                root.GetComponent<uTools.uTweenPosition>().from = new Vector3(-100, -100, 0);
                root.GetComponent<uTools.uTweenPosition>().to = new Vector3(-200, -50, 0);
                root.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                root.GetComponent<uTools.uTweenAlpha>().delay = 0.4f;
                root.GetComponent<uTools.uTweenAlpha>().duration = 0.1f;
                break;
            // Same path as PET_DAMAGE, but it starts at scale 1.5 and adds a 0.1 s scale tween
            // from 1.5 to 2.6.
            case BattleNumberType.PET_CRT_DAMAGE:
                root.GetComponent<uTools.uTweenPosition>().delay = 0.2f;
                root.GetComponent<uTools.uTweenPosition>().duration = 0.2f;
                root.localPosition = new Vector3(-100, -100, 0);
                root.GetComponent<uTools.uTweenPosition>().from = new Vector3(-100, -100, 0);
                root.GetComponent<uTools.uTweenPosition>().to = new Vector3(-200, -50, 0);
                root.GetComponent<uTools.uTweenAlpha>().delay = 0.4f;
                root.GetComponent<uTools.uTweenAlpha>().duration = 0.1f;
                root.localScale = new Vector3(1.5f, 1.5f, 1.5f);
                root.GetComponent<uTools.uTweenScale>().duration = 0.1f;
                root.GetComponent<uTools.uTweenScale>().from = new Vector3(1.5f, 1.5f, 1.5f);
                root.GetComponent<uTools.uTweenScale>().to = new Vector3(2.6f, 2.6f, 2.6f);
                break;
            // from and to are both (0,20), so the number stays in place while it scales from 1.1
            // to 1.95 in 0.1 s. The position delay and duration are not set here, so whatever
            // values the component already holds stay.
            case BattleNumberType.ENEMY_CRT_DAMAGE:
            case BattleNumberType.SELF_CRT_DAMAGE:
                root.localPosition = new Vector3(0, 20, 0f);
                root.GetComponent<uTools.uTweenPosition>().from = new Vector3(0, 20, 0f);
                root.GetComponent<uTools.uTweenPosition>().to = new Vector3(0, 20, 0);
                root.GetComponent<uTools.uTweenAlpha>().delay = 0.4f;
                root.GetComponent<uTools.uTweenAlpha>().duration = 0.1f;
                root.localScale = new Vector3(1.1f, 1.1f, 1.1f);
                root.GetComponent<uTools.uTweenScale>().duration = 0.1f;
                root.GetComponent<uTools.uTweenScale>().from = new Vector3(1.1f, 1.1f, 1.1f);
                root.GetComponent<uTools.uTweenScale>().to = new Vector3(1.95f, 1.95f, 1.95f);
                break;
            // Rises 70 units over 0.3 s with no delay and fades from 0.1 s to 0.3 s, sooner than
            // the other types.
            case BattleNumberType.SELF_NORMAL_DAMAGE:
                root.GetComponent<uTools.uTweenPosition>().delay = 0f;
                root.GetComponent<uTools.uTweenPosition>().duration = 0.3f;
                root.localPosition = new Vector3(0, 0, 0);
                root.GetComponent<uTools.uTweenPosition>().from = new Vector3(0, 0, 0);
                root.GetComponent<uTools.uTweenPosition>().to = new Vector3(0, 70, 0);
                root.GetComponent<uTools.uTweenAlpha>().delay = 0.1f;
                root.GetComponent<uTools.uTweenAlpha>().duration = 0.2f;
                root.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                break;
            // Covers the remaining types, such as ENEMY_NORMAL_DAMAGE, DEFENERGY and SHIELDDMG: it
            // follows the HP timing but ends at (200,-50).
            default:
                root.GetComponent<uTools.uTweenPosition>().delay = 0.2f;
                root.GetComponent<uTools.uTweenPosition>().duration = 0.2f;
                root.localPosition = new Vector3(100, -100, 0);
                root.GetComponent<uTools.uTweenPosition>().from = new Vector3(100, -100, 0);
                root.GetComponent<uTools.uTweenPosition>().to = new Vector3(200, -50, 0);
                root.localScale = new Vector3(1.3f, 1.3f, 1.3f);
                root.GetComponent<uTools.uTweenAlpha>().delay = 0.4f;
                root.GetComponent<uTools.uTweenAlpha>().duration = 0.1f;
                break;
        }
    }

    /// <summary>
    /// The two-argument call resolves to UnityEngine.Object.Destroy(Object, float), so this object
    /// and all its generated children go 0.3 s later.
    /// </summary>
    public void Destroy() {
        Destroy(this.gameObject,0.3f);
    }
}
