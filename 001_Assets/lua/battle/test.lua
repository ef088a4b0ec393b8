-- The battle story "test" (TianyuBattle.DoScriptEvent("test")): the story begins with the battle
-- paused, the camera moves, a story unit comes in, a line is said, the camera is handed back to
-- the actor, the story ends.
return function(engine, template)
	engine:TalkStart()
	engine:BattlePause(true)
	engine:CameraMove(12, 12, 0.5)
	engine:AddUnit(92301, 12, 12, 0, 50100, false, true)
	engine:Wait(200)
	engine:Talk("<name>", "...", 0, "92301", 22, 0)
	engine:WaitAll()
	engine:RemoveUnit(50100)
	engine:CameraReset()
	engine:BattlePause(false)
	engine:TalkEnd()
	engine:StoryEnd()
end
