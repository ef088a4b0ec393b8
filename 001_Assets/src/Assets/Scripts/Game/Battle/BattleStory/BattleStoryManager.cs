/*
 * Runs the battle side of a story: it adds and removes story units, plays and times their
 * animations, turns and moves them, steers the story camera, shows map objects and scene cameras,
 * and places pooled effects. A single lazily created instance is stepped each frame by a hidden
 * Runner GameObject that survives scene loads. Its Update counts down queued animations and
 * timers, then runs their callbacks. Callers bracket a story with StartStory and StoryOver;
 * StoryOver drops every pending animation and timer without calling it, returns the effects and
 * switches the scene cameras off. Durations from callers are mostly milliseconds and are turned
 * into seconds before they are queued.
 */
global using Assets.Scripts.Game.Battle.BattleStory;
using System;
using System.Collections.Generic;
using CommonAI.Zone;
using UnityEngine;
using uTools;

namespace Assets.Scripts.Game.Battle.BattleStory
{
    /// <summary>
    /// What the battle story actions do to the running battle: story units (the battle's CGUnits),
    /// their animations, turns and moves, the story camera, story effects and the client pause.
    /// Timed callbacks (animation ends, moves, scene effects) are ticked by a small runner object.
    /// </summary>
    public class BattleStoryManager
    {
        /// <summary>
        /// Completion callback shared by the rotation, camera, scene and timer helpers; they all
        /// pass it through Invoke, so null is allowed.
        /// </summary>
        public delegate void CameraMoveOK();

        /// <summary>An animation played on a story unit; AnimationOK runs when it has played once.</summary>
        public class PlayAnimationCell
        {
            public delegate void AnimationOK();
            public uint ObjectID;
            public string Name;
            public WrapMode Mode;
            /// <summary>
            /// Seconds left before the clip starts: PlayAnimation stores its millisecond delay
            /// divided by 1000, and Update counts it down.
            /// </summary>
            public float Delay;
            /// <summary>
            /// Seconds of the clip still to run once it has started, taken from the unit's clip
            /// length.
            /// </summary>
            public float Remain;
            /// <summary>
            /// Set in the frame the delay runs out and the clip is played, so the clip is started
            /// only once.
            /// </summary>
            public bool Started;
            public AnimationOK Callback;
        }

        /// <summary>
        /// A countdown in seconds: Tick, if set, gets the seconds left each frame while they are
        /// above zero, and Done runs once when they reach zero or below.
        /// </summary>
        private class Timed
        {
            public float Remain;
            public System.Action Done;
            public System.Action<float> Tick;
        }

        private class Runner : MonoBehaviour
        {
            /// <summary>
            /// Unity calls this once per frame; it hands the frame time to the shared instance.
            /// </summary>
            private void Update()
            {
                if (mInstance != null)
                {
                    mInstance.Update(Time.deltaTime);
                }
            }
        }

        /// <summary>
        /// The one instance shared by all callers and by Runner.
        /// </summary>
        private static BattleStoryManager mInstance;
        private readonly List<PlayAnimationCell> mAnimations = new List<PlayAnimationCell>();
        /// <summary>
        /// Pending countdowns from After, AfterDo and MoveUnitToPos.
        /// </summary>
        private readonly List<Timed> mTimers = new List<Timed>();
        /// <summary>
        /// Effects under the caller's key; PlayEffect keeps at most one per key.
        /// </summary>
        private readonly Dictionary<int, GameObject> mEffects = new Dictionary<int, GameObject>();
        /// <summary>
        /// Map cameras switched on by PlaySceneCamera; they stay on until ResetSceneCamera.
        /// </summary>
        private readonly List<GameObject> mSceneCameras = new List<GameObject>();
        /// <summary>
        /// Ids of units added by AddStoryObject, which RemoveAllStoryObject walks.
        /// </summary>
        private readonly List<uint> mStoryObjects = new List<uint>();
        private GameObject mRunner;

        public static BattleStoryManager GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new BattleStoryManager();
            }
            // The runner is rebuilt when it is null, which includes a runner Unity has destroyed,
            // since Unity's == treats destroyed objects as null.
            if (mInstance.mRunner == null)
            {
                mInstance.mRunner = new GameObject("BattleStoryManager");
                mInstance.mRunner.AddComponent<Runner>();
                // Keeps the runner, and so the ticking, alive across scene loads.
                UnityEngine.Object.DontDestroyOnLoad(mInstance.mRunner);
            }
            return mInstance;
        }

        public bool IsStory { get; private set; }

        public void StartStory()
        {
            IsStory = true;
        }

        public void StoryOver()
        {
            IsStory = false;
            // Clearing drops the queued callbacks without calling them. Story units are not
            // removed here; RemoveAllStoryObject does that.
            mAnimations.Clear();
            mTimers.Clear();
            RemoveAllEffect();
            ResetSceneCamera();
        }

        /// <summary>The battle client stops stepping while paused (BattleRun reads the flag each frame).</summary>
        public void PauseClient(bool flag)
        {
            BattleRun.PauseClient = flag;
        }

        #region 剧情对象
        public void AddStoryObject(int templateId, Vector2 pos, float direction, uint objectId, Action<CGUnit> callback = null)
        {
            // Without a battle nothing is added and the callback is not called.
            TianyuBattle battle = TianyuBattle.Instance;
            if (battle == null)
            {
                return;
            }
            UnitInfo info = TianyuBattleSystem.Instance.Templates.Templates.GetUnit(templateId);
            if (info == null)
            {
                Debugger.LogError("AddStoryObject: no unit template " + templateId);
                return;
            }
            CGUnit unit = battle.AddCGUnit(objectId, info, info.Name, pos.x, pos.y, direction, 0);
            if (unit != null)
            {
                // The id is recorded only when the battle actually created the unit, and only then
                // does the callback get it.
                mStoryObjects.Add(objectId);
                if (callback != null)
                {
                    callback(unit);
                }
            }
        }

        public void RemoveStoryObject(uint objectId)
        {
            mStoryObjects.Remove(objectId);
            if (TianyuBattle.Instance != null)
            {
                TianyuBattle.Instance.RemoveCGUnit(objectId, true);
            }
        }

        public void RemoveAllStoryObject()
        {
            // Drops queued animations for every unit, without running their callbacks.
            mAnimations.Clear();
            // Iterates a copy, because RemoveStoryObject removes ids from mStoryObjects during the
            // loop.
            foreach (uint id in mStoryObjects.ToArray())
            {
                RemoveStoryObject(id);
            }
        }

        /// <summary>A story unit by id, else the battle unit of that id (0 is the actor).</summary>
        public IUnit GetUnitObject(uint objectId)
        {
            TianyuBattle battle = TianyuBattle.Instance;
            if (battle == null)
            {
                return null;
            }
            // Id 0 always means the battle's actor.
            if (objectId == 0)
            {
                return battle.Actor;
            }
            CGUnit cg = battle.GetCGUnit(objectId);
            if (cg != null)
            {
                return cg;
            }
            // Falls back to any battle object; the result is null when that object is not an
            // IUnit.
            return battle.GetBattleObject(objectId) as IUnit;
        }

        private AssetCellUnit GetCell(uint objectId)
        {
            // Null when the unit is missing or is not an AssetCellUnit; every per-unit helper
            // below treats null as "no such unit".
            return GetUnitObject(objectId) as AssetCellUnit;
        }
        #endregion

        #region 动作
        /// <summary>Plays after delay ms; false when there is no such unit.</summary>
        public bool PlayAnimation(uint objectId, string name, PlayAnimationCell.AnimationOK callback, float delay = 0, WrapMode mode = WrapMode.Once)
        {
            // Existence is checked only here; Update checks again each frame and drops the entry
            // without a callback once the unit is gone.
            if (GetCell(objectId) == null)
            {
                return false;
            }
            mAnimations.Add(new PlayAnimationCell { ObjectID = objectId, Name = name, Mode = mode, Delay = delay / 1000f, Callback = callback });
            return true;
        }

        public void ActorPlayAnimation(string name, WrapMode mode)
        {
            if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
            {
                TianyuBattle.Instance.Actor.PlayAnim(name, true, mode);
            }
        }

        public void ActorRotation(float direction, float time, CameraMoveOK callback)
        {
            UnitRotation(0, direction, time, callback);
        }

        /// <summary>Turns the unit to the zone direction (radians) over time ms.</summary>
        public void UnitRotation(uint objectId, float direction, float time, CameraMoveOK callback)
        {
            AssetCellUnit cell = GetCell(objectId);
            if (cell != null)
            {
                // Zone radians to Unity yaw, as 90° minus the angle in degrees: 0 gives yaw 90,
                // π/2 gives yaw 0. The turn itself is instant.
                cell.SetDirection(Quaternion.Euler(0, 90f - direction * Mathf.Rad2Deg, 0));
            }
            // The time only delays the callback, which still runs when the unit is missing.
            After(time / 1000f, callback);
        }

        /// <summary>Moves the unit to the zone point at speed units a second, playing act on the way.</summary>
        public void MoveUnitToPos(uint objectId, Vector3 target, string act, float speed, System.Action callback)
        {
            AssetCellUnit cell = GetCell(objectId);
            TianyuBattle battle = TianyuBattle.Instance;
            if (cell == null || battle == null)
            {
                // With no unit or battle the callback runs at once and nothing moves.
                if (callback != null) callback();
                return;
            }
            Vector3 from = cell.Position;
            Vector3 to = battle.ZonePos2NavPos(target.x, target.y, target.z);
            // For example, 10 units at speed 5 take 2 s. A speed of zero or less gives 0, so the
            // unit jumps to the target on the next Update.
            float time = speed > 0 ? Vector3.Distance(from, to) / speed : 0;
            if (!string.IsNullOrEmpty(act))
            {
                // The looping walk animation is not stopped here when the move ends.
                cell.PlayAnim(act, true, WrapMode.Loop);
            }
            // Tick lerps with left/time, which runs from 1 down to 0, so the unit goes from its
            // start to the target. With time 2 and 1.5 s left it sits 25% of the way along. Done
            // snaps it onto the target before the callback.
            mTimers.Add(new Timed
            {
                Remain = time,
                Tick = left => cell.SetPosition(Vector3.Lerp(to, from, time > 0 ? left / time : 0)),
                Done = () => { cell.SetPosition(to); if (callback != null) callback(); }
            });
        }
        #endregion

        #region 摄像机
        public void CameraShake(float rate, float time)
        {
            if (Camera.main != null)
            {
                // The same rate is used on all three axes; the time is converted from ms to
                // seconds.
                iTween.ShakeRotation(Camera.main.gameObject, new Vector3(rate, rate, rate), time / 1000f);
            }
        }

        /// <summary>Moves the camera's follow point to the zone point over moveTime seconds.</summary>
        public void MoveCamera(Vector2 target, CameraMoveOK callback, float moveTime, EaseType easeType)
        {
            // Zone point to navigation position; without a battle it falls back to (x, 0, y).
            Vector3 to = TianyuBattle.Instance != null ? TianyuBattle.Instance.ZonePos2NavPos(target.x, target.y) : new Vector3(target.x, 0, target.y);
            MoveCameraTo(to, null, null, callback, moveTime, easeType);
        }

        public void MoveFromActor(uint objectId, CameraMoveOK callback, float moveTime, EaseType easeType)
        {
            AssetCellUnit cell = GetCell(objectId);
            if (cell == null)
            {
                Invoke(callback);
                return;
            }
            MoveCameraTo(cell.Position, null, null, callback, moveTime, easeType);
        }

        /// <summary>Looks at the unit from distance along the given angles, shifted by offset.</summary>
        public void CameraFaceToUnit(uint objectId, float distance, Vector3 offset, Vector3 angle, CameraMoveOK callback, float moveTime, EaseType easeType)
        {
            AssetCellUnit cell = GetCell(objectId);
            if (cell == null)
            {
                Invoke(callback);
                return;
            }
            // Camera offset placed distance units back along the view direction: angle zero,
            // distance 10 and offset zero give (0, 0, -10).
            Vector3 cameraPos = offset - Quaternion.Euler(angle) * Vector3.forward * distance;
            MoveCameraTo(cell.Position, cameraPos, angle, callback, moveTime, easeType);
        }

        public void CameraPath2Unit(uint objectId, string part, Vector3 offset, CameraMoveOK callback, float speed, Vector2 cameraView, bool findPath)
        {
            AssetCellUnit cell = GetCell(objectId);
            CameraManager cm = CameraManager.Instance;
            TianyuBattle battle = TianyuBattle.Instance;
            if (cell == null || cm == null || battle == null)
            {
                Invoke(callback);
                return;
            }
            Vector3 lookAt = cell.Position;
            if (!string.IsNullOrEmpty(part))
            {
                // A named part makes that dummy node's world position the look-at point, instead
                // of the unit's position.
                lookAt = cell.GetDummyNode(part).transform.position;
            }
            // The path runs in zone coordinates from the camera root to the unit.
            Vector2 from = ZonePos(cm.mGameObj.transform.position);
            Vector2 to = ZonePos(cell.Position);
            cm.StroyCameraPath(from, to, lookAt, offset, speed, () => Invoke(callback), cameraView, findPath);
        }

        public void CameraRotateAround(float angle, float speed, CameraMoveOK callback)
        {
            if (CameraManager.Instance == null)
            {
                Invoke(callback);
                return;
            }
            CameraManager.Instance.RotateAround(angle, speed, () => Invoke(callback));
        }

        public void CameraLockUnit(uint objectId)
        {
            AssetCellUnit cell = GetCell(objectId);
            if (cell != null && CameraManager.Instance != null)
            {
                // The camera follows the parent of the unit's dummy root, and
                // BattleCamera.mRunCamera is cleared.
                CameraManager.Instance.mActorObj = cell.DummyRoot.transform.parent.gameObject;
                BattleCamera.mRunCamera = false;
            }
        }

        private static Vector2 ZonePos(Vector3 pos)
        {
            // Zone conversion needs the battle's TotalHeight; without a battle it uses (x, z).
            return TianyuBattle.Instance != null ? CommonAIClient.Unity.Utils.Extensions.UnityPos2ZonePos(TianyuBattle.Instance.TotalHeight, pos) : new Vector2(pos.x, pos.z);
        }

        private void MoveCameraTo(Vector3 toPos, Vector3? toCameraPos, Vector3? toAngle, CameraMoveOK callback, float moveTime, EaseType easeType)
        {
            CameraManager cm = CameraManager.Instance;
            if (cm == null || cm.mGameObj == null)
            {
                Invoke(callback);
                return;
            }
            // The current local position and pitch are the start values. Null targets keep them,
            // so only the follow point moves.
            Vector3 cameraPos = cm.positionNode.transform.localPosition;
            Vector3 angle = cm.pitchNode.transform.localEulerAngles;
            cm.StoryCameraMove(cm.mGameObj.transform.position, toPos, angle, toAngle ?? angle, cameraPos, toCameraPos ?? cameraPos,
                () => Invoke(callback), moveTime, easeType);
        }
        #endregion

        #region 场景
        /// <summary>Shows the map's object named key for duration ms, then hides it again.</summary>
        public void PlaySceneEffect(string key, float duration, CameraMoveOK callback)
        {
            GameObject go = FindSceneObject(key);
            if (go == null)
            {
                Invoke(callback);
                return;
            }
            go.SetActive(true);
            // When the timer fires the object is hidden again, then the callback runs.
            AfterDo(duration / 1000f, () => { go.SetActive(false); Invoke(callback); });
        }

        /// <summary>
        /// Switches to the map's camera named key for duration ms; false while the map is not
        /// loaded (the action asks again next frame).
        /// </summary>
        public bool PlaySceneCamera(string key, float duration, CameraMoveOK callback)
        {
            // Returning false changes nothing, so the caller can simply try again.
            if (GameObject.Find("MapNode") == null)
            {
                return false;
            }
            GameObject go = FindSceneObject(key);
            if (go == null)
            {
                Invoke(callback);
                return true;
            }
            go.SetActive(true);
            // Only the callback waits for the duration; the camera stays on until ResetSceneCamera
            // or StoryOver.
            mSceneCameras.Add(go);
            After(duration / 1000f, callback);
            return true;
        }

        public void ResetSceneCamera()
        {
            foreach (GameObject go in mSceneCameras)
            {
                if (go != null)
                {
                    // Cameras destroyed in the meantime are skipped by the null check.
                    go.SetActive(false);
                }
            }
            mSceneCameras.Clear();
        }

        private static GameObject FindSceneObject(string key)
        {
            GameObject map = GameObject.Find("MapNode");
            if (map == null || string.IsNullOrEmpty(key))
            {
                return null;
            }
            // Includes inactive objects and MapNode itself; the first match in hierarchy order
            // wins.
            foreach (Transform t in map.GetComponentsInChildren<Transform>(true))
            {
                if (t.name == key)
                {
                    return t.gameObject;
                }
            }
            return null;
        }
        #endregion

        #region 特效
        /// <summary>An effect at the zone point under key, removed after time ms (0 keeps it).</summary>
        public void PlayEffect(int key, Vector2 pos, Vector3 eulerAngle, string name, float time)
        {
            // An earlier effect under the same key goes back to the pool before the new request.
            RemoveEffectByKey(key);
            Vector3 at = TianyuBattle.Instance != null ? TianyuBattle.Instance.ZonePos2NavPos(pos.x, pos.y) : new Vector3(pos.x, 0, pos.y);
            ResourceManager.ResourceMgr.Instance.RequestUnitInstance(name, (url, go, userdata) =>
            {
                // When two requests for the same key are loading at once, the later load returns
                // the earlier instance to the pool.
                if (mEffects.ContainsKey(key))
                {
                    ResourceManager.ResourceMgr.Instance.CollectUnitInstance(mEffects[key]);
                }
                go.transform.position = at;
                go.transform.eulerAngles = eulerAngle;
                mEffects[key] = go;
                if (time > 0)
                {
                    // The effect is removed only if the key still holds this instance, so a
                    // replacement under the same key is left alone.
                    AfterDo(time / 1000f, () => { if (mEffects.ContainsKey(key) && mEffects[key] == go) RemoveEffectByKey(key); });
                }
            });
        }

        public void RemoveEffectByKey(int key)
        {
            GameObject go;
            if (mEffects.TryGetValue(key, out go))
            {
                mEffects.Remove(key);
                ResourceManager.ResourceMgr.Instance.CollectUnitInstance(go);
            }
        }

        public void RemoveAllEffect()
        {
            foreach (GameObject go in mEffects.Values)
            {
                ResourceManager.ResourceMgr.Instance.CollectUnitInstance(go);
            }
            // Each instance has gone back to the pool above, then the map is emptied.
            mEffects.Clear();
        }
        #endregion

        private void After(float seconds, CameraMoveOK callback)
        {
            AfterDo(seconds, () => Invoke(callback));
        }

        private void AfterDo(float seconds, System.Action done)
        {
            // A time of zero or less fires on the next Update.
            mTimers.Add(new Timed { Remain = seconds, Done = done });
        }

        private static void Invoke(CameraMoveOK callback)
        {
            if (callback != null)
            {
                callback();
            }
        }

        /// <summary>Steps the delayed animations and the timers.</summary>
        public void Update(float deltaTime)
        {
            // The list is walked backwards so RemoveAt never shifts unvisited entries. The Count
            // check stops the walk if a callback shrinks the list, for example through StoryOver.
            // Entries a callback adds are first visited next frame.
            for (int i = mAnimations.Count - 1; i >= 0 && i < mAnimations.Count; i--)
            {
                PlayAnimationCell cell = mAnimations[i];
                AssetCellUnit unit = GetCell(cell.ObjectID);
                if (unit == null)
                {
                    // Once the unit is gone the entry is dropped without its callback.
                    mAnimations.RemoveAt(i);
                    continue;
                }
                if (!cell.Started)
                {
                    // A 0.5 s delay with 0.2 s frames leaves 0.3, then 0.1, then -0.1, so the clip
                    // plays in the third frame.
                    cell.Delay -= deltaTime;
                    if (cell.Delay > 0)
                    {
                        continue;
                    }
                    cell.Started = true;
                    unit.PlayAnim(cell.Name, true, cell.Mode);
                    // The frame's delta is also taken off this length just below, in the same
                    // frame.
                    cell.Remain = unit.GetAnimLength(cell.Name);
                }
                cell.Remain -= deltaTime;
                if (cell.Remain <= 0)
                {
                    // The entry is removed before the callback, so the callback may queue another
                    // animation. Looping clips still call back after one clip length.
                    mAnimations.Remove(cell);
                    if (cell.Callback != null)
                    {
                        cell.Callback();
                    }
                }
            }
            for (int i = mTimers.Count - 1; i >= 0 && i < mTimers.Count; i--)
            {
                Timed t = mTimers[i];
                t.Remain -= deltaTime;
                // Tick runs only while time is left; the final frame goes to Done instead.
                if (t.Tick != null && t.Remain > 0)
                {
                    t.Tick(t.Remain);
                }
                if (t.Remain <= 0)
                {
                    // The timer is removed before Done, so Done can queue new timers.
                    mTimers.Remove(t);
                    if (t.Done != null)
                    {
                        t.Done();
                    }
                }
            }
        }
    }
}
