/*
 * Story step that spawns a unit through BattleStoryManager and completes only after that unit has
 * been set up, optionally playing its entrance effect and animation first.
 */
using UnityEngine;
using System;
using Assets.Scripts.Game.Story;
using FendeLix.Plugins;
using Assets.Scripts.Game;
using Assets.Scripts.Game.Battle.BattleStory;
using CommonUnity3D;
using Assets.Scripts.Game.Story.Action;

namespace Assets.Scripts.Game.Battle.BattleStory.Action
{
	public class AddUnit : Assets.Scripts.Game.Story.Action.StoryAction
	{
		public AddUnit()
		{
		}

		public int _templateId;
		public Vector2 _pos;
		public float _direction;
		public uint _objectId;
		public bool mShowOut;
		public bool mVisible;

		public AddUnit(int templateId, Vector2 pos, float direction, uint objectId, bool showOut, bool visible)
		{
			_templateId = templateId;
			_pos = pos;
			_direction = direction;
			_objectId = objectId;
			mShowOut = showOut;
			mVisible = visible;
		}

		public override void OnStart(StoryPlayer sp)
		{
			// SetComplete is left to onAddUnit, so the step stays running until the manager hands
			// back the created unit.
			BattleStoryManager.GetInstance().AddStoryObject(_templateId, _pos, _direction, _objectId, onAddUnit);
		}

		void onAddUnit(CGUnit unit)
		{
			unit.SetLayer(mVisible ? 8 : 11);
			unit.Update(Time.deltaTime);
			if (mShowOut)
			{
				// The spawn effect plays only when the unit has one and its SpecialAnimation_Birth
				// is 0.
				if (unit.Info.SpawnEffect != null && ((unit.Info.Properties as TianyuUnitProperties).SpecialAnimation_Birth == 0))
				{
					unit.PlayEffect(unit.Info.SpawnEffect, 0);
				}
				// With a positive SpawnTimeMS, "f_out" plays once, then "f_idle" loops, and
				// completion waits for the f_idle callback; otherwise the step completes right
				// away.
				if (unit.Info.SpawnTimeMS > 0)
				{
					BattleStoryManager.GetInstance().PlayAnimation(unit.ObjectID, "f_out", () =>
					{
						BattleStoryManager.GetInstance().PlayAnimation(unit.ObjectID, "f_idle", () =>
						{
							SetComplete();
						}, 0, WrapMode.Loop);
					}, 0, WrapMode.Once);
				}
				else
				{
					SetComplete();
				}
			}
			else
			{
				SetComplete();
			}
		}

	}
}
