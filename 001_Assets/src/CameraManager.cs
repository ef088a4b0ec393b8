/*
 * Drives a camera rig made of the mGameObj object plus separate position and pitch node objects,
 * producing battle effects, NPC-talk close-ups, scripted story moves and paths, an orbit, and a
 * timed boss-kill sequence. Each effect is started by a public call, or by doAnimation parsing a
 * text of comma-separated key=value pairs; the call stores durations, sets a bool flag, and often
 * hands the motion itself to iTween. Update then advances every flagged effect by frame time,
 * clears its flag when it ends and fires any one-shot callback. Most entry points set
 * BattleCamera.mRunCamera to false so the battle camera stops driving the rig, and ResetCamera
 * turns it back on after stopping tweens and clearing flags. init and the Do* methods share dur1,
 * dur2, mKeepTime, mSize and mToSelf, so parsing must run before an effect starts.
 */
using Assets.Scripts.Setting;
using CommonAI.RTS.Manhattan;
using CommonAIClient.Unity.Utils;
using ResourceManager;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using uTools;

/// <summary>
/// Works as a scene singleton; the first instance that reaches Start, or the component found on
/// "CameraNode" by Instance, becomes mInstance.
/// </summary>
public class CameraManager : MonoBehaviour
{
    private static CameraManager mInstance = null;

    /// <summary>
    /// Only read when mToSelf is set: effects then run only if this equals the ObjectID of
    /// TianyuBattle's current Actor.
    /// </summary>
    public uint ObjId;

    public Canvas cgCanvas;
    public GameObject mGameObj;                             // 玩家摄像机
    public GameObject mActorObj;			                // 玩家obj

    public GameObject cameraNode;	                        // CameraNode
    public GameObject positionNode;	                        // psNode
    public GameObject pitchNode;	                        // pitchNode

    /// <summary>
    /// Cached; the BattleCamera property fetches it again from this transform whenever it is null.
    /// </summary>
    private BattleCamera mBattleCamera = null;

    public Transform mBodyCamera;

    public Camera mWinCamera;
    public Transform mWinCameraNode;

    /// <summary>
    /// Milliseconds. For move and rotate it is the hold between the outward and return phases; for
    /// shake and blur it is the whole length.
    /// </summary>
    private int mKeepTime;				                    // 持续时间
    private ActionType mActionType;	                        // 动作类型
    /// <summary>
    /// Units of distance for moves, degrees of Euler angle for rotations, and the per-axis amount
    /// for shake.
    /// </summary>
    private float mSize;					                // 移动或者缩放的大小
    /// <summary>
    /// Milliseconds; over this span Update fades the blood image linearly from mBloodAlpha, which
    /// is on a 0-255 scale and divided by 255 when applied.
    /// </summary>
    public int mKeepBloodTime = 50;                         // 流血持续时间
    public float mBloodAlpha = 255;                         // 血迹初始alpha
    public int mKeepBaiPingTime = 50;                       // 白屏持续时间
    public float mBaiPingAlpha = 255;                       // 白屏初始alpha
    private int mBloodTime;                                 // 流血开始时间
    /// <summary>
    /// Euler angles of mGameObj captured on every init call; a rotation effect returns here once
    /// its hold ends.
    /// </summary>
    private Vector3 mRotation;			                    // 存储摄像机的rotation
    /// <summary>
    /// Both in milliseconds: dur1 is the outward phase and dur2 the return phase of a move or
    /// rotation.
    /// </summary>
    private int dur1;				                        // 第一个阶段的持续时间
    private int dur2;				                        // 第二个阶段的持续时间
    /// <summary>
    /// Set from the "self" key, where 0 means the effect only runs for this ObjId's own actor and
    /// any other value means it always runs.
    /// </summary>
    private bool mToSelf;			                        // 是否只针对自身

    private int mMoveTime;				                    // 移动的开始时间
    private int mKeepMoveTime;		                        // 移动过程中保持不动的时间
    private int mMoveDur1;
    private int mMoveDur2;
    /// <summary>
    /// mLastPosition is the full offset a move aims for; mMoveSize is the offset reached so far,
    /// added to the actor position every frame.
    /// </summary>
    private Vector3 mLastPosition = Vector3.zero;
    private Vector3 mMoveSize = Vector3.zero;
    private bool mDoMoving;

    private int mRotateTime;              // 旋转开始时间
    private int mKeepRotateTime;          // 旋转过程中保持不动的时间
    private int mRotateDur1;
    private int mRotateDur2;
    /// <summary>
    /// Absolute Euler target of the current rotation effect, not a delta.
    /// </summary>
    private Vector3 mLastRotation = Vector3.zero;
    private bool mDoRotate;

    private bool mDoShaking;		                        // 是否正在摇晃
    private int mShakeTime;				                    // 抖动开始的时间
    private int mKeepShakeTime;			                    // 抖动需要持续的时间

    private int mBlurTime;			                        // 模糊开始的时间
    private int mKeepBlurTime;		                        // 模糊持续的时间
    private bool mDoBlur;			                        // 是否模糊屏幕
    public Image mBlood;        	                        // 流血
    private bool mDoBlood;                                  // 流血
    public Image mBaiPing;                                  // 白屏
    private int mBaiPingTime;                               // 白屏开始时间
    private bool mDoBaiPing;                                // 白屏

    public bool mDoNpcTalk = false;                         // 是否正在和NPC对话
    /// <summary>
    /// Seconds elapsed in the current NPC-talk transition, compared against mNpcCameraMoveNeedTime.
    /// </summary>
    private float mNpcCameraMoveTime = 0f;                  // NPC特写时间
    private Vector3 mNpcPos = Vector3.zero;                 // NPC坐标
    private float mNpcCameraMoveNeedTime = 1f;              // 对话镜头移动的时间
    public float mNpcDirection = 0f;                        // npc的方向
    private uint mNpcOID = 0;                               // NPCOID

    /// <summary>
    /// Distance from the transition's start local pose to its target pose; Update subtracts an even
    /// share of it each second, so after mNpcCameraMoveNeedTime seconds the nodes reach the target.
    /// </summary>
    private Vector3 mCameraTargetPos = Vector3.zero;        // 摄像机目标坐标偏移
    private Vector3 mCameraTargetAngle = Vector3.zero;      // 摄像机目标倾角偏移
    /// <summary>
    /// Default local pose for the talk close-up; NPCTalkCamera recalculates it from the NPC's body
    /// height.
    /// </summary>
    private Vector3 mCameraNpcPos = new Vector3(0, 1.5f, -3);       // 摄像机NPC视角坐标
    private Vector3 mCameraNpcAngle = new Vector3(15, 0, 0);        // 摄像机NPC视角倾角
    public OnNPCTalkCameraMoveOK mOnNPCTalkCameraMoveOK;
    public bool isInNpcTalkCamera = false;

    public bool mDoFBWin = false;                           // 副本结算摄像机移动

    public StoryCameraMoveOK mStoryCameraMoveOK;
    private float mDoStoryMoveTime;
    /// <summary>
    /// Seconds after a story move starts before Update fires mStoryCameraMoveOK.
    /// </summary>
    private float mStoryMoveTime = 0.4f;
    private bool bDoStoryMove = false;

    private bool bDoStoryCameraPath = false;
    /// <summary>
    /// World points for a story path; index 0 is always the current target, and the last entry is
    /// lookAtPos.
    /// </summary>
    private List<Vector3> storyCameraPathNodes;
    private Vector3 lookAtPos;
    private Vector3 lookOffset;
    /// <summary>
    /// Height added above each intermediate path node; StroyCameraPath overwrites it from
    /// cameraView.y.
    /// </summary>
    private float cameraViewHeight = 10;
    private float cameraPathSpeed;
    private bool isCameraPathRotating = false;
    private Quaternion cameraPathTargetRotation;
    /// <summary>
    /// Degrees per second for the yaw turn toward the next path node.
    /// </summary>
    private float cameraPathRotateSpeed = 45;

    /// <summary>
    /// mRotateAroundAngle is the total orbit in degrees, mRotateAroundSpeed its degrees per second,
    /// and mHasRotateArounded the progress so far.
    /// </summary>
    private float mRotateAroundAngle;
    private float mRotateAroundSpeed;
    private bool mIsRotateAround = false;
    private float mHasRotateArounded;
    private StoryCameraMoveOK mCameraRotateOK;

    public event OnCameraAnimationEvent OnCameraAnimationAdd;   

    /// <summary>
    /// Boss-kill timings in milliseconds: delay before focusing, focus tween length, final pose
    /// tween length, and how long time runs at mBossKillTimeScale.
    /// </summary>
    private int mBossKillTime1 = 0;
    private int mBossKillTime2 = 100;
    private int mBossKillTime3 = 2000;
    private int mBossKillScaleTime = 300;
    private float mBossKillTimeScale = 0.15f;
    private uint mBossTemplateId = 0;
    private GameObject mBossKillEff = null;

    // 摄像机动作枚举类
    public enum ActionType
    { 
        None,
        Up,
        Down,
        Left,
        Right,
        ZoomOut,
        ZoomIn,
        RotationToUp,
        RotationToDown,
        RotationToLeft,
        RotationToRight,
        Shake,
        Blur,
        FaceToMove,
    }

    /// <summary>
    /// True while any Update-tracked effect runs; the story path, path rotation, orbit and
    /// result-camera flags are not part of it.
    /// </summary>
    public bool Doing
    {
        get
        {
            return mDoMoving || mDoRotate || mDoShaking || mDoBlur || mDoNpcTalk || mDoBlood || mDoBaiPing;
        }
    }

    /// <summary>
    /// Fields found by name here replace whatever the inspector assigned, so the scene must contain
    /// objects named "CameraNode", "PositionNode" and "PitchNode".
    /// </summary>
    void Start()
    {
        if (mInstance == null)
        {
            mInstance = this;
        }
        mWinCamera.gameObject.SetActive(false);

        cameraNode = GameObject.Find("CameraNode");
        positionNode = GameObject.Find("PositionNode");
        pitchNode = GameObject.Find("PitchNode");

        mBattleCamera = this.transform.GetComponent<BattleCamera>();

        LoadBossKillEff();
    }

    /// <summary>
    /// Returns null when the transform is gone; otherwise it fetches the component again if the
    /// cached reference has been lost.
    /// </summary>
    public BattleCamera BattleCamera
    {
        get
        {
            if (this.transform == null)
                return null;

            if (mBattleCamera == null)
            {
                mBattleCamera = this.transform.GetComponent<BattleCamera>();
            }

            return mBattleCamera;
        }
    }

    /// <summary>
    /// Lazy lookup for callers that arrive before Start: it finds "CameraNode" and takes its
    /// CameraManager, and returns null if no such object exists.
    /// </summary>
    public static CameraManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject go = GameObject.Find("CameraNode");
                if (go != null)
                {
                    mInstance = go.GetComponent<CameraManager>();
                    mInstance.cameraNode = go;
                }
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Clears the callback after calling it, so each registered callback fires at most once.
    /// </summary>
    void StoryCameraInvoke()
    {
        if (mStoryCameraMoveOK != null)
        {
            mStoryCameraMoveOK();
            mStoryCameraMoveOK = null;
        }
    }

    /// <summary>
    /// If any of the three objects is missing the whole method returns, so every timer and callback
    /// below pauses until they exist again.
    /// </summary>
    void Update()
    {
        if (mGameObj == null || mActorObj == null || Camera.main == null)
        {
            return;
        }

        // Zeroes the main camera's local rotation each frame before the effects below run.
        Camera.main.transform.localEulerAngles = Vector3.zero;     // 每一次事件去重置摄像机local 环境

        if (mDoMoving)      // 摄像机移动
        {
            // Elapsed time is kept in whole milliseconds, so each frame's fraction of a
            // millisecond is dropped.
            mMoveTime += (int)(Time.deltaTime * 1000);

            if (mMoveTime < mMoveDur1)
            {
                // Outward phase: adding mLastPosition divided by dur1 in seconds, times deltaTime,
                // covers the whole offset in dur1. Example: offset (0,2,0) and dur1 200 means 10
                // units per second, about 2 units after 200 ms.
                mMoveSize += mLastPosition / ((float)mMoveDur1 / 1000) * Time.deltaTime;
            }

            // Example timeline with dur1 200, hold 500 and dur2 300: out from 0 to 200 ms, still
            // from 200 to 700, back from 700 to 1000, finished at 1000 or later.
            if (mMoveTime >= (mKeepMoveTime + mMoveDur1) && mMoveTime < (mKeepMoveTime + mMoveDur1 + mMoveDur2))
            {
                mMoveSize -= mLastPosition / ((float)mMoveDur2 / 1000) * Time.deltaTime;
            }
            else if (mMoveTime >= (mKeepMoveTime + mMoveDur1 + mMoveDur2))
            {
                // Hands the rig back to the battle camera once the return phase is over.
                BattleCamera.mRunCamera = true;
                mDoMoving = false;
            }
            // Rebuilt from the actor each frame, so the offset follows the actor while it moves.
            mGameObj.transform.position = mActorObj.Position() + new Vector3(0, offsetY, 0) + mMoveSize;
        }

        if (mDoRotate)      // 摄像机旋转
        {
            // The return tween below starts on the first frame after dur1 plus the hold; clearing
            // the flag keeps it from being issued twice.
            mRotateTime += (int)(Time.deltaTime * 1000);

            // After the hold, the camera turns back to mRotation over dur2 ms. This check fires
            // once the hold has passed.
            if (mRotateTime >= (mKeepRotateTime + mRotateDur1))
            {
                iTween.RotateTo(mGameObj, mRotation, (float)mRotateDur2 / 1000);
                mDoRotate = false;
            }
        }

        if (mDoShaking)     // 摄像机抖动
        {
            mShakeTime += (int)(Time.deltaTime * 1000);
            // The iTween shake started in DoShake lasts the same length, so this only clears the
            // flag and zeroes the camera's local rotation.
            if (mShakeTime >= mKeepShakeTime)
            {
                mDoShaking = false;
                if (Camera.main != null)
                {
                    Camera.main.transform.localEulerAngles = Vector3.zero;
                }
            }
        }

        if (mDoBlur)        // 模糊屏幕
        {
            // Blur is only a timer: it keeps mDoBlur set, and through it Doing, for mKeepBlurTime
            // ms, and nothing visible changes in this class.
            mBlurTime += (int)(Time.deltaTime * 1000);
            if (mBlurTime >= mKeepBlurTime)
            {
                mDoBlur = false;
            }
        }

        if (mDoBaiPing)     // 白屏
        {
            // The white image keeps its starting alpha for the whole span, then is hidden; the
            // time check runs before the increment, so hiding happens a frame after the limit is
            // reached.
            if (mBaiPingTime >= mKeepBaiPingTime)
            {
                mDoBaiPing = false;
                mBaiPing.gameObject.SetActive(false);
            }
            else
            {
                mBaiPingTime += (int)(Time.deltaTime * 1000);
            }
        }

        if (mDoBlood)       // 全屏流血
        {
            if (mBloodTime >= mKeepBloodTime)
            {
                mDoBlood = false;
                mBlood.gameObject.SetActive(false);
            }
            else
            {
                mBloodTime += (int)(Time.deltaTime * 1000);

                // Linear fade from mBloodAlpha to zero over mKeepBloodTime. Example: alpha 255,
                // length 50 ms, 25 ms elapsed gives 255 - 5100 * 0.025 = 127.5, applied as 0.5.
                float alpha = mBloodAlpha - (mBloodAlpha / ((float)mKeepBloodTime / 1000)) * mBloodTime / 1000;

                mBlood.color = new Color(1, 1, 1, alpha / 255);
            }
        }

        if (mDoNpcTalk)
        {
            mNpcCameraMoveTime += Time.deltaTime;

            // Steps the pitch and position nodes by a constant rate toward the target pose;
            // frame-time rounding can leave a small error, which the snap below removes.
            pitchNode.transform.localEulerAngles -= mCameraTargetAngle / mNpcCameraMoveNeedTime * Time.deltaTime;
            positionNode.transform.localPosition -= mCameraTargetPos / mNpcCameraMoveNeedTime * Time.deltaTime;

            if (mNpcCameraMoveTime >= mNpcCameraMoveNeedTime)
            {
                // Snaps to the exact target pose before finishing, then fires and clears the
                // transition callback.
                pitchNode.transform.localEulerAngles = mCameraNpcAngle;
                positionNode.transform.localPosition = mCameraNpcPos;
                mDoNpcTalk = false;

                if (mOnNPCTalkCameraMoveOK != null)
                {
                    mOnNPCTalkCameraMoveOK();
                    mOnNPCTalkCameraMoveOK = null;
                }
            }
        }

        // Only a timer: the motion itself runs as iTween tweens started in StoryCameraMove, and
        // the callback fires once moveTime has passed.
        if (bDoStoryMove)       // 动画移动
        {
            mDoStoryMoveTime += Time.deltaTime;
            if (mDoStoryMoveTime >= mStoryMoveTime)
            {
                bDoStoryMove = false;
                StoryCameraInvoke();
            }
        }

        if (bDoStoryCameraPath)
        {
            // When a single node is left it is lookAtPos, which is approached at lookOffset
            // instead of at cameraViewHeight above the node.
            bool bLast = storyCameraPathNodes.Count == 1;

            Vector3 positionNodePos = positionNode.transform.position;
            Vector3 targetPos = storyCameraPathNodes[0];
            if (!bLast)
            {
                targetPos.Set(targetPos.x, targetPos.y + cameraViewHeight, targetPos.z);
            }
            else
            {
                targetPos = storyCameraPathNodes[0] + lookOffset;
            }
            

            bool bHasArrived = false;
            Vector3 ab = targetPos - positionNodePos;
            // Moves at cameraPathSpeed units per second, and snaps onto the target once the step
            // would reach or pass it, so the path never overshoots.
            Vector3 thisMove = ab.normalized * Time.deltaTime * cameraPathSpeed;
            if (thisMove.magnitude >= ab.magnitude)
            {
                thisMove = ab;
                bHasArrived = true;
            }
            positionNode.transform.position += thisMove;

            // On the last leg the target rotation is recalculated every frame so the pitch node
            // keeps facing mGameObj while the position node moves.
            if (bLast)
            {
                Vector3 attackerStaticCount2BossV3 = (mGameObj.transform.position - positionNode.transform.position);
                cameraPathTargetRotation = Quaternion.LookRotation(attackerStaticCount2BossV3);
                isCameraPathRotating = true;
            }

            if (bHasArrived)
            {
                if (bLast)
                {
                    bDoStoryCameraPath = false;

                    StoryCameraInvoke();
                }
                else
                {
                    // Drops the reached node, so index 0 becomes the next target, and points
                    // mGameObj at it.
                    storyCameraPathNodes.RemoveAt(0);
                    ProcessCameraPathNextWay();
                }
            }
        }

        if (isCameraPathRotating)
        {
            // Slerp by thisRotate / diffAngle turns a fixed number of degrees per frame. Example:
            // 45 deg/s at 0.02 s is 0.9 degrees; with 9 degrees left that is t = 0.1, and once the
            // step covers the remaining angle t reaches 1 and the rotation ends.
            float diffAngle = Quaternion.Angle(pitchNode.transform.rotation, cameraPathTargetRotation);
            float thisRotate = Time.deltaTime * cameraPathRotateSpeed;
            pitchNode.transform.rotation = Quaternion.Slerp(pitchNode.transform.rotation, cameraPathTargetRotation, thisRotate / diffAngle);
            if (thisRotate >= diffAngle)
            {
                isCameraPathRotating = false;
            }
        }

        if (mIsRotateAround)
        {
            float thisRoteteAngle = mRotateAroundSpeed * Time.deltaTime;
            // The last step is trimmed so the total equals the requested angle. Example: 90
            // degrees with 85 already done and a 10-degree step turns only 5 more.
            if (mHasRotateArounded + thisRoteteAngle >= mRotateAroundAngle)
            {
                thisRoteteAngle = mRotateAroundAngle - mHasRotateArounded;
                mIsRotateAround = false;

                // The rig is reset before the callback runs, so the callback sees the normal
                // battle camera state.
                ResetCamera();
                mCameraRotateOK();
            }
            else
            {
                mHasRotateArounded += thisRoteteAngle;
            }
            // Orbits the pitch node about the world up axis through mGameObj's position.
            pitchNode.transform.RotateAround(mGameObj.transform.position, Vector3.up, thisRoteteAngle);
        }
    }

    // 设置动作参数
    public void doAnimation(string jsonStr)
    {
        init(jsonStr);
        doActionObj();
    }

    /// <summary>
    /// Height above the actor used as the move anchor; init replaces it with the BattleCamera value
    /// on mGameObj.
    /// </summary>
    private float offsetY = 0.84f;

    // 将参数字符串中的字段进行解析，保存到定义的变量中
    private void init(string str)
    {
        // mGameObj must carry a BattleCamera component for parsing to succeed.
        offsetY = mGameObj.GetComponent<BattleCamera>().offsetY;

        mRotation = mGameObj.transform.eulerAngles;

        // Pairs are split on ',' and then on '='. Unknown keys are ignored, keys that are not
        // given keep their values from earlier calls, and a known key with a missing or
        // non-numeric value throws while parsing.
        string[] s = str.Split(',');
        for (int i = 0; i < s.Length; i++)
        {
            string[] ss = s[i].Split('=');

            if (ss[0] == "action")
            {
                mActionType = (ActionType)int.Parse(ss[1]);
            }
            else if (ss[0] == "time")
            {
                mKeepTime = int.Parse(ss[1]);
            }
            else if (ss[0] == "size")
            {
                mSize = float.Parse(ss[1]);
            }
            else if (ss[0] == "dur1")
            {
                dur1 = int.Parse(ss[1]);
            }
            else if (ss[0] == "dur2")
            {
                dur2 = int.Parse(ss[1]);
            }
            else if (ss[0] == "self")
            {
                int temp = int.Parse(ss[1]);
                // 0 limits the effect to this ObjId's own actor; any other value lets it run for
                // everyone.
                if (temp == 0) mToSelf = true;
                else mToSelf = false;
            }
            else if (ss[0] == "blood")
            {
                // Blood and white-screen overlays start right away during parsing, without the
                // self check and whatever the action is.
                int type = int.Parse(ss[1]);
                if (type == 1)
                {
                    ShowBlood();
                }
            }
            else if (ss[0] == "baiping")
            {
                int type = int.Parse(ss[1]);
                if (type == 1)
                {
                    ShowBaiPing();
                }
            }
        }
    }

    private GameObject getActionObj()
    {
        return mGameObj;
    }

    // 根据解析过后变量中的值做相应的动作
    void doActionObj()
    {
        if (Camera.main == null)
        {
            return;
        }

        // Splits mSize along the camera pitch. Example: pitch 30 degrees and size 2 give z = 1.73
        // and y = 1, so ZoomOut moves by (0, 1, -1.73), up and back.
        float z = mSize * Mathf.Cos(Camera.main.transform.eulerAngles.x * Mathf.PI / 180.0f);
        float y = mSize * Mathf.Sin(Camera.main.transform.eulerAngles.x * Mathf.PI / 180.0f);

        switch (mActionType)
        {
            case ActionType.Up:
                DoMove(new Vector3(0, mSize, 0));
                break;
            case ActionType.Down:
                DoMove(new Vector3(0, -mSize, 0));
                break;
            case ActionType.Left:
                DoMove(new Vector3(-mSize, 0, 0));
                break;
            case ActionType.Right:
                DoMove(new Vector3(mSize, 0, 0));
                break;
            case ActionType.ZoomOut:
                DoMove(new Vector3(0, y, -z));
                break;
            case ActionType.ZoomIn:
                DoMove(new Vector3(0, -y, z));
                break;
            case ActionType.RotationToUp:
                DoRotate(new Vector3(-mSize, 0, 0));
                break;
            case ActionType.RotationToDown:
                DoRotate(new Vector3(mSize, 0, 0));
                break;
            case ActionType.RotationToLeft:
                DoRotate(new Vector3(0, -mSize, 0));
                break;
            case ActionType.RotationToRight:
                DoRotate(new Vector3(0, mSize, 0));
                break;
            case ActionType.Shake:
                DoShake(new Vector3(mSize, mSize, mSize));
                break;
            case ActionType.Blur:
                DoBlur();
                break;
            case ActionType.FaceToMove:
                // Uses the actor's yaw, so sin goes on x and cos on z, giving the actor's forward
                // direction on the ground. Example: yaw 90 and size 2 move by (2, 0, 0).
                float zz = mSize * Mathf.Cos(mActorObj.transform.eulerAngles.y * Mathf.PI / 180.0f);
                float yy = mSize * Mathf.Sin(mActorObj.transform.eulerAngles.y * Mathf.PI / 180.0f);
                DoMove(new Vector3(yy, 0, zz));
                break;
        }
    }

    /// <summary>
    /// Ignored while the BattleCamera on "CameraNode" reports Doing. Calling it again during a move
    /// adds the new offset to the old target and restarts timing from zero offset.
    /// </summary>
    private void DoMove(Vector3 vec3)
    {
        if (GameObject.Find("CameraNode").GetComponent<BattleCamera>().Doing)
            return;

        if (mToSelf)
        {
            if (TianyuBattle.Instance == null || TianyuBattle.Instance.Actor == null || ObjId != TianyuBattle.Instance.Actor.ObjectID)
            {
                return;
            }
        }

        mMoveDur1 = dur1;
        mMoveDur2 = dur2;
        mKeepMoveTime = mKeepTime;
        mMoveTime = 0;
        // Stops the battle camera from driving the rig; Update hands control back when the move
        // finishes.
        BattleCamera.mRunCamera = false;
        if (mDoMoving)
        {
            mLastPosition += vec3;
        }
        else
        {
            mLastPosition = vec3;
        }

        // Update rebuilds the position from this, so a restarted move begins again at the actor
        // anchor.
        mMoveSize = Vector3.zero;
        mDoMoving = true;
    }

    /// <summary>
    /// Same gating as DoMove. The first rotation aims at the baseline plus the delta; any further
    /// call during the effect adds to the current target instead.
    /// </summary>
    private void DoRotate(Vector3 vec3)
    {
        if (GameObject.Find("CameraNode").GetComponent<BattleCamera>().Doing)
            return;

        if (mToSelf)
        {
            if (TianyuBattle.Instance == null || TianyuBattle.Instance.Actor == null || ObjId != TianyuBattle.Instance.Actor.ObjectID)
            {
                return;
            }
        }

        mRotateDur1 = dur1;
        mRotateDur2 = dur2;
        mKeepRotateTime = mKeepTime;
        mRotateTime = 0;

        if (mDoRotate)
        {
            mLastRotation += vec3;
        }
        else
        {
            mLastRotation = mRotation + vec3;
        }

	    // Tweens out over dur1 ms; Update starts the return to mRotation after dur1 plus the hold.
	    iTween.RotateTo(mGameObj, mLastRotation, (float)dur1 / 1000);
        mDoRotate = true;

        Debugger.Log(string.Empty + mLastRotation);
    }

    /// <summary>
    /// Unlike DoMove and DoRotate it does not check the BattleCamera Doing flag; it shakes the main
    /// camera's rotation by mSize on each axis for mKeepTime ms.
    /// </summary>
    private void DoShake(Vector3 vec3)
    {
        if (mToSelf)
        {
            if (TianyuBattle.Instance == null || TianyuBattle.Instance.Actor == null || ObjId != TianyuBattle.Instance.Actor.ObjectID)
            {
                return;
            }
        }

        mKeepShakeTime = mKeepTime;
        mShakeTime = 0;
        // 摄像机根据旋转抖动
        iTween.ShakeRotation(Camera.main.gameObject, vec3, (float)mKeepShakeTime / 1000);
        mDoShaking = true;
    }

    private void DoBlur()
    {
        if (mToSelf)
        {
            if (TianyuBattle.Instance == null || TianyuBattle.Instance.Actor == null || ObjId != TianyuBattle.Instance.Actor.ObjectID)
            {
                return;
            }
        }

        mKeepBlurTime = mKeepTime;
        mBlurTime = 0;
        mDoBlur = true;
    }

    /// <summary>
    /// Starts the fade at full mBloodAlpha; Update lowers it and hides the image.
    /// </summary>
    private void ShowBlood()
    {
        mDoBlood = true;
        mBloodTime = 0;
        mBlood.gameObject.SetActive(true);
        mBlood.color = new Color(1, 1, 1, mBloodAlpha / 255);
    }

    private void ShowBaiPing()
    {
        mDoBaiPing = true;
        mBaiPingTime = 0;
        mBaiPing.gameObject.SetActive(true);
        mBaiPing.color = new Color(1, 1, 1, mBaiPingAlpha / 255);
    }

    /// <summary>
    /// 和NPC对话的时候切镜头
    /// </summary>
    public void NPCTalkCamera(uint objectID, bool needDirection = true, OnNPCTalkCameraMoveOK callback = null)
    {
        // Logs an error and changes nothing when the object is missing or is not a TianyuAIUnit.
        TianyuAIUnit npc = TianyuBattle.Instance.GetBattleObject(objectID) as TianyuAIUnit;

        if (npc == null)
        {
            Debug.LogError("public void NPCTalkCamera() npc == null");
            return;
        }

        isInNpcTalkCamera = true;

        // 开场动画不关闭UI.
        if (!ProjectSetting.IsStartWithBattleRun)
            luaFunction.Instance.doLuaFunction("CloseNotMainUi");

        mNpcOID = objectID;

        // Body height is raised to at least 1.6. Example: 2.1 adds (0, 1.0, -0.5), giving a target
        // of (0, 2.5, -3.5), so taller NPCs get a higher and farther view.
        float temp_height = npc.Info.BodyHeight;
        if (temp_height < 1.6f)
        {
            temp_height = 1.6f;
        }
        mNpcCameraMoveNeedTime = 1f;

        mCameraNpcPos = new Vector3(0, 1.5f, -3) + new Vector3(0, (temp_height - 1.6f) * 2, 1.6f - temp_height);
        mCameraNpcAngle = new Vector3(15, 0, 0);

        // A callback still waiting from an earlier transition is fired before it is replaced, so
        // it always runs.
        if (mOnNPCTalkCameraMoveOK != null)
        {
            mOnNPCTalkCameraMoveOK();
            mOnNPCTalkCameraMoveOK = null;
        }
        mOnNPCTalkCameraMoveOK = callback;

        mDoNpcTalk = true;
        BattleCamera.mRunCamera = false;
        // The NPC's current direction is stored so ResetCamera can turn it back.
        mNpcDirection = npc.Direction;
        if (needDirection)
        {
            npc.SetDirection(1.57f, true);
        }

        Vector2 vec = new Vector2(npc.X, npc.Y);
        mNpcCameraMoveTime = 0;
        Vector3 newVec = Extensions.ZonePos2NavPos((float)TianyuBattle.Instance.Terrain.TotalHeight, vec.x, vec.y, 0);
        mNpcPos = newVec;

        // Deltas from the current local pose to the close-up pose; Update removes them over
        // mNpcCameraMoveNeedTime, while the tween below moves mGameObj to the NPC in the same
        // time.
        mCameraTargetAngle = pitchNode.transform.localEulerAngles - mCameraNpcAngle;
        mCameraTargetPos = positionNode.transform.localPosition - mCameraNpcPos;

        iTween.MoveTo(mGameObj, iTween.Hash("position", mNpcPos, "time", mNpcCameraMoveNeedTime, "EaseType", "linear"));
    }

    /// <summary>
    /// Reuses the NPC-talk transition with a 0.5 s length to return to the BattleCamera preset for
    /// mCurZoomIndex; subtracting Vector3.down puts the target one unit higher than the preset.
    /// </summary>
    public void ExitNpcTalk(OnNPCTalkCameraMoveOK callback)
    {
        isInNpcTalkCamera = false;
        mNpcCameraMoveNeedTime = 0.5f;
        mDoNpcTalk = true;
        BattleCamera.mRunCamera = false;
        mNpcCameraMoveTime = 0;
        if (mOnNPCTalkCameraMoveOK != null)
        {
            mOnNPCTalkCameraMoveOK();
            mOnNPCTalkCameraMoveOK = null;
        }
        mOnNPCTalkCameraMoveOK = callback;

        mCameraNpcAngle = BattleCamera.agl[BattleCamera.mCurZoomIndex];
        mCameraNpcPos = BattleCamera.pos[BattleCamera.mCurZoomIndex] - Vector3.down;
        mCameraTargetAngle = pitchNode.transform.localEulerAngles - mCameraNpcAngle;
        mCameraTargetPos = positionNode.transform.localPosition - mCameraNpcPos;

        // mGameObj goes back to the current actor at offsetY height.
        Vector2 vec = TianyuBattle.Instance.Actor.ZonePos;
        Vector3 BossPos = Extensions.ZonePos2NavPos((float)TianyuBattle.Instance.TotalHeight, vec.x, vec.y, 0);
        Vector3 CameraPos = BossPos + new Vector3(0, BattleCamera.offsetY, 0);

        iTween.MoveTo(mGameObj, iTween.Hash("position", CameraPos, "time", mNpcCameraMoveNeedTime, "EaseType", "linear"));
    }

    /// <summary>
    /// 镜头复位
    /// </summary>
    public void ResetCamera(bool resetIndex = true)
    {
        if (BattleCamera == null) return;

        ClearCameraMove();

        mOnNPCTalkCameraMoveOK = null;
        isInNpcTalkCamera = false;
        iTween.Stop(BattleCamera.camera.gameObject);
        BattleCamera.camera.gameObject.SetActive(true);
        mWinCamera.gameObject.SetActive(false);
        BattleCamera.mRunCamera = true;
        // Clears the flagged effects; story path, path rotation and orbit flags are not among
        // them.
        AllAnimation();

        if (TianyuBattle.Instance != null)
        {
            TianyuAIUnit npc = TianyuBattle.Instance.GetBattleObject(mNpcOID) as TianyuAIUnit;

            if (npc != null && (npc.Properties == null || npc.Properties.isNeedTalkCamera))
            {
                npc.SetDirection(mNpcDirection, true);
            }
        }

        BattleCamera.Reset(resetIndex);
    }

    /// <summary>
    /// Only swaps back from the result camera to the battle camera, with no reset of state or
    /// tweens.
    /// </summary>
    public void ResetBattleCamera()
    {
        if (BattleCamera != null)
        {
            BattleCamera.camera.gameObject.SetActive(true);
        }
        mWinCamera.gameObject.SetActive(false);
    }

    // 重置所有动画
    public void AllAnimation()
    {
        bDoStoryMove = false;
        mDoMoving = false;
        mDoRotate = false;
        mDoShaking = false;
        mDoBlur = false;
        mDoNpcTalk = false;
        mDoBlood = false;
        mDoBaiPing = false;
        mDoFBWin = false;
    }

    // 副本胜利or失败，移动摄像机
    public void FBWinMoveCamera(GameObject obj)
    {
        if (obj != null)
        {
            mDoFBWin = true;
            BattleCamera.camera.gameObject.SetActive(false);
            mWinCamera.gameObject.SetActive(true);
            mWinCameraNode.transform.position = obj.transform.position;
            mWinCameraNode.transform.eulerAngles = Vector3.zero;
        }
    }

    // 副本死亡，移动摄像机
    public void FBDeadMoveCamera()
    {
        ResetCamera();
        BattleCamera.mRunCamera = false;
        ChangeMainCameraPos(2);
    }

    // 切换战斗相机
    public void ChangeMainCameraPos(int index, bool immediately = false)
    {
        BattleCamera.DoMoveCamera(index, immediately);
    }

    // 切换战斗相机近景视角（挂机专用）
    public void ChangeMainCameraPosNear(bool near)
    {
        BattleCamera.DoMoveCameraNear(near);
    }

    // 播放摄像机动画
    public void PlayMainCameraAnimation(string name)
    {
        // Plays only if the main camera has an Animation component holding a clip with this name;
        // otherwise nothing happens.
        Animation anim = Camera.main.GetComponent<Animation>();
        if (anim)
        {
            AnimationClip clip = anim.GetClip(name);
            if (clip)
            {
                anim.Play(name);
            }
        }
    }

    // 播放结算摄像机动画
    public void PlayWinCameraAnimation(string name)
    {
        Animation anim = mWinCamera.GetComponent<Animation>();
        if (anim)
        {
            int count = anim.GetClipCount();

            AnimationClip clip = anim.GetClip(name);
            if (clip)
            {
                anim.Play(name);
            }
        }
    }

    /// <summary>
    /// Moves this object itself, not mGameObj, up and back by size along the camera pitch; time is
    /// in milliseconds.
    /// </summary>
    public void TaskCameraMove(float size, int time)
    {
        BattleCamera.mRunCamera = false;
        float z = size * Mathf.Cos(Camera.main.transform.eulerAngles.x * Mathf.PI / 180.0f);
        float y = size * Mathf.Sin(Camera.main.transform.eulerAngles.x * Mathf.PI / 180.0f);
        Vector3 temp_pos = this.transform.position + new Vector3(0, y, -z);
        iTween.MoveTo(this.transform.gameObject, temp_pos, (float)time / 1000);
    }

    /// <summary>
    /// The duration is 10 / speed whatever the distance. Example: speed 5 gives a 2 s tween.
    /// </summary>
    public void CameraMoveTo(Vector2 pos, float speed)
    {
        Debugger.Log("=============CameraMoveTo======= pos ====" + pos);
        if (Camera.main != null)
        {
            BattleCamera.mRunCamera = false;
            Vector3 newVec = Extensions.ZonePos2NavPos((float)TianyuBattle.Instance.TotalHeight, pos.x, pos.y, 0);
            Debugger.Log("=============CameraMoveTo======= newVec ====" + newVec);
            float time = 10 / speed;

            iTween.MoveTo(mGameObj, iTween.Hash("position", newVec, "time", time, "easetype", "linear", "islocal", true));
        }
    }

    /// <summary>
    /// Moves the position node back along the camera pitch by distance in local space; time is in
    /// seconds.
    /// </summary>
    public void CameraZoomTo(float distance, float time)
    {
        if (Camera.main != null)
        {
            float z = distance * Mathf.Cos(Camera.main.transform.eulerAngles.x * Mathf.PI / 180.0f);
            float y = distance * Mathf.Sin(Camera.main.transform.eulerAngles.x * Mathf.PI / 180.0f);
            Vector3 oldVec = positionNode.transform.localPosition;
            Vector3 newVec = oldVec + new Vector3(0, y, -z);
            iTween.MoveTo(positionNode, iTween.Hash("position", newVec, "time", time, "easetype", "linear", "islocal", true));
        }
    }

    /// <summary>
    /// Snaps this object to the unit at once, with no tween, and also zeroes the NPC-talk timer.
    /// </summary>
    public void CameraFocusUnit(TianyuAIUnit unit)
    {
        BattleCamera.mRunCamera = false;
        Vector2 vec = new Vector2(unit.X, unit.Y);
        mNpcCameraMoveTime = 0;
        Vector3 newVec = Extensions.ZonePos2NavPos((float)TianyuBattle.Instance.TotalHeight, vec.x, vec.y, 0);

        this.transform.position = newVec;
    }

    /// <summary>
    /// Adds rotateAngle to the pitch node's local x angle over time seconds.
    /// </summary>
    public void CameraRotateTo(float rotateAngle, float time)
    {
        if (Camera.main != null)
        {
            Vector3 oldAngle = pitchNode.transform.localEulerAngles;
            Vector3 newAngle = oldAngle + new Vector3(rotateAngle, 0, 0);
            iTween.RotateTo(pitchNode, iTween.Hash("rotation", newAngle, "time", time, "islocal", true));
        }
    }

    /// <summary>
    /// Tweens mGameObj linearly to the zone coordinates over time seconds.
    /// </summary>
    public void CameraHold(float x, float y, float time)
    {
        BattleCamera.mRunCamera = false;
        Vector3 psCameraPos = Extensions.ZonePos2NavPos((float)TianyuBattle.Instance.TotalHeight, x, y, 0);

        iTween.MoveTo(mGameObj, iTween.Hash("position", psCameraPos, "time", time, "easetype", "linear"));
    }

    /// <summary>
    /// Animates back to the actor at offsetY height and to the current zoom preset; when there is
    /// no actor nothing moves and the callback is never called.
    /// </summary>
    public void ResetCameraByTime(float time, StoryCameraMoveOK cameraMoveOKCallBack)
    {
        if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
        {
            Vector3 toPos = TianyuBattle.Instance.Actor.Position + new Vector3(0, offsetY, 0);
            Vector3 toCameraPos = BattleCamera.pos[BattleCamera.mCurZoomIndex];
            Vector3 toAngle = BattleCamera.agl[BattleCamera.mCurZoomIndex];

            StoryCameraMove(mGameObj.transform.position, toPos,
                pitchNode.transform.localEulerAngles, toAngle,
                positionNode.transform.localPosition, toCameraPos, cameraMoveOKCallBack, time);
        }
    }

    /// <summary>
    /// Fires any earlier pending callback first, then snaps to the from values. A zero moveTime
    /// jumps straight to the to values and calls back at once; otherwise three tweens run and
    /// Update fires the callback after moveTime.
    /// </summary>
    public void StoryCameraMove(Vector3 fromPos, Vector3 toPos,
        Vector3 fromAngle, Vector3 toAngle,
        Vector3 fromCameraPos, Vector3 toCameraPos,
        StoryCameraMoveOK cameraMoveOKCallBack,
        float moveTime,EaseType easeType = uTools.EaseType.linear)
    {
        if (mStoryCameraMoveOK != null)
        { 
            StoryCameraInvoke();
        }

        Debugger.LogWarning("====StoryCameraMove====" +
            "fromPos:" + fromPos +
            "toPos:" + toPos +
            "fromAngle:" + fromAngle +
            "toAngle:" + toAngle +
            "fromCameraPos:" + fromCameraPos +
            "toCameraPos:" + toCameraPos +
            ",easeType:" + easeType);

        BattleCamera.mRunCamera = false;

        this.mStoryCameraMoveOK = cameraMoveOKCallBack;
        this.mDoStoryMoveTime = 0;
        this.mStoryMoveTime = moveTime;

        mGameObj.transform.position = fromPos;
        positionNode.transform.localPosition = fromCameraPos;
        pitchNode.transform.localEulerAngles = fromAngle;

        if (mStoryMoveTime != 0)
        {
            bDoStoryMove = true;
            iTween.MoveTo(mGameObj, iTween.Hash("position", toPos, "time", mStoryMoveTime,
                "easetype", easeType));

            iTween.MoveTo(positionNode, iTween.Hash("position", toCameraPos, "time", mStoryMoveTime,
                "islocal", true, "easetype", easeType));

            iTween.RotateTo(pitchNode, iTween.Hash("rotation", toAngle, "time", mStoryMoveTime,
                "islocal", true, "easetype", easeType));
        }
        else
        {
            mGameObj.transform.position = toPos;
            positionNode.transform.localPosition = toCameraPos;
            pitchNode.transform.localEulerAngles = toAngle;
            bDoStoryMove = false;
            StoryCameraInvoke();
        }
    }

    /// <summary>
    /// Sets no flag and registers no callback. A moveTime of zero or less stops running tweens on
    /// both nodes and sets the pose directly.
    /// </summary>
    public void CustomCameraMove(Vector3 toCameraPos,Vector3 toAngle, float moveTime, EaseType easeType = uTools.EaseType.linear)
    {
        if (moveTime > 0)
        {

            iTween.MoveTo(positionNode, iTween.Hash("position", toCameraPos, "time", moveTime,
                "islocal", true, "easetype", easeType));

            iTween.RotateTo(pitchNode, iTween.Hash("rotation", toAngle, "time", moveTime,
                "islocal", true, "easetype", easeType));
        }
        else
        {
            iTween.Stop(positionNode);
            iTween.Stop(pitchNode);
            positionNode.transform.localPosition = toCameraPos;
            pitchNode.transform.localEulerAngles = toAngle;
        }
    }

    /// <summary>
    /// Builds a node list, optionally from pathfinding, always ending with lookAtPos; Update then
    /// walks it. If pathfinding finds no route the callback runs at once and no path starts.
    /// </summary>
    public void StroyCameraPath(Vector2 fromPos, Vector2 toPos, Vector3 lookAtPos, Vector3 offset, float fSpeed, StoryCameraMoveOK cameraMoveOKCallBack, Vector2 cameraView, bool bFindPath)
    {
        storyCameraPathNodes = new List<Vector3>();
        if (bFindPath)
        {
            AstarManhattan.MWayPoint wayPoint = TianyuBattle.Instance.FindPath(fromPos.x, fromPos.y, toPos.x, toPos.y);
            if (wayPoint == null)
            {
                cameraMoveOKCallBack();
                return;
            }
            for (; wayPoint != null; wayPoint = wayPoint.Next)
            {
                Vector3 posVec = Extensions.ZonePos2NavPos((float)TianyuBattle.Instance.TotalHeight, wayPoint.PosX, wayPoint.PosY, 0);
                storyCameraPathNodes.Add(posVec);
            }
            // The last waypoint is dropped, and lookAtPos takes its place at the end of the list.
            storyCameraPathNodes.RemoveAt(storyCameraPathNodes.Count - 1);
        }

        storyCameraPathNodes.Add(lookAtPos);

        BattleCamera.mRunCamera = false;
        this.mStoryCameraMoveOK = cameraMoveOKCallBack;
        bDoStoryCameraPath = true;
        this.lookAtPos = lookAtPos;
        lookOffset = offset;
        cameraPathSpeed = fSpeed;
        cameraViewHeight = cameraView.y;
        Vector3 MonsterPos = Vector3.zero;
        if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
        {
            MonsterPos = TianyuBattle.Instance.Actor.Position;
        }

        // Horizontal direction from the actor to the first node. The position node starts
        // cameraView.x behind the actor on that line and cameraView.y above it, and the pitch node
        // looks at the actor; with no actor the origin is used.
        Vector3 startDir = storyCameraPathNodes[0] - MonsterPos;
        startDir.Set(startDir.x, 0, startDir.z);
        startDir.Normalize();

        mGameObj.transform.position = storyCameraPathNodes[0];
        positionNode.transform.position = MonsterPos - startDir * cameraView.x + new Vector3(0, cameraView.y, 0);
        pitchNode.transform.LookAt(MonsterPos);

        ProcessCameraPathNextWay();
    }

    /// <summary>
    /// Moves mGameObj to the current node, or to lookAtPos on the last one, and writes the position
    /// node's saved world position back afterward, so any movement it inherits from mGameObj is
    /// undone.
    /// </summary>
    private void ProcessCameraPathNextWay()
    {
        Vector3 positionPos = positionNode.transform.position;

        if (storyCameraPathNodes.Count == 1)
        {
            mGameObj.transform.position = lookAtPos;
            positionNode.transform.position = positionPos;
        }
        else
        {
            mGameObj.transform.position = storyCameraPathNodes[0];
            positionNode.transform.position = positionPos;

            // Starts a turn only when the node is at least 3 units away; only the yaw changes,
            // because the current pitch and roll are kept.
            if (Vector3.Distance(mGameObj.transform.position, positionNode.transform.position) >= 3)
            {
                Vector3 attackerStaticCount2BossV3 = (mGameObj.transform.position - positionNode.transform.position);
                Vector3 targetRotationEu = Quaternion.LookRotation(attackerStaticCount2BossV3).eulerAngles;
                Vector3 curcenEu = pitchNode.transform.transform.eulerAngles;
                targetRotationEu.Set(curcenEu.x, targetRotationEu.y, curcenEu.z);

                cameraPathTargetRotation = Quaternion.Euler(targetRotationEu);
                isCameraPathRotating = true;
            }
        }
    }

    /// <summary>
    /// Only stores the orbit settings; Update does the turning and then resets the rig and calls
    /// the callback.
    /// </summary>
    public void RotateAround(float angle, float speed, StoryCameraMoveOK rotateOKCallBack)
    {
        mRotateAroundAngle = angle;
        mRotateAroundSpeed = speed;
        mIsRotateAround = true;
        mHasRotateArounded = 0;
        mCameraRotateOK = rotateOKCallBack;
    }

    /// <summary>
    /// Does nothing if no unit with this template exists; otherwise hides all bars, frees the rig
    /// from the battle camera and starts the sequence as coroutines on GameGlobal.
    /// </summary>
    public void BossKillCamera(uint monsterId)
    {
        mBossTemplateId = monsterId;
        TianyuAICell cell = TianyuBattle.Instance.GetFirstBattleUnitByTemplate(mBossTemplateId);
        if (cell != null)
        {
          
            TianyuBattle.Instance.ShowAllBar(false);
            BattleCamera.mRunCamera = false;           
            GameGlobal.Instance.StartCoroutine(LookBossKill(mBossKillTime1 / 1000f));
        }
    }

    /// <summary>
    /// WaitForSeconds uses scaled time. Timeline: after mBossKillTime1, focus on the boss over 0.1
    /// s; then tween to a fixed local pose over 2 s while time runs at 0.15 for 0.3 scaled seconds,
    /// about 2 real seconds.
    /// </summary>
    IEnumerator LookBossKill(float time)
    {
        yield return new WaitForSeconds(time);
        
        TianyuAICell cell = TianyuBattle.Instance.GetFirstBattleUnitByTemplate(mBossTemplateId);
        if (cell !=null && cell is TianyuAIUnit)
        {
            TianyuAIUnit unit = cell as TianyuAIUnit;
            float height = unit.Info.BodyHeight;
            // Only body height above 1.7 raises the focus point. Example: 2.5 raises it by 0.8,
            // and 1.5 leaves it at the unit's position.
            if (height >= 1.7)
            {
                height = height - 1.7f;
            }
            else
            {
                height = 0;
            }
            Vector3 toPos = unit.Position + new Vector3(0, height, 0);
            iTween.MoveTo(mGameObj, iTween.Hash("position", toPos, "time", mBossKillTime2 / 1000f));
            GameGlobal.Instance.StartCoroutine(MoveBossKill(mBossKillTime2 / 1000f));
            GameGlobal.Instance.StartCoroutine(ScaleTimeBossKill(mBossKillTime2 / 1000f));
        }
    }

    IEnumerator MoveBossKill(float time)
    {
        yield return new WaitForSeconds(time);        
        iTween.MoveTo(positionNode, iTween.Hash("position", new Vector3(-2, 2.8f, -2.5f),"time", mBossKillTime3 / 1000f, "islocal", true,"easetype", iTween.EaseType.easeOutQuad));
        iTween.RotateTo(pitchNode, iTween.Hash("rotation", new Vector3(35, 32, 0), "time", mBossKillTime3 / 1000f, "islocal", true, "easetype", iTween.EaseType.easeOutQuad));
        
        if (mBossKillEff != null)
            mBossKillEff.SetActive(true);
        GameGlobal.Instance.StartCoroutine(OverBossKill(mBossKillTime3 / 1000f));
    }

    IEnumerator ScaleTimeBossKill(float time)
    {
        yield return new WaitForSeconds(time);
        GameSceneMgr.Instance.TimeScale(mBossKillTimeScale);
        GameGlobal.Instance.StartCoroutine(OverScaleTimeBossKill(mBossKillScaleTime / 1000f));
    }

    IEnumerator OverScaleTimeBossKill(float time)
    {
        yield return new WaitForSeconds(time);
        GameSceneMgr.Instance.TimeScale(1);
    }

    /// <summary>
    /// Ends the sequence: stops tweens, hides the effect, shows the bars again and resets the
    /// camera.
    /// </summary>
    IEnumerator OverBossKill(float time)
    {
        yield return new WaitForSeconds(time);

        ClearCameraMove();

        if (mBossKillEff != null)
            mBossKillEff.SetActive(false);

        if (TianyuBattle.Instance != null)
        {
            TianyuBattle.Instance.ShowAllBar(true);
        }

        ResetCamera();
    }

    /// <summary>
    /// Stops iTween on whichever of the three rig objects exist; any exception is logged, not
    /// rethrown.
    /// </summary>
    public void ClearCameraMove()
    {
        try
        {
            if (mGameObj != null)
                iTween.Stop(mGameObj);

            if (positionNode != null)
                iTween.Stop(positionNode);

            if (pitchNode != null)
                iTween.Stop(pitchNode);
        }
        catch (System.Exception exNull)
        {
            Debug.LogError("======OverBossKill =======" + exNull.Message);
        }
    }

    /// <summary>
    /// Loads the effect asynchronously; until the callback runs mBossKillEff stays null, and its
    /// users check for that.
    /// </summary>
    void LoadBossKillEff()
    {
        ResourceMgr.Instance.RequestUnitInstance("/res/effect/ui/ef_ui_bossdeath.assetbundles", LoadBossKillCB, null);
    }

    void LoadBossKillCB(string url, GameObject obj, System.Object data)
    {
        if (obj != null)
        {
            mBossKillEff = obj;
            // Every transform in the hierarchy, the root included, gets zero local position and
            // unit scale; the root is then placed 3 units forward under the result camera and
            // hidden until the boss-kill sequence shows it.
            mBossKillEff.transform.SetParent(mWinCamera.transform, false);
            Transform[] litTransforms = mBossKillEff.GetComponentsInChildren<Transform>();
            foreach (Transform lit in litTransforms)
            {
                lit.localPosition = Vector3.zero;
                lit.localScale = Vector3.one;
            }
            mBossKillEff.transform.localPosition = new Vector3(0,0,3);
            mBossKillEff.SetActive(false);
        }        
    }
    /// <summary>
    /// Callback types for the talk transition, story and orbit moves, and the animation event.
    /// </summary>
    public delegate void OnNPCTalkCameraMoveOK();
    public delegate void StoryCameraMoveOK();
    public delegate void OnCameraAnimationEvent(string action);
}
