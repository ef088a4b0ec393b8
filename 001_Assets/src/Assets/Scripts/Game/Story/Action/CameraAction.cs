/*
 * Camera and scene-effect steps for the story player. Each class keeps its parameters in public
 * fields and passes them in OnStart to the battle story manager or the camera manager. Steps that
 * act at once call SetComplete right away. Camera moves, paths, rotations and scene effects pass
 * SetComplete as a CameraMoveOK callback, so they stay open until the manager calls it back.
 * PlaySceneCamera does not send its request in OnStart; it retries from OnUpdate until the manager
 * accepts it.
 */
using System;
using UnityEngine;
using CommonLang;
using uTools;
using FendeLix;

namespace Assets.Scripts.Game.Story.Action
{
    /// <summary>
    /// 摄像机缩放
    /// </summary>
    public class CameraZoomAction : StoryAction
    {
        /// <summary>
        /// Both values go unchanged to TaskCameraMove as integers.
        /// </summary>
        public int _size;
        public int _time;

        public override void OnStart(StoryPlayer sp)
        {
            // Marks the step ended as soon as the zoom is requested; it does not wait for the zoom
            // to finish.
            CameraManager.Instance.TaskCameraMove(_size, _time);
            SetComplete();
        }
    }

    /// <summary>
    /// 摄像机重置
    /// </summary>
    public class CameraReset : StoryAction
    {
        public override void OnStart(StoryPlayer sp)
        {
            CameraManager.Instance.ResetCamera( false);
            SetComplete();
        }
    }

    /// <summary>
    /// 摄像机震动
    /// </summary>
    public class CameraShake : StoryAction
    {
        public float rate ;
        public float time ;

        public override void OnStart(StoryPlayer sp)
        {
            BattleStoryManager.GetInstance().CameraShake(rate, time);
            SetComplete();
        }
    }

    /// <summary>
    /// 摄像机移动
    /// </summary>
    public class CameraMove : StoryAction
    {
        public Vector2 target ;
        public float moveTime ;
        /// <summary>
        /// When a script does not set it, the ease defaults to linear.
        /// </summary>
        public EaseType easyType = EaseType.linear;

        public override void OnStart(StoryPlayer sp)
        {
            // No SetComplete here: the step stays open until the manager calls the wrapped
            // SetComplete, and if it never does, the step never ends.
            BattleStoryManager.GetInstance().MoveCamera(target, new BattleStoryManager.CameraMoveOK(SetComplete), moveTime, easyType);
        }
    }

    /// <summary>
    /// 摄像机移动到某个对象
    /// </summary>
    public class CameraMoveToUnit : StoryAction
    {
        public uint unitId;
        public float moveTime;
        public EaseType easyType = EaseType.linear;

        public override void OnStart(StoryPlayer sp)
        {
            // Same completion rule as CameraMove, with the start taken from the actor with this
            // unit id.
            BattleStoryManager.GetInstance().MoveFromActor(unitId, new BattleStoryManager.CameraMoveOK(SetComplete), moveTime, easyType);
        }
    }

    /// <summary>
    /// 摄像机正对对象
    /// </summary>
    public class CameraFaceToUnit : StoryAction
    {
        public uint unitId;
        public float distance;
        public Vector3 offset;
        public Vector3 enlurAngle;
        public float moveTime;
        public EaseType easyType = EaseType.linear;

        public override void OnStart(StoryPlayer sp)
        {
            // The distance, offset and euler angles all go to the manager in one call, and the
            // step ends through the callback.
            BattleStoryManager.GetInstance().CameraFaceToUnit(unitId, distance, offset, enlurAngle, new BattleStoryManager.CameraMoveOK(SetComplete), moveTime, easyType);
        }
    }

    /// <summary>
    /// 摄像头从指定位置飞向某个目标
    /// </summary>
    public class CameraPath2Unit : StoryAction
    {
        public uint unitId;
        public string unitPart;
        public Vector3 offset;
        public float speed = 0;
        public Vector2 cameraView;
        public bool findPath;

        public override void OnStart(StoryPlayer sp)
        {
            // Finishes through the callback; speed, view and the findPath flag go unchanged to the
            // manager.
            BattleStoryManager.GetInstance().CameraPath2Unit(unitId, unitPart, offset,new BattleStoryManager.CameraMoveOK(SetComplete), speed, cameraView, findPath);
        }
    }

    /// <summary>
    /// 环绕旋转
    /// </summary>
    public class CameraRotateAround : StoryAction
    {
        public float angle = 0.0f;
        public float speed;

        public override void OnStart(StoryPlayer sp)
        {
            // Ends only when the rotation callback fires.
            BattleStoryManager.GetInstance().CameraRotateAround(angle,speed,new BattleStoryManager.CameraMoveOK(SetComplete));
        }
    }

    /// <summary>
    /// 播放场景特效
    /// </summary>
    public class PlaySceneEffect : StoryAction
    {
        public string key;
        public float duration;

        public override void OnStart(StoryPlayer sp)
        {
            // The scene effect reuses the camera callback type, so the step stays open until the
            // effect reports done.
            BattleStoryManager.GetInstance().PlaySceneEffect(key, duration, new BattleStoryManager.CameraMoveOK(SetComplete));
        }
    }

    /// <summary>
    /// Records the key in the user's story list and, when a battle instance exists, moves that
    /// battle's story object for the key; it completes at once.
    /// </summary>
    public class SaveSceneEffect : StoryAction
    {
        public string key;

        public override void OnStart(StoryPlayer sp)
        {
            DataMgr.Instance.UserData.SaveStoryList(key);
            
            // The null check lets the key be saved even when no battle is running.
            if (TianyuBattle.Instance != null)
            {
                TianyuBattle.Instance.MoveStoryGameObject(key);
            }
            SetComplete();
        }
    }

    /// <summary>
    /// 播放场景摄像机
    /// </summary>
    public class PlaySceneCamera : StoryAction
    {
        public string key;
        public float duration;

        /// <summary>
        /// Becomes true once the manager accepts the request, so the request is not sent again on
        /// later updates.
        /// </summary>
        private bool isPlay;
        public override void OnStart(StoryPlayer sp)
        {
            isPlay = false;
        }

        /// <summary>
        /// Calls PlaySceneCamera on each update until it returns true, then waits for the callback;
        /// if the call is never accepted, the step never ends.
        /// </summary>
        public override void OnUpdate(StoryPlayer sp)
        {
            if (!isPlay)
            {
                bool isOk = BattleStoryManager.GetInstance().PlaySceneCamera(key, duration, new BattleStoryManager.CameraMoveOK(SetComplete));

                if (isOk)
                {
                    isPlay = true;
                }
            }
        }
    }

    /// <summary>
    /// 重置场景摄像机
    /// </summary>
    public class ResetSceneCamera : StoryAction
    {
        public string key;
        public float duration;

        public override void OnStart(StoryPlayer sp)
        {
            BattleStoryManager.GetInstance().ResetSceneCamera();
            SetComplete();
        }
    }

    /// <summary>
    /// 镜头锁定某个对象（锁定后，滚动滑动也无效）
    /// </summary>
    public class CameraLockUnit : StoryAction
    {
        public uint objectId;
        public override void OnStart(StoryPlayer sp)
        {
            // Locks the camera on the object and completes in the same call.
            BattleStoryManager.GetInstance().CameraLockUnit(objectId);
            SetComplete();
        }
    }
}
