/*
 * Shows a combo counter on screen, built from digit and stage images, and fades it out over time.
 * showNum rebuilds the display for a count: init re-shows the root at full alpha and clears old
 * digits and stages, then digit images are cloned from mNums, a stage image from mStages is
 * enabled, and short tweens play. Each call also sets the static mComboFaultTime, which
 * UpdateAlpha reads to fade the root's CanvasGroup until it hides. The static instance is set by
 * the first Start, so getInstance returns null until then.
 */
using UnityEngine;
using UnityEngine.UI;
using uTools;

public class ComboInfo : MonoBehaviour {
    public Transform root;
    /// <summary>
    /// Template images indexed by digit value, so there must be an entry for every digit 0 to 9
    /// that can appear.
    /// </summary>
    public Image[] mNums;
    /// <summary>
    /// Stage images for each tier of ten; indexes 0 to 6 are used, so at least seven are needed.
    /// </summary>
    public Image[] mStages;
    public static ComboInfo instance = null;
    public Transform mNumPanl;
    public Transform mBGPanl;
    public Transform mStagePanl;

    public static int mComboTime;
    /// <summary>
    /// Milliseconds the combo takes to fade fully; showNum resets it on each call, from 4500 down
    /// to 2000 as the count rises.
    /// </summary>
    public static int mComboFaultTime = 3000;

    public static ComboInfo getInstance() {
        return instance;
    }

	void Start () {
        if (instance == null) {
            instance = this;
        }
        // The root starts hidden and the digit templates are switched off, so only the clones made
        // in showNum are ever seen.
        this.ShowCombo(false);
        this.hideNum();
        mBGPanl.gameObject.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
	}

    /// <summary>
    /// Called by showNum before each redraw; the reset alpha undoes any partial fade from
    /// UpdateAlpha.
    /// </summary>
    public void init() {
        this.ShowCombo(true);
        CanvasGroup mGroup = root.GetComponent<CanvasGroup>();
        mGroup.alpha = 1f;

        RemoveAllNum();
        hideStage();
    }

    public void showNum(int num) {
        // No combo is shown for this battle type.
        if (BattleClientData.Instance.BattleType == BattleClientType.Local_Moba) {
            return;
        }
        this.init();

        string sNum = num.ToString();
        // Digits are read from the last one backwards and placed right to left; for 25, the 5 goes
        // to x = -30 and the 2 to x = -60.
        for (int i = sNum.Length - 1; i >= 0; i--) {
            string inum = sNum.Substring(i, 1);
            int a = int.Parse(inum);
            Image mNum = mNums[a];

            // Each digit is a new clone parented to mNumPanl, which RemoveAllNum clears on the
            // next call.
            GameObject go = (GameObject)GameObject.Instantiate(mNum.gameObject, mNum.transform.position, mNum.transform.rotation);
            go.SetActive(true);
            go.transform.SetParent(mNumPanl);
            go.transform.localPosition = new Vector3(-30 * (sNum.Length - i), 10, 0);
            go.transform.localScale = new Vector3(1, 1, 1);
        }

        // Each band of ten picks a fade time and a stage image; an exact multiple of ten from 10
        // to 70 also pops that stage in from triple scale.
        if (num <= 9) {
            mComboFaultTime = 4500;
        } else if (num == 10) {
            mComboFaultTime = 4500;
            mStages[0].gameObject.SetActive(true);
            uTools.uTweenScale.Begin(mStages[0].gameObject, new Vector3(3f, 3f, 3f), new Vector3(1f, 1f, 1f), 0.1f, 0f);
        } else if (num <= 19) {
            mComboFaultTime = 4500;
            mStages[0].gameObject.SetActive(true);
        } else if (num == 20) {
            mComboFaultTime = 4000;
            mStages[1].gameObject.SetActive(true);
            uTools.uTweenScale.Begin(mStages[1].gameObject, new Vector3(3f, 3f, 3f), new Vector3(1f, 1f, 1f), 0.1f, 0f);
        } else if (num <= 29) {
            mComboFaultTime = 4000;
            mStages[1].gameObject.SetActive(true);
        } else if (num == 30) {
            mComboFaultTime = 3500;
            mStages[2].gameObject.SetActive(true);
            uTools.uTweenScale.Begin(mStages[2].gameObject, new Vector3(3f, 3f, 3f), new Vector3(1f, 1f, 1f), 0.1f, 0f);
        } else if (num <= 39) {
            mComboFaultTime = 3500;
            mStages[2].gameObject.SetActive(true);
        } else if (num == 40) {
            mComboFaultTime = 3000;
            mStages[3].gameObject.SetActive(true);
            uTools.uTweenScale.Begin(mStages[3].gameObject, new Vector3(3f, 3f, 3f), new Vector3(1f, 1f, 1f), 0.1f, 0f);
        } else if (num <= 49) {
            mComboFaultTime = 3000;
            mStages[3].gameObject.SetActive(true);
        } else if (num == 50) {
            mComboFaultTime = 2500;
            mStages[4].gameObject.SetActive(true);
            uTools.uTweenScale.Begin(mStages[4].gameObject, new Vector3(3f, 3f, 3f), new Vector3(1f, 1f, 1f), 0.1f, 0f);
        } else if (num <= 59) {
            mComboFaultTime = 2500;
            mStages[4].gameObject.SetActive(true);
        } else if (num == 60) {
            mComboFaultTime = 2000;
            mStages[5].gameObject.SetActive(true);
            uTools.uTweenScale.Begin(mStages[5].gameObject, new Vector3(3f, 3f, 3f), new Vector3(1f, 1f, 1f), 0.1f, 0f);
        } else if (num <= 69) {
            mComboFaultTime = 2000;
            mStages[5].gameObject.SetActive(true);
        } else if (num == 70) {
            mComboFaultTime = 2000;
            mStages[6].gameObject.SetActive(true);
            uTools.uTweenScale.Begin(mStages[6].gameObject, new Vector3(3f, 3f, 3f), new Vector3(1f, 1f, 1f), 0.1f, 0f);
        } else {
            mComboFaultTime = 2000;
            mStages[6].gameObject.SetActive(true);
        }
        // Every call nudges the stage and background up by 10 and scales the digits down from
        // double size over 0.1 seconds.
        uTools.uTweenPosition.Begin(mStagePanl.gameObject, new Vector3(0f, -10f, 0f), Vector3.zero, 0.1f, 0f);
        uTools.uTweenPosition.Begin(mBGPanl.gameObject, new Vector3(0f, -10f, 0f), Vector3.zero, 0.1f, 0f);
        uTools.uTweenScale.Begin(mNumPanl.gameObject, new Vector3(2f, 2f, 2f), new Vector3(1f, 1f, 1f), 0.1f, 0f);
    }

    public void hideNum() {
        for (int i = 0; i < mNums.Length; i++) {
            mNums[i].gameObject.SetActive(false);
        }
    }

    public void hideStage() {
        for (int i = 0; i < mStages.Length; i++) {
            mStages[i].gameObject.SetActive(false);
        }
    }

    public void ShowCombo(bool isShow) {
        if ((root != null) && (root.gameObject != null))
            root.gameObject.SetActive(isShow);
    }

    /// <summary>
    /// Destroy takes effect at the end of the frame, so childCount and the child indexes stay valid
    /// through this loop.
    /// </summary>
    public void RemoveAllNum() {
        int nums = mNumPanl.childCount;
        for (int i = 0; i < nums; i++) {
            GameObject.Destroy(mNumPanl.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// delta is divided by 1000 like mComboFaultTime; with a fault time of 4000 and delta 100,
    /// alpha drops by 0.025, so forty such calls hide the combo.
    /// </summary>
    public void UpdateAlpha(int delta) {
        CanvasGroup mGroup = root.GetComponent<CanvasGroup>();
        if (root.gameObject.activeSelf) {
            float delAlpha = 1 / (mComboFaultTime / 1000f) * (delta / 1000f);
            mGroup.alpha = mGroup.alpha - delAlpha;

            if (mGroup.alpha <= 0) {
                // Alpha is put back to 1 before hiding, so the root is opaque the next time it is
                // shown.
                mGroup.alpha = 1;
                ShowCombo(false);
            }
        }
    }
}
